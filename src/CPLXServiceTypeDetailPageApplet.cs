/*
 * Adapts the base service type detail page applet to complexes. It names
 * CPLXCreateServiceTypeDetailApplet as the applet for creating a detail, and registers the complex
 * detail collection under "DetailLinks" after the base defaults.
 */
#region

using Welririx.Core;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for CPLXServiceTypeDetailPageApplet.
	/// </summary>
	public class CPLXServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		#region m_APP_CREATESERVDETAIL

		protected override string m_APP_CREATESERVDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXCreateServiceTypeDetailApplet";
			}
		}

		#endregion

		#region SetDefaultValues

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeDetailCollection", "DetailLinks");

			return result;
		}

		#endregion

	}
}
