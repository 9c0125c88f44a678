using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of CPLXServiceInspectionObservation.
	/// </summary>
	public class CPLXServiceInspectionObservationCollection : ComponentCollection<CPLXServiceInspectionObservation>
	{
	}
}
