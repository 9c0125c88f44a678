/*
 * Configures the inherited inspection-type applet for Usage Area. The asset type is given as the
 * integer value of the USAGE_AREA enum member. The component monikers name the type, index,
 * observation and severity components, and the applet monikers name the info and detail applets
 * for each part of an inspection type. SetDefaultValues adds four components to CompList after the
 * base defaults are set.
 */
using Welririx.AssetManagement.AssetHelpers ;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAInspectionTypeApplet.
	/// </summary>
	public class AREAInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
	{
        #region Accessors
        protected override int m_AssetType
        {
            // Cast to int because the base property is typed int; the enum member's numeric value
            // is what is passed on.
            get { return (int)AssetType.USAGE_AREA; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionType"; }
        }
        /// <summary>
        /// Uses the NDX spelling for the index moniker property, while AREACreateServiceInspApplet
        /// spells its property for the same moniker INDX.
        /// </summary>
        protected override string m_MON_SERVINSPTYPENDX
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeIndex"; }
        }
        protected override string m_APP_SERVINSPINFO
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspTypeInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEINFO
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServInspTypeDetailApplet"; }
        }

        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspIndexInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            // Names AREAServiceTypeDetailPageApplet, whose create-detail applet is in turn
            // AREACreateServiceTypeDetailApplet.
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceTypeDetailPageApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspTypeObsInfoApplet"; }
        }


        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspTypeObsDetailApplet"; }
        }

        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspTypeObsSevInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspCompInfoApplet"; }
        }

        #endregion

        #region Methods

        protected override Welririx.Core.Result SetDefaultValues()
        {

            // Base defaults first; the four entries below are added on top, and the base result is
            // returned unchanged.
            Welririx.Core.Result cls = base.SetDefaultValues();
            
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObSeverity", "ServInspTypeSev");

            // Registered as ServiceInspType, the same name that AREACreateServiceInspApplet and
            // AREAUpdateServiceInspApplet use for this moniker.
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeComp", "ServInspTypeComp");
            
			return cls;
        }

        #endregion Methods
    }
}
