using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// An observation made on a usage area inspection, of an observation its type defines.
	/// </summary>
	public class AREAServiceInspectionObservation : Component
	{
		private readonly AREAServiceInspectionTypeObservation observation = new AREAServiceInspectionTypeObservation();

		public AREAServiceInspectionTypeObservation Observation
		{
			get { return observation; }
		}
	}
}
