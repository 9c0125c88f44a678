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
    ///		Summary description for CreateUsageAreaAsset.
    /// </summary>
    public class CreateUsageAreaAsset : Welririx.UI.Web.Controls.Page
    {
        /// <summary>
        /// Page for creating a usage area. The applet returns its URL from CreatePageURL, so
        /// renaming the .aspx file means changing that property too.
        /// </summary>
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        /// <summary>
        /// The applet targets this control by ID with the duplicate ID validation message, so the
        /// ID must stay EBUnitID.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
        }

        /// <summary>
        /// InitializeComponent runs before base.OnInit so the Load handler is attached before Init
        /// completes.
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
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
