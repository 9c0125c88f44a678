/*
 * Configures the inherited detail pop-up applet for Usage Area. Properties name the inspection
 * detail component, the page-select applet and the create-detail applet, and SetDefaultValues adds
 * the detail component to CompList after the base defaults are set.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Layout;
using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetHelpers;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAServiceDetailPopApplet.
	/// </summary>
	public class AREAServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
	{
		#region Accessors
		protected override string m_MON_SERVINSPDETAIL
		{
			get { return  "Welririx.AssetManagement.UsageArea.AREAServiceInspectionDetail" ;}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get { return "Welririx.AssetManagement.UsageArea.AREAServiceDetailPageSelectApplet"; }
		}

		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get { return "Welririx.AssetManagement.UsageArea.AREACreateServiceTypeDetailApplet"; }
		}

		#endregion


		#region Overrides


		protected override Welririx.Core.Result SetDefaultValues()
		{

			Welririx.Core.Result cls = base.SetDefaultValues();
			// Same moniker and name that AREACreateServiceTypeDetailApplet registers, so both
			// applets refer to the detail by one name.
			CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionDetail", "ServiceInspDetail");  

			return cls;


		}

		#endregion Overrides
	}
}
