using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A link between a complex and a component type; it is found by its asset and type code.
	/// </summary>
	public class CPLXLinkComponent : LinkComponent, ICPLXLinkComponent
	{
		private readonly CPLXComponentType componentType = new CPLXComponentType();

		public IAsset Asset { get; set; }

		public CPLXComponentType ComponentType
		{
			get { return componentType; }
		}

		protected override string[] KeyFields
		{
			get { return new[] { "Asset.AssetKey", "ComponentType.Code" }; }
		}
	}
}
