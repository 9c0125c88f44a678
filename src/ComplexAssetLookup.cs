using System;
using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for ComplexAssetLookup.
	/// </summary>
	public abstract class ComplexAssetLookup : System.Web.UI.UserControl
	{	
		/// <summary>
		/// Fields are bound by name to the lookup markup. The class is abstract, so the markup page
		/// supplies the concrete type.
		/// </summary>
		protected EditBox EBLocation;
		protected EditBox EBSubArea;
		protected EditBox EBMapNo;
		protected EditBox EBDistrict;
		protected EditBox EBArea;
		protected EditBox EBMiscType;
		protected EditBox EBDescription;
		protected EditBox EBServiceStatus;
		protected Grid gdSearch;
		protected GridColumn gridColumn1;
		protected UserControlContainer UserControlContainer2;
		protected Label lblAddress;
		protected NavigationBar NavigationBar1;
		protected SearchGridLayout SearchGridLayout1;
		protected GroupBox GBComplexLookup;
		protected GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected DropDownBox ddbStatus;
		protected EditBox EBUnitID;

		/// <summary>
		/// No load logic of its own; searching is done by the grid and layout controls.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#region Web Form Designer generated code
		/// <summary>
		/// Load is wired before base.OnInit runs, following the designer pattern.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		///		</summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
