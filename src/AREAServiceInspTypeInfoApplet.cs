/*
 * Configures the inherited inspection-type info applet for Usage Area. The access-group key and
 * path place the types under Usage Area inspections, and the moniker names the type component.
 * SetDefaultValues adds both the single type and the type collection to CompList.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.AssetHelpers ;
using Welririx.Core.Data;
using Welririx.AssetManagement.UsageArea ;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAServiceInspTypeInfoApplet.
	/// </summary>
	public class AREAServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
	{
        #region Accessors

        protected override int m_InspTypeParentAccessGroupKey
        {
            // An AccessGroup enum member, cast to the int the base property expects.
            get { return (int)AccessGroup.USAGE_AREA_INSPECTION_TYPES; }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Usage Area/Usage Area/Inspections/"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionType"; }
        }
        #endregion

        /// <summary>
        /// Sets the default values for the Applet.
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result cls = base.SetDefaultValues();

            // The single type and its collection are registered under InspType and InspTypes
            // respectively.
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeCollection", "InspTypes");

            return cls;
        }
    }

}
