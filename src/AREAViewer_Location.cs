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
    ///		Summary description for AREAViewer_Location.
    /// </summary>
    public class AREAViewer_Location : System.Web.UI.UserControl
    {
        /// <summary>
        /// Code-behind for the Location tab, loaded by the viewer applet from
        /// AREAViewer_Location.ascx. It shows area, district, map and parcel references, X/Y/Z
        /// coordinates and the address.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        /// <summary>
        /// The address control comes from the Welririx.Property namespace, not the UI controls
        /// library.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are wired before the base call, the same order as the other controls.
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
