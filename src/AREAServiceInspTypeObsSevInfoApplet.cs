/*
 * Configures the inherited severity info applet for Usage Area. One property gives the severity
 * component moniker, and SetDefaultValues adds the severity collection to CompList under
 * ObsSeverity after the base defaults are set.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Core.Data;
using Welririx.AssetManagement.AssetHelpers ;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class AREAServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
	{
        #region Const strings

        protected override string m_MON_SERVINSPTYPEOBSEV
        {
             get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObSeverity"; }
        }

        #endregion

        #region Methods

        protected override Welririx.Core.Result SetDefaultValues()
        {

            // The base result is returned; the Add call after it does not alter it.
            Welririx.Core.Result cls = base.SetDefaultValues();
            
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObSeverityCollection", "ObsSeverity");

            return cls;

        }
        #endregion


    }
}
