/*
 * Code-behind for a page that gathers a new service inspection. It declares controls for the
 * inspection type, the asset, length and width with unit drop-downs, schedule and completion
 * dates, crew, comments and attachments. On load it only sets the header title. OnInit attaches
 * Page_Load to the Load event before calling the base OnInit, so the handler is registered before
 * the load stage runs.
 */
#region

using System;
using Welririx.UI.Web.Controls;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for CPLXCreateServiceInspection.
	/// </summary>
	public class CPLXCreateServiceInspection : Page
	{
		protected EditBox inspType;
		protected EditBox description;
		protected NavigationBar NavigationBar1;
		protected Button saveButton;
		protected Button button2;
		protected Button closeButton;
		protected EditBox inspTypeEditBox;
		protected Button previous1Button;
		protected EditBox assetLengthEditBox;
		protected EditBox assetWidthEditBox;
		protected EditBox completedDateEditBox;
		protected EditBox completedByEditBox;
		protected EditBox crewEditBox;
		protected EditBox crewLeaderEditBox;
		protected EditBox expireDateEditBox;
		protected EditBox scheduledDateEditBox;
		protected EditBox startDateEditBox;
		protected GroupBox scheduleGroupBox;
		protected Button infoButton;
		protected GridColumn gridSampleKey;
		protected GridColumn gridUnitNumber;
		protected GridColumn gridDesc;
		protected GridColumn gridLength;
		protected GridColumn gridWidth;
		protected GridColumn gridArea;
		protected GroupBox CommentGroupBox;
		protected HTMLComments HTMLComments1;
		protected AssetControl ACAsset;
		/// <summary>
		/// These two drop-downs hold the units for the length and width edit boxes declared above.
		/// </summary>
		protected DropDownBox ddbLengthUOM;
		protected DropDownBox ddbWidthUOM;
		protected AttachmentsCtl AttachmentsCtl1;
		protected EditBox ebPlanKey;
		protected GroupBox InspTypeGroupBox;
		protected EditBox ebServiceRequest;

		private void Page_Load(object sender, EventArgs e)
		{
			// The title is a literal string and is set on every load, including postbacks.
			HeaderTitle = "Create Service Inspection";
		}

		#region Web Form Designer generated code

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(this.Page_Load);
		}

		#endregion
	}
}
