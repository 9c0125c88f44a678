using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of AREAServiceInspectionType.
	/// </summary>
	public class AREAServiceInspectionTypeCollection : ComponentCollection<AREAServiceInspectionType>
	{
	}
}
