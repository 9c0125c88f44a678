using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A kind of component that a usage area can be linked to.
	/// </summary>
	public class AREAComponentType : Component
	{
		public string Code { get; set; }

		public string Description { get; set; }
	}
}
