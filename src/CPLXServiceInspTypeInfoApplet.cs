/*
 * Supplies complex-specific settings to the base inspection type info applet. These are a parent
 * access group key, an access group path, the inspection type component name, and two CompList
 * entries: one for a single type and one for a collection of types.
 */
#region

using Welririx.Core;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for CPLXServiceInspTypeInfoApplet.
	/// </summary>
	public class CPLXServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{

		#region m_InspTypeParentAccessGroupKey

		protected override int m_InspTypeParentAccessGroupKey
		{
			get
			{
				return 4026;
			}
		}

		#endregion

		#region m_InspTypeAccessGroupPath

		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				return "Asset Management/Usage Area/Complex/Inspections/";
			}
		}

		#endregion

		#region m_MON_SERVINSPTYPE

		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionType";
			}
		}

		#endregion

		#region SetDefaultValues

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Both entries are added after the base defaults. "InspType" is the same ID that
			// CPLXServInspTypeDetailApplet uses for this component.
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeCollection", "InspTypes");

			return result;
		}

		#endregion
	}
}
