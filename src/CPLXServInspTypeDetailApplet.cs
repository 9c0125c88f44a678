/*
 * Extends the base detail applet's defaults by registering the complex service inspection type
 * component in CompList under "InspType", after the base defaults have run.
 */
#region

using Welririx.Core;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for CPLXServInspTypeDetailApplet.
	/// </summary>
	public class CPLXServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{

		#region SetDefaultValues

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionType", "InspType");
			return result;
		}

		#endregion
	}
}
