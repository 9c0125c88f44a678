using Welririx.Property;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	///		Summary description for ComplexAssetInfoViewer.
	///		</summary>
	public class ComplexAssetInfoViewer : InfoViewerPage
	{
		/// <summary>
		/// Fields are bound to markup controls by name; TPViewer is looked up by that ID in the
		/// applet.
		/// </summary>
		protected NavigationBar NavigationBar1;
		protected AddressControl uccAddress;
		protected EditBox EBAssetDescription;
		protected EditBox EBUnitID;
		protected GroupBox GroupBox1;
		protected UCCBindOverride uccBindOverride1;
		protected TabPane TPViewer;

		#region Page Load

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Web Form Designer generated code
		
		/// <summary>
		/// InitializeComponent runs before base.OnInit so that the ID and Load handler are set
		/// first.
		/// </summary>
		protected override void OnInit(System.EventArgs e)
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
			this.ID = "Complex InfoViewer";
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
