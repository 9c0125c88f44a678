using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A kind of component that a complex can be linked to.
	/// </summary>
	public class CPLXComponentType : Component
	{
		public string Code { get; set; }

		public string Description { get; set; }
	}
}
