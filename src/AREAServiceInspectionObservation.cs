using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// An observation made on a usage area inspection, of an observation its type defines.
	/// </summary>
	public class AREAServiceInspectionObservation : Component
	{
		private readonly AREAServiceInspectionTypeObservation observation = new AREAServiceInspectionTypeObservation();
		private readonly AREAServiceInspectionTypeObSeverity severity = new AREAServiceInspectionTypeObSeverity();

		public int InspectionNumber { get; set; }

		public int SampleKey { get; set; }

		public AREAServiceInspectionTypeObservation Observation
		{
			get { return observation; }
		}

		public AREAServiceInspectionTypeObSeverity Severity
		{
			get { return severity; }
		}

		public string Comment { get; set; }
	}
}
