namespace Welririx.AssetManagement.UsageArea
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// class <c>UsageAreaAssetInfoViewerApplet</c>
    /// 
    /// This class is the Info Viewer applet for the Usage Area asset.
    /// </summary>
    public class UsageAreaAssetInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
    {
        #region Constants
        /// <summary>
        /// Must match the component list key used by the create applet and the lookup.
        /// </summary>
        private const string m_ASSET = "UsageArea";
        #endregion

        #region Properties

        #region Overrides

        protected override string m_APP_CREATESERVINSP
        {
            // Applet started when a service inspection is created from this viewer.
            get { return "Welririx.AssetManagement.UsageArea.AREACreateServiceInspApplet"; }
        }

        protected override string m_APP_CREATEASSET
        {
            get { return "Welririx.AssetManagement.UsageArea.UsageAreaAssetApplet"; }
        }

        protected override string m_PAGE_INFOVIEWER
        {
            get { return this.PagePath + "/UsageArea/UsageAreaAssetInfoViewer.aspx"; }
        }

        #endregion

        #endregion

        #region Methods

        #region virtual

        /// <summary>
        /// method <c>SetDefaultValues</c>
        /// 
        /// A method to handle setting of the default values for the info viewer.
        /// </summary>
        /// <returns>The result of setting the default values for the info viewer.</returns>
        protected override Result SetDefaultValues()
        {
            Result res = Result.Success;

            try
            {
                res = base.SetDefaultValues();
                // Added even if base.SetDefaultValues failed; later GetByID calls assume the
                // component is present.
                CompList.Add(NewComponent("Welririx.AssetManagement.UsageArea.UsageArea", Context.CurrentUser), m_ASSET);
            }
            catch (Exception exp)
            {
                OpenErrorBox(exp);
            }
            return res;
        }

        /// <summary>
        /// method <c>InitView</c>
        /// 
        /// Initializes the View for the Info viewer using the object key. The routine checks for successful load upon successfully opening the window.
        /// </summary>
        /// <param name="objKey" type="object">
        /// <para>The object key.</para>
        /// </param>
        /// <returns>The result of the initialization of the View.</returns>
        public override Result InitView(Object objKey)
        {
            Result res = Result.Success;
            try
            {
                // The viewer must be set up before the key is applied and the component loaded.
                InitInfoViewer(objKey, m_ASSET);
                // objKey is converted to an int asset key before the component is loaded by key.
                int key = Converter.CastToInt(objKey);
                IUsageArea obj = (IUsageArea)CompList.GetByID(m_ASSET);
                ((IBaseAsset)obj).AssetKey = key;
                // The window opens only when the load succeeds; otherwise a message box is shown
                // and the failed result is returned.
                res = ((IComponent)obj).LoadByKey();

                if (res.IsSuccess)
                {
                    res = OpenWindow(PagePath + "/UsageArea/UsageAreaAssetInfoViewer.aspx", Width, Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load UsageArea.");
                }
            }
            catch (Exception exp)
            {
                OpenErrorBox(exp);
            }
            return res;
        }

        /// <summary>
        /// method <c>InitialLoad</c>
        /// 
        /// Sets the initial state of the info viewer by default.
        /// </summary>
        /// <returns>The result of setting the initial state of the infoviewer.</returns>
        protected override Result InitialLoad()
        {
            Result res = Result.Success;
            // The tab pane may be missing from the page; then the tab setup is skipped and only
            // the component load below runs.
            TabPane viewTabPane = (TabPane)FindControl("TPViewer");

            if (viewTabPane != null)
            {
                foreach (TabPage page in viewTabPane.Controls)
                {
                    // Each tab is tied to this applet instance so its rules are sent back here.
                    page.AppletId = VContext.InstanceId;
                    string method = page.Method;
                    switch (method)
                    {
                        #region LOCATION TAB
                        // Only the Location tab is loaded up front; the other tabs load through
                        // their Rule_swp methods when selected.
                        case "Rule_swpLocation":
                            {
                                res = page.LoadContent(PagePath + "/UsageArea/AREAViewer_Location.ascx");
                                break;
                            }
                        #endregion
                    }
                }
            }

            {
                IUsageArea obj = (IUsageArea)CompList.GetByID(m_ASSET);
                if (obj != null)
                {
                    // Added to the tab result, but the tab loop assigns res rather than adding to
                    // it, so only the last loaded tab's result is kept.
                    res += InitialLoad(((IBaseAsset)obj).AssetKey, 109);
                }
                return res;
            }
        }
        #endregion

        #endregion

        #region Overrides

        protected override Result InitialLoad(string id)
        {
            Result res = Result.Success;
            // Fills the area unit of measure list before the base load binds values to it.
            res += LoadUOMDropDownBox("ddbAreaUOM", "AREA");
            res += base.InitialLoad(id);
            return res;
        }

        /// <summary>
        /// method <c>DefaultUpdateRule</c>
        /// 
        /// Specifies validation to ensure the user will not assign a duplicate area into the application.
        /// </summary>
        /// <returns>The result of whether the area is duplicated.</returns>
        public override Result DefaultUpdateRule()
        {
            Result res = Result.Success;
            IUsageArea obj = (IUsageArea)CompList.GetByID(m_ASSET);
            if (obj != null)
            {
                // IsDuplicateID is given the component being edited, so it can tell an ID held by
                // another asset from this asset's own ID.
                if (base.IsDuplicateID((IComponent)obj))
                {
                    // Reset to Success so the update is not reported as failed; the message on
                    // EBUnitID blocks the save.
                    res = Result.Success;

                    string ErrorId = "IDExists";
                    res += LoadLocalString(ref ErrorId, "IDExists");
                    SetValidationMessage("EBUnitID", ErrorId);
                }
                else if (res.IsSuccess)
                {
                    res = base.DefaultUpdateRule();
                }
            }
            return res;
        }
        #endregion

        #region Rules
        #region TabPane Rules
        /// <summary>
        /// method <c>Rule_swpLocation</c>
        /// 
        /// Filling up the Location Tab page consisting of Address and coordinates.
        /// </summary>
        /// 
        /// <param name="keys" type="object">
        /// <para>String Object containing reference to Location (For Options)</para>
        /// </param>
        /// <returns>Result indicating Successful or Erroneous transaction</returns>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result res = Result.Success;
            // keys[0] must be a string; no key or a key of another type throws here.
            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/UsageArea/AREAViewer_Location.ascx");
            return res;
        }
        /// <summary>
        /// method <c>Rule_swpStructural</c>
        /// 
        /// Filling up the Structural Tab page consisting of CodeAsset and ConditionAsset.
        /// </summary>
        /// 
        /// <param name="keys" type="object">
        /// <para>String Object containing reference to Location (For Options)</para>
        /// </param>
        /// <returns>Result indicating Successful or Erroneous transaction</returns>
        public Result Rule_swpStructural(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/UsageArea/AREAViewer_Structural.ascx");
            return res;
        }
        /// <summary>
        /// method <c>Rule_swpAssociated</c>
        /// 
        /// Filling up the Associated Tab page consisting of Associated assets like Site, Complex and UsageArea.
        /// </summary>
        /// 
        /// <param name="keys" type="object">
        /// <para>String Object containing reference to Location (For Options)</para>
        /// </param>
        /// <returns>Result indicating Successful or Erroneous transaction</returns>
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/UsageArea/AREAViewer_Associated.ascx");
            // Safety messages are loaded after the tab content so the gdSafetyMessage grid exists
            // to receive them.
            res += LoadSafetyMessageCollection();

            return res;
        }
        /// <summary>
        /// method <c>Rule_swpAttach</c>
        /// Filling up the Attach Tab page.
        /// </summary>
        /// 
        /// <param name="keys" type="object">
        /// <para>String Object containing reference to Location (For Options)</para>
        /// </param>
        /// <returns>Result indicating Successful or Erroneous transaction</returns>
        public Result Rule_swpAttach(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/UsageArea/AREAViewer_Attachment.ascx");

            return res;
        }

        /// <summary>
        /// method <c>Rule_swpComments</c>
        /// Filling up the Comments Tab page.
        /// </summary>
        /// 
        /// <param name="keys" type="object">
        /// <para>String Object containing reference to Location (For Options)</para>
        /// </param>
        /// <returns>Result indicating Successful or Erroneous transaction</returns>
        public Result Rule_swpComments(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/UsageArea/AREAViewer_Comments.ascx");

            return res;
        }
        #endregion

        #endregion

        #region Misc Methods

        private GridState FindGridState(string sGridID)
        {
            // Matches either the exact grid ID or any key containing "_" plus the ID. For example
            // "gdSearch" also matches "_ctl0_gdSearch". The first match found is returned.
            string sGridID2 = "_" + sGridID;
            IDictionaryEnumerator vci = VContext.ControlValues.GetEnumerator();

            while (vci.MoveNext())
            {
                if ((vci.Key.ToString() == sGridID) || (vci.Key.ToString().IndexOf(sGridID2) != -1))
                {
                    // Compares the full type name so only GridState values match; other control
                    // values under the same key are skipped.
                    if (vci.Value.GetType().FullName == "Welririx.UI.Web.Controls.GridState")
                    {
                        return (GridState)vci.Value;
                    }
                }
            }
            // Returns null when no grid state is found; callers must check for it.
            return null;
        }

        #endregion
    }
}
