/*
 * Configures the inherited create-service-inspection applet for Usage Area assets. Overridden
 * properties supply the page to open, the display name, the asset-type key and the access-group
 * path. They also supply the monikers of the inspection, type, index, observation and sample-unit
 * components and of the helper applets. SetDefaultValues then adds the Usage Area components this
 * applet works with to CompList, after the base class has set its own defaults.
 */
using Welririx.AssetManagement.AssetHelpers ;
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREACreateServiceInspApplet.
	/// </summary>
	public class AREACreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
	{
        #region Accessors
        protected override string m_PAGE_CREATESERVINSP
        {
            // Full page address, built by prefixing PagePath; m_PAGE_CREATESERVINSPNAME returns
            // the bare file name of the same page, so renaming the page means changing both.
            get { return this.PagePath + "/UsageArea/AREACreateServiceInspection.aspx"; }
        }

        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get { return "AREACreateServiceInspection.aspx"; }
        }

        protected override string m_ASSETNAME
        {
            get { return "Usage Area"; }
        }

        protected override string m_ASSETTYPE
        {
            get { return "usageareaasset"; }
        }

        /// <summary>
        /// Access-group path with a trailing slash; AREAUpdateServiceInspApplet and
        /// AREAServiceInspTypeInfoApplet return the identical string, so the three should be
        /// changed together.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Usage Area/Usage Area/Inspections/"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeDetail"; }
        }

        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspection"; }
        }

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAIndexHistory"; }
        }


        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionObservation"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAInspectionSampleUnit"; }
        }

        protected override string m_APP_INFOVIEWER
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAUpdateServiceInspApplet"; }
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAOpenInstructionApplet" ;}
        }

        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceObsSeveritySearchApplet"; }
        }

        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceObsSearchApplet"; }
        }

        /// <summary>
        /// Same search applet moniker that AREACreateServiceInspObsApplet returns for its
        /// component-type search.
        /// </summary>
        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.UsageArea.AREACompTypeSearchApplet"; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the default values for the Applet.
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // Base defaults run first, so their result and any entries the base adds to CompList
            // are in place before the Usage Area components are added.
            Welririx.Core.Result cls = base.SetDefaultValues();

            // Each entry pairs a component moniker with the name it is registered under in the
            // applet.
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAIndexHistoryCollection", "IndexHistories");

            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionType", "ServiceInspType");

            // Both the observation collection and a single observation are registered, under
            // distinct names.
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionObservation", "ServiceInspObservation");
 
            // Only the base result is returned; the Add calls do not change it.
            return cls;
        }

        #endregion
    }
}
