using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A complex asset as the applets use it.
	/// </summary>
	public interface IComplex : IAsset
	{
		/// <summary>
		/// The complex as the asset that its component links point to.
		/// </summary>
		IAsset Asset { get; }
	}
}
