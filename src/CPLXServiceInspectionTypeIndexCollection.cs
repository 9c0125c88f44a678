using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of CPLXServiceInspectionTypeIndex.
	/// </summary>
	public class CPLXServiceInspectionTypeIndexCollection : ComponentCollection<CPLXServiceInspectionTypeIndex>
	{
	}
}
