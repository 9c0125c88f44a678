/*
 * Configures the inherited create-observation applet for Usage Area. Overridden properties name
 * the Usage Area severity, observation and component-type search applets, and the observation,
 * severity, inspection and sample-unit component monikers. SetDefaultValues adds one observation
 * component to the base CompList.
 */
using Welririx.AssetManagement.AssetHelpers ;
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREACreateServiceInspObsApplet.
	/// </summary>
	public class AREACreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
	{

        #region Accessors

        protected override string m_APP_SEVERSEARCH
        {
            // The three search applet monikers match those returned by
            // AREACreateServiceInspApplet, so both create applets open the same searches.
            get	{ return "Welririx.AssetManagement.UsageArea.AREAServiceObsSeveritySearchApplet"; }
        }

        protected override string m_APP_OBSSEARCH
        {
            get	{ return "Welririx.AssetManagement.UsageArea.AREAServiceObsSearchApplet"; }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get	{ return "Welririx.AssetManagement.UsageArea.AREACompTypeSearchApplet"; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get	{ return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get{ return  "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObSeverity";}
        }

        protected override string m_MON_SERVINSP
        {
            get {return "Welririx.AssetManagement.UsageArea.AREAServiceInspection"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAInspectionSampleUnit"; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Sets the default values for the Applet.
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {

            // The base defaults are set before the observation entry is added, and their result is
            // what the method returns; the Add call has no effect on it.
            Welririx.Core.Result cls = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionObservation", "ServiceInspObservation");

            return cls;

        }

        #endregion


    }
}
