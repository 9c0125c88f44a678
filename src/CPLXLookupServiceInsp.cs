/*
 * Code-behind for a user control that searches service inspections. It declares controls for
 * inspection type and number, the asset, scheduled and completed date ranges, and a results grid.
 * Beyond wiring its empty Page_Load handler in OnInit, it has no logic of its own.
 */
#region

using System;
using Welririx.UI.Web.Controls;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for CPLXLookupServiceInsp.
	/// </summary>
	public class CPLXLookupServiceInsp : System.Web.UI.UserControl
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

		private void Page_Load(object sender, EventArgs e)
		{
		}

		#region Web Form Designer generated code

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(this.Page_Load);
		}

		#endregion
	}
}
