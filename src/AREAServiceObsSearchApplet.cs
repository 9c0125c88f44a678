/*
 * Searches Usage Area inspection-type observations, restricted to one inspection type.
 */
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
	/// Summary description for AREAServiceObsSearchApplet.
	/// </summary>
	public class AREAServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
	{
        #region Accessors

        protected override string m_MONIKER
        {
            // The moniker and the bind name both refer to the same component,
            // AREAServiceInspectionTypeObservation.
            get	{ return  "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObservation"; }
        }

        protected override string m_BIND
        {
            get	{ return "AREAServiceInspectionTypeObservation";}
        }

        public override Result PerformSearch()
        {
            Result cls = Result.Success;
            DBOperativeCollection dboc = new DBOperativeCollection();

            // The single filter matches each observation's inspection type against m_ParentKey,
            // which comes from the base class. PerformSearchAddingWhereOps is called with this
            // filter, and its result is combined into cls with +=.
            dboc.Add(new IDOperativeByCommonID("AssetManagement.UsageArea", "AREAServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

            cls += PerformSearchAddingWhereOps(dboc);

            return cls;
        }

        #endregion
    }
}
