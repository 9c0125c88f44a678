using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A complex, with the links to its component types.
	/// </summary>
	public class Complex : Asset, IComplex
	{
		private readonly ComponentCollection links = new ComponentCollection<CPLXLinkComponent>();

		public override ComponentCollection CPLXLinkComponents
		{
			get { return links; }
		}

		public IAsset Asset
		{
			get { return this; }
		}
	}
}
