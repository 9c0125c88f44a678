using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A component type that a usage area inspection type inspects.
	/// </summary>
	public class AREAServiceInspectionTypeComp : Component
	{
		private readonly AREAComponentType componentType = new AREAComponentType();

		public AREAServiceInspectionType InspectionType { get; set; }

		public AREAComponentType ComponentType
		{
			get { return componentType; }
		}
	}
}
