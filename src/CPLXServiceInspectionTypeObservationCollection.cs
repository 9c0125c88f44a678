using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of CPLXServiceInspectionTypeObservation.
	/// </summary>
	public class CPLXServiceInspectionTypeObservationCollection : ComponentCollection<CPLXServiceInspectionTypeObservation>
	{
	}
}
