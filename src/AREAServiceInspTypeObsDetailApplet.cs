using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.AssetHelpers ;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAServiceInspTypeObsDetailApplet.
	/// </summary>
    public class AREAServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
	{
        #region Methods

        /// <summary>
        /// This method sets and creates the comp list for this applet
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // Registers the observation under InspTypeObs once the base defaults are in place.
            Welririx.Core.Result cls = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObservation", "InspTypeObs");

            return cls;
        }

        #endregion  Methods

	}
}
