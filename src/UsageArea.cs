using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A usage area.
	/// </summary>
	public class UsageArea : Asset, IUsageArea
	{
	}
}
