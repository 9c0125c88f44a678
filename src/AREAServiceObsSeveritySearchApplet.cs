/*
 * Searches Usage Area observation severities for one inspection type, optionally narrowed to one
 * observation code.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Layout;
using Welririx.Common;
using Welririx.AssetManagement.AssetHelpers;
using System.Web;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAServiceObsSeveritySearchApplet.
	/// </summary>
    public class AREAServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
	{
        #region Accessors
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObSeverity"; }
        }

        protected override string m_BIND
        {
            get { return "AREAServiceInspectionTypeObSeverity"; }
        }

        public override Result PerformSearch()
        {

            Result cls = Result.Success;

            DBOperativeCollection dboc = new DBOperativeCollection();
            // Always filters on the inspection type reached through the severity's observation
            // definition, matched against m_ParentKey.
            dboc.Add(new IDOperativeByCommonID("AssetManagement.UsageArea", "AREAServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
            // The code filter is added only when m_ObsCode is non-null and not blank. For a value
            // of two spaces, Trim gives an empty string, so the search uses the inspection-type
            // filter alone.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                dboc.Add(new IDOperativeByCommonID("AssetManagement.UsageArea", "AREAServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }
            
            // Both filters go into one collection and are passed together to
            // PerformSearchAddingWhereOps.
            cls += PerformSearchAddingWhereOps(dboc);

            return cls;
        }
        #endregion

    }
}
