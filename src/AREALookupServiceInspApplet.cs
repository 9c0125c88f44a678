/*
 * Lookup applet for Usage Area service inspections that overrides the page address, the asset type
 * and how one inspection is deleted.
 */
using Welririx.AssetManagement.AssetHelpers ;
using Welririx.Core;
using Welririx.Foundation;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREALookupServiceInspApplet.
	/// </summary>
	public class AREALookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
	{
        #region Accessors

        protected override string PageUrl
        {
            get { return this.PagePath +"/UsageArea/AREALookupServiceInsp.ascx"; }
        }
        #endregion

        #region Overrides
        protected override int m_AssetType
        {
            get{ return (int)Foundation.FndConstant.AssetType.USAGE_AREA ;}
        }

        protected override Result DeleteInspection(int InspKey)
        {
            Result cls = Result.Success;

            // Made through NewComponent for the current user, and keyed by setting
            // InspectionNumber before loading.
            IAREAServiceInspection iServiceInsp = (IAREAServiceInspection)NewComponent("Welririx.AssetManagement.UsageArea.AREAServiceInspection", CurrentUser);
            iServiceInsp.InspectionNumber = InspKey;

            cls = iServiceInsp.LoadByKey();
            // Delete runs only when the load succeeded and found a record; otherwise the load
            // result is returned, so a key with no record leads to no delete.
            if (cls.IsSuccess && !cls.IsNoDataFound)
            {
                cls = iServiceInsp.Delete();
            }

            return cls;
        }
        #endregion 

    }
}
