using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Rows of CPLXIndexHistory.
	/// </summary>
	public class CPLXIndexHistoryCollection : ComponentCollection<CPLXIndexHistory>
	{
	}
}
