using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of AREAServiceInspectionTypeDetail.
	/// </summary>
	public class AREAServiceInspectionTypeDetailCollection : ComponentCollection<AREAServiceInspectionTypeDetail>
	{
	}
}
