/*
 * Specialises the base create-service-type-detail applet for complexes by returning
 * complex-specific component and applet type names and by registering one extra component.
 */
#region

using Welririx.Core;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for CPLXCreateServiceTypeDetailApplet.
	/// </summary>
	public class CPLXCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		#region m_MON_SERVINSPTYPEDETAIL

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeDetail";
			}
		}

		#endregion

		#region m_APP_SERVDETAILPOP

		protected override string m_APP_SERVDETAILPOP
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceDetailPopApplet";
			}
		}

		#endregion

		#region SetDefaultValues

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// The base defaults load first. This adds the complex inspection detail component
			// under the ID "ServiceInspDetail", and the base Result is returned unchanged.
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionDetail", "ServiceInspDetail");

			return result;
		}

		#endregion
	}
}
