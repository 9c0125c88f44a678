using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of CPLXServiceInspectionTypeObSeverity.
	/// </summary>
	public class CPLXServiceInspectionTypeObSeverityCollection : ComponentCollection<CPLXServiceInspectionTypeObSeverity>
	{
	}
}
