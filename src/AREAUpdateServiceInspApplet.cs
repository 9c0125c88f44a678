/*
 * Configures the inherited update-service-inspection applet for Usage Area. Properties supply the
 * page names, the access-group path, the component monikers, and the applets for creating
 * observations and opening instructions. SetDefaultValues registers the inspection, the index
 * histories and the inspection type. Each SwapRule_ method loads one Usage Area control into a tab
 * by calling FillTab with the current source ID and the tab ID passed as the first key; the Usage
 * tab also refreshes its resource usage grid.
 */
using Welririx.Core;
using Welririx.Common;
using Welririx.Core.Data;
using Welririx.UI.Web.Layout;
using Welririx.AssetManagement.AssetHelpers ;
using Welririx.AssetManagement.Interfaces;
using Welririx.AssetManagement.GenericUI;
using Welririx.UI.Core;
using Welririx.UI.Core.ComponentInfo;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Layout.DataControls;
using Welririx.Foundation.Context;
using Welririx.Foundation;
using Welririx.MasterData.Metadata;
using Welririx.AssetManagement;


namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAUpdateServiceInspApplet.
	/// </summary>
    public class AREAUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
	{
        //Protected PageUrl property was used before complex change version 51
        //New version 72 has m_PAGE_UPDATESERVINSPNAME property and FillTab method 
        //is not using PageUrl property. Ovveride keep this extended class work for
        //usage who starts to use this version.
        #region Overrides
        protected override string PageUrl
        {
            // Resolves to the same control that m_PAGE_UPDATESERVINSPNAME gives as a bare file
            // name, so the two must name one file.
            get { return this.PagePath + "/UsageArea/AREAUpdateServiceInsp.ascx"; }
        }

        #endregion Overrides

        #region Accessors
        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get { return "AREAUpdateServiceInsp.ascx"; }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            // Same path as in AREACreateServiceInspApplet and AREAServiceInspTypeInfoApplet.
            get { return "Asset Management/Usage Area/Usage Area/Inspections/"; }
        }

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAIndexHistory" ;}
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeIndex" ;}
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return  "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeDetail";}
        }

        protected override string m_APP_CREATEOBS
        {
            // Names AREACreateServiceInspObsApplet, the Usage Area create-observation applet.
            get { return "Welririx.AssetManagement.UsageArea.AREACreateServiceInspObsApplet" ;}
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAOpenInstructionApplet" ;}
        }
        #endregion Accessors

        #region Methods
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result cls = base.SetDefaultValues();

            // Same monikers and names that AREACreateServiceInspApplet registers, so both applets
            // expose these components under one set of names.
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionType", "ServiceInspType");

            return cls;
        }

        public Result SwapRule_Information(params object[] keys)
        {
            Result cls = Result.Success;

            // keys must hold at least one element, and the first must be a string: an empty array
            // throws IndexOutOfRangeException and any other type throws InvalidCastException. The
            // initial Success is replaced by the FillTab result.
            cls = FillTab(VContext.SourceID, (string)keys[0],
                this.PagePath + "/UsageArea/AREAUpdateServiceInsp_Info.ascx");


            return cls;
        }

        public Result SwapRule_Safety(params object[] keys)
        {
            Result cls = Result.Success;

            // Each tab control sits beside AREAUpdateServiceInsp.ascx under /UsageArea, with the
            // tab name as a suffix.
            cls = FillTab(VContext.SourceID, (string)keys[0],
                this.PagePath + "/UsageArea/AREAUpdateServiceInsp_Safety.ascx");


            return cls;
        }

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result cls = Result.Success;

            cls = FillTab(VContext.SourceID, (string)keys[0],
                this.PagePath + "/UsageArea/AREAUpdateServiceInsp_Attach.ascx");


            return cls;
        }

        public Result SwapRule_Comments(params object[] keys)
        {
            Result cls = Result.Success;

            cls = FillTab(VContext.SourceID, (string)keys[0],
                this.PagePath + "/UsageArea/AREAUpdateServiceInsp_Comments.ascx");


            return cls;
        }

        public Result SwapRule_Usage(params object[] keys)
        {
            Result cls = Result.Success;

            cls = FillTab(VContext.SourceID, (string)keys[0],
                this.PagePath + "/UsageArea/AREAUpdateServiceInsp_Usage.ascx");
            // The grid is refreshed only when FillTab succeeded. A failed FillTab result is
            // returned without a refresh; otherwise the refresh result is merged in with +=.
            if (cls.IsSuccess)
            {
                cls += RefreshResourceUsageGrid();
            }

            return cls;
        }

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result cls = Result.Success;

            cls = FillTab(VContext.SourceID, (string)keys[0],
                this.PagePath + "/UsageArea/AREAUpdateServiceInsp_Schedules.ascx");


            return cls;
        }


        #endregion

    }
}
