using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A severity of an observation of a usage area inspection type.
	/// </summary>
	public class AREAServiceInspectionTypeObSeverity : Component
	{
		private readonly AREAServiceInspectionTypeObservation observation = new AREAServiceInspectionTypeObservation();

		/// <summary>
		/// The observation the severity belongs to.
		/// </summary>
		public AREAServiceInspectionTypeObservation ObservationDefinitionKey
		{
			get { return observation; }
		}

		public string SeverityCode { get; set; }

		public string Description { get; set; }
	}
}
