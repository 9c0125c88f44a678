/*
 * Web page for creating a Usage Area service inspection. The protected fields are the page's
 * controls. OnInit calls InitializeComponent before base.OnInit, which attaches Page_Load to the
 * Load event, and Page_Load only sets the header title. The class holds no other logic of its own.
 */
using System;
using Welririx.Foundation;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Reflection;
using Welririx.UI.Web.Controls;
using Welririx.Foundation.Context;
using Welririx.Common;
using Welririx.UI.Web.Layout;
using Welririx.UI.Core;

namespace Welririx.AssetManagement.UsageArea {
	/// <summary>
	/// Summary description for CreateServiceInspection.
	/// </summary>
	public class AREACreateServiceInspection : Page {
        #region Web Form Controls

        /// <summary>
        /// None of the control fields is read or written by the code in this class.
        /// </summary>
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
        protected DropDownBox ddbLengthUOM;
        protected DropDownBox ddbWidthUOM;
        protected AttachmentsCtl AttachmentsCtl1;
        protected EditBox ebPlanKey;
        protected GroupBox InspTypeGroupBox;
        protected EditBox ebServiceRequest;

#endregion Web Form Controls

#region Event Handlers
        /// <summary>
        /// Runs on each load, postbacks included, so the title is set every time the page is
        /// served.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            HeaderTitle = "Create Service Inspection";
		}

		protected override void OnInit ( EventArgs e ) {
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent ();
			// The handler is attached before base.OnInit so that it is in place before the Load
			// event can fire.
			base.OnInit ( e );
		}

		/// <summary>
		/// Required by the web forms designer.
		/// </summary>
		private void InitializeComponent () {
			this.Load += new System.EventHandler ( this.Page_Load );
		}
#endregion
    }
}
