using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Complex Service inspection update schedules form.
	/// </summary>
	public class CPLXUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		/// <summary>
		/// The six schedule grids each show one resource category on the schedules tab. Their IDs
		/// must match the markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
		protected Welririx.UI.Web.Controls.Grid gCPLXSchedule;
		protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
		protected Welririx.UI.Web.Controls.Grid gEqSchedule;
		protected Welririx.UI.Web.Controls.Grid gVehSchedule;
		protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#region Web Form Designer generated code
		/// <summary>
		/// Wires Load before base init, like the other forms.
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
