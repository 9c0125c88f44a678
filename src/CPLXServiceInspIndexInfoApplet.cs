/*
 * Adapts the base inspection-index info applet to complexes. It reports AssetType.Complex, names
 * the complex index component, and registers the index collection under "InspIndexes" after the
 * base defaults.
 */
#region

using Welririx.Core;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	///		Summary description for CPLXServiceInspIndexInfoApplet .
	///		</summary>
	public class CPLXServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		#region m_AssetType

		protected override int m_AssetType
		{
			get
			{
				return (int) AssetType.Complex;
			}
		}

		#endregion

		#region m_MON_SERVINSPNDX

		protected override string m_MON_SERVINSPNDX
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeIndex";
			}
		}

		#endregion

		#region SetDefaultValues

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Only the collection is registered here; the single index type is exposed through
			// m_MON_SERVINSPNDX.
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeIndexCollection", "InspIndexes");
			return result;
		}

		#endregion

	}
}
