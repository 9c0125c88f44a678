using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A component type that a complex inspection type inspects.
	/// </summary>
	public class CPLXServiceInspectionTypeComp : Component
	{
		private readonly CPLXComponentType componentType = new CPLXComponentType();

		public CPLXServiceInspectionType InspectionType { get; set; }

		public CPLXComponentType ComponentType
		{
			get { return componentType; }
		}
	}
}
