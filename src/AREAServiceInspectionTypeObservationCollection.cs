using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of AREAServiceInspectionTypeObservation.
	/// </summary>
	public class AREAServiceInspectionTypeObservationCollection : ComponentCollection<AREAServiceInspectionTypeObservation>
	{
	}
}
