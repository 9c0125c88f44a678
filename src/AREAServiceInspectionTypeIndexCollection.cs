using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of AREAServiceInspectionTypeIndex.
	/// </summary>
	public class AREAServiceInspectionTypeIndexCollection : ComponentCollection<AREAServiceInspectionTypeIndex>
	{
	}
}
