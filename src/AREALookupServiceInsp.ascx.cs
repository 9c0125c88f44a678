using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Common;
using Welririx.Foundation;

namespace Welririx.AssetManagement.UsageArea
{
    /// <summary>
    /// Search form for service inspections; the search itself is run by the lookup applet that
    /// loads this control.
    /// </summary>
    public class AREALookupServiceInsp : System.Web.UI.UserControl
    {
        protected EditBox inspTypeEditBox;
        protected GroupBox GroupBox1;
        protected AssetControl acAsset;
        protected SearchRange srSchedDate;
        protected SearchRange srCompDate;
        protected Grid gLookupInsp;
        protected NavigationBar NavigationBar1;
        protected EditBox ebInspNum;
        protected SearchGridLayout SearchGridLayout1;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent has to run before base.OnInit so Page_Load is subscribed before Load
        /// fires.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler (this.Page_Load );

        }

    }
}
