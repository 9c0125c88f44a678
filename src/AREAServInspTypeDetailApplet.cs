/*
 * Configures the inherited inspection-type detail applet for Usage Area by adding the
 * inspection-type component to CompList under the name InspType after the base defaults are set;
 * the base result is returned.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.AssetHelpers ;
using System.Web;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.UsageArea
{
    public class AREAServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
    {

        #region Methods

        /// <summary>
        /// This method sets and creates the comp list for this applet
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result cls = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionType", "InspType");

            return cls;
        }
        #endregion  Methods

	}

}
