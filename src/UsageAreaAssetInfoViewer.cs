namespace Welririx.AssetManagement.UsageArea
{
    using Welririx.Property;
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
    ///		Summary description for UsageAreaAssetInfoViewer.
    /// </summary>
    public class UsageAreaAssetInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
    {

        /// <summary>
        /// Info viewer page for a usage area. The tabs in TPViewer are filled by the viewer applet,
        /// which finds the pane by ID.
        /// </summary>
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        /// <summary>
        /// The applet looks this control up by ID with FindControl("TPViewer"), so the ID must not
        /// change.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPane TPViewer;


        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
        }

        /// <summary>
        /// InitializeComponent sets the page ID before base.OnInit runs.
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
        /// </summary>
        private void InitializeComponent()
        {
            //  Rename this InfoViewer application
            ID = "Usage Area InfoViewer";

            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
