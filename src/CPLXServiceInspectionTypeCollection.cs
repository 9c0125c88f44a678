using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of CPLXServiceInspectionType.
	/// </summary>
	public class CPLXServiceInspectionTypeCollection : ComponentCollection<CPLXServiceInspectionType>
	{
	}
}
