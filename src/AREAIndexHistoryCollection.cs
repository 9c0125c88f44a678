using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of AREAIndexHistory.
	/// </summary>
	public class AREAIndexHistoryCollection : ComponentCollection<AREAIndexHistory>
	{
	}
}
