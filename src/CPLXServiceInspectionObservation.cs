using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// An observation made on a complex inspection, of an observation its type defines.
	/// </summary>
	public class CPLXServiceInspectionObservation : Component
	{
		private readonly CPLXServiceInspectionTypeObservation observation = new CPLXServiceInspectionTypeObservation();
		private readonly CPLXServiceInspectionTypeObSeverity severity = new CPLXServiceInspectionTypeObSeverity();

		public int InspectionNumber { get; set; }

		public int SampleKey { get; set; }

		public CPLXServiceInspectionTypeObservation Observation
		{
			get { return observation; }
		}

		public CPLXServiceInspectionTypeObSeverity Severity
		{
			get { return severity; }
		}

		public string Comment { get; set; }
	}
}
