using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of AREAServiceInspectionObservation.
	/// </summary>
	public class AREAServiceInspectionObservationCollection : ComponentCollection<AREAServiceInspectionObservation>
	{
	}
}
