/*
 * Declares an abstract user control holding protected fields for edit boxes, a drop-down, a search
 * grid and its column, a map coordinator, and navigation and layout controls. Its only logic is
 * attaching an empty Page_Load during OnInit. Because it is abstract, it is never created
 * directly, only through a derived class such as one generated from markup. The lookup applet in
 * this namespace opens a view whose path ends in UsageAreaAssetLookup.ascx, which matches this
 * class name.
 */
namespace Welririx.AssetManagement.UsageArea
{
    using Welririx.UI.Web.Controls;
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    ///		Summary description for UsageAreaAssetLookup.
    /// </summary>
    abstract public class UsageAreaAssetLookup : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBMiscType;
        protected Welririx.UI.Web.Controls.EditBox EBDescription;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        /// <summary>
        /// ASP.NET assigns these fields from controls with the same IDs, so a renamed field stays
        /// null.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSearch;
        protected Welririx.UI.Web.Controls.GridColumn gridColumn1;
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        protected Welririx.UI.Web.Controls.GroupBox GBUsageAreaLookup;
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Called after InitializeComponent, so Page_Load is attached before Init is raised.
            base.OnInit(e);
        }
		
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }
}
