using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// An observation that a complex inspection type defines; it is found by its type and code.
	/// </summary>
	public class CPLXServiceInspectionTypeObservation : Component
	{
		private readonly CPLXServiceInspectionType inspectionType = new CPLXServiceInspectionType();

		public CPLXServiceInspectionType InspectionType
		{
			get { return inspectionType; }
		}

		public string ObservationCode { get; set; }

		public string Description { get; set; }

		protected override string[] KeyFields
		{
			get { return new[] { "InspectionType.InspectionType", "ObservationCode" }; }
		}
	}
}
