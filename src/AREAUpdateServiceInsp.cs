/*
 * Declares a user control whose only logic is the standard designer wiring: OnInit calls
 * InitializeComponent, which attaches the empty Page_Load to the Load event, and then calls the
 * base OnInit. The protected fields hold edit boxes, drop-downs, grids, group boxes, an asset
 * picker, and attachment and comment controls. ASP.NET fills each field from the control whose ID
 * matches its name, so the fields are only usable from Init onward. No field is read or written in
 * this class itself.
 */
namespace Welririx.AssetManagement.UsageArea
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    ///		Summary description for AREAUpdateServiceInsp.
    /// </summary>
    public class AREAUpdateServiceInsp : System.Web.UI.UserControl
    {
        /// <summary>
        /// A field whose name has no matching control ID stays null, so rename fields and control
        /// IDs together.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebInspKey;
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;
        protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.Button infoButton;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;


        /// <summary>
        /// Empty, so the Load event currently has no effect for this control.
        /// </summary>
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
            // Runs after InitializeComponent, so the Load handler is already attached when the
            // base class raises Init.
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
