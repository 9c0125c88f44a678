/*
 * Extends the base observation detail applet's defaults with one CompList entry: the complex
 * inspection type observation component under "InspTypeObs", added after the base defaults without
 * changing the returned Result.
 */
#region

using Welririx.Core;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for CPLXServiceInspTypeObsDetailApplet.
	/// </summary>
	public class CPLXServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		#region SetDefaultValues

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObservation", "InspTypeObs");
			return result;
		}

		#endregion
	}
}
