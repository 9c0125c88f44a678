using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A link between a complex and a component type.
	/// </summary>
	public interface ICPLXLinkComponent : IComponent
	{
		IAsset Asset { get; set; }

		CPLXComponentType ComponentType { get; }

		Result DeleteLinkComponent();
	}
}
