using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A usage area asset as the applets use it.
	/// </summary>
	public interface IUsageArea : IAsset
	{
	}
}
