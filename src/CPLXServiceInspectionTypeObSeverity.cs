using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A severity of an observation of a complex inspection type.
	/// </summary>
	public class CPLXServiceInspectionTypeObSeverity : Component
	{
		private readonly CPLXServiceInspectionTypeObservation observation = new CPLXServiceInspectionTypeObservation();

		/// <summary>
		/// The observation the severity belongs to.
		/// </summary>
		public CPLXServiceInspectionTypeObservation ObservationDefinitionKey
		{
			get { return observation; }
		}

		public string SeverityCode { get; set; }

		public string Description { get; set; }
	}
}
