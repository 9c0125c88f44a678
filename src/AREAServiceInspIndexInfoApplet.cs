/*
 * Configures the inherited inspection-index info applet for Usage Area. It supplies the asset type
 * as an integer and the index component moniker, and adds the index collection to CompList after
 * the base defaults are set.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.AssetHelpers ;
using Welririx.Core.Data;
using Welririx.UI.Web.Layout;
using Welririx.AssetManagement.Interfaces;
using Welririx.AssetManagement;
using Welririx.Foundation;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAServiceInspIndexInfoApplet.
	/// </summary>
    public class AREAServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
	{
        #region Accessors
        protected override int m_AssetType
        {
            // Taken from Foundation.FndConstant.AssetType, the same enum
            // AREALookupServiceInspApplet uses for its asset type.
            get { return (int)Foundation.FndConstant.AssetType.USAGE_AREA; }

        }
        protected override string m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeIndex"; }
        }
        #endregion

        /// <summary>
        /// This method sets and creates the comp list for this applet
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result cls = base.SetDefaultValues();

            // The collection moniker, not the single index moniker returned by m_MON_SERVINSPNDX.
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeIndexCollection", "InspIndexes");


            return cls;
        }
    }
}
