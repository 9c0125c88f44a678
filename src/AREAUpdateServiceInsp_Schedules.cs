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
    ///		Summary description for AREAUpdateServiceInsp_Schedules.
    /// </summary>
    public class AREAUpdateServiceInsp_Schedules : System.Web.UI.UserControl
    {
        /// <summary>
        /// Code-behind for the Schedules tab. It holds one schedule grid per asset kind, and each
        /// field must match a grid ID in the markup.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
        protected Welririx.UI.Web.Controls.Grid gAREASchedule;
        protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
        protected Welririx.UI.Web.Controls.Grid gEqSchedule;
        protected Welririx.UI.Web.Controls.Grid gVehSchedule;
        protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
        /// <summary>
        /// The tab page that hosts this control inside the inspection tab pane.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPage tpInfo;


        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Handler wiring comes first, then base.OnInit, the same order as the other controls.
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
