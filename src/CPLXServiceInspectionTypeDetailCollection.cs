using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of CPLXServiceInspectionTypeDetail.
	/// </summary>
	public class CPLXServiceInspectionTypeDetailCollection : ComponentCollection<CPLXServiceInspectionTypeDetail>
	{
	}
}
