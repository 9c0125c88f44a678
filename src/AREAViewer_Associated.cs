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
    ///		Summary description for AREAViewer_Associated.
    /// </summary>
    public class AREAViewer_Associated : System.Web.UI.UserControl
    {
        /// <summary>
        /// Code-behind for the Associated tab of the usage area viewer. It shows the service dates
        /// and status, the linked site, complex, usage area and segment, and a safety message grid.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBInstalled;
        protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
        protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox EBOwnership;
        protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
        protected Welririx.UI.Web.Controls.AssetControl ACSite;
        protected Welririx.UI.Web.Controls.AssetControl ACComplex;
        protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
        /// <summary>
        /// Filled by Rule_swpAssociated in the viewer applet, which loads the safety message
        /// collection after the tab content.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.AssetControl ACSegment;

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent is called before base.OnInit so the Load handler is in place first.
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
        #endregion
    }
}
