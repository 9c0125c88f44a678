using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of AREAServiceInspectionTypeObSeverity.
	/// </summary>
	public class AREAServiceInspectionTypeObSeverityCollection : ComponentCollection<AREAServiceInspectionTypeObSeverity>
	{
	}
}
