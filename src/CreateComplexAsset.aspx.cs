using System;
using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Creates a Complex from data entered by the user on the screen.
	/// </summary>
	public class CreateComplexAsset : Welririx.UI.Web.Controls.Page
	{
		#region Web Form Designer generated code
		/// <summary>
		/// These fields are declared inside the designer region, so regenerating the designer code
		/// can rewrite them. Their IDs must match the page markup.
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
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.Property.AddressControl uccAddress;
		/// <summary>
		/// The bind override control changes how the entered fields bind to the new complex.
		/// </summary>
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		
		/// <summary>
		/// Page_Load()
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}
		
		/// <summary>
		/// Load is wired before base.OnInit, the same order used by the rest of the module.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			

			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

	}
}
