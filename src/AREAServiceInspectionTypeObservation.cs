using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// An observation that a usage area inspection type defines; it is found by its type and code.
	/// </summary>
	public class AREAServiceInspectionTypeObservation : Component
	{
		private readonly AREAServiceInspectionType inspectionType = new AREAServiceInspectionType();

		public AREAServiceInspectionType InspectionType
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
