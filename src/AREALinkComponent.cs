using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A link between a usage area and a component type; it is found by its asset and type code.
	/// </summary>
	public class AREALinkComponent : LinkComponent
	{
		private readonly AREAComponentType componentType = new AREAComponentType();

		public IAsset Asset { get; set; }

		public AREAComponentType ComponentType
		{
			get { return componentType; }
		}

		protected override string[] KeyFields
		{
			get { return new[] { "Asset.AssetKey", "ComponentType.Code" }; }
		}
	}
}
