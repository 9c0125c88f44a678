using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// An observation made on a complex inspection, of an observation its type defines.
	/// </summary>
	public class CPLXServiceInspectionObservation : Component
	{
		private readonly CPLXServiceInspectionTypeObservation observation = new CPLXServiceInspectionTypeObservation();

		public CPLXServiceInspectionTypeObservation Observation
		{
			get { return observation; }
		}
	}
}
