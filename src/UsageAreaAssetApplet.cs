namespace Welririx.AssetManagement.UsageArea
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// class <c>UsageAreaAssetApplet</c>
    /// 
    /// This class is the asset applet for the UsageArea asset.
    /// </summary>
    public class UsageAreaAssetApplet : Welririx.AssetManagement.AssetManagementApplet
    {
        #region Constants
        /// <summary>
        /// Key under which the usage area component is stored in CompList; every GetByID call here
        /// depends on it.
        /// </summary>
        protected override string m_ASSET
        {
            get { return "UsageArea"; }
        }
        #endregion
        #region Properties
        #region Overrides
        /// <summary>
        /// method <c>CreatePageURL</c>
        /// 
        /// The URL for page that the user will see on the screen when their client loads.
        /// </summary>
        public override String CreatePageURL
        {
            // The page shown when a new usage area is created.
            get { return PagePath + "/UsageArea/CreateUsageAreaAsset.aspx"; }
        }

        /// <summary>
        /// method <c>AddPageURL</c>
        /// 
        /// The URL for page that the user will see on the screen when creating an additional application from within the existing asset.
        /// </summary>
        public override String AddPageURL
        {
            // The page shown when adding from within an existing asset.
            get { return PagePath + "/UsageArea/UsageAreaAssetAdd.aspx"; }
        }
        #endregion
        #endregion

        #region Methods

        #region virtual

        /// <summary>
        /// method <c>DoesUnitIDExist</c>
        /// 
        /// Determines whether the ID is found.
        /// </summary>
        /// <param name="UnitID" type="string">
        /// <para>ID to be checked</para>
        /// </param>
        /// <returns>true if UnitID exists, false for else</returns>
        protected bool DoesUnitIDExist(string UnitID)
        {
            // Returns true whenever the load does not report no data found. A load that fails for
            // any other reason also counts as an existing ID and blocks creation.
            Result res = Result.Success;

            // Uses a fresh component so checking the ID does not overwrite the one being edited in
            // CompList.
            IUsageArea obj = (IUsageArea)NewComponent("Welririx.AssetManagement.UsageArea.UsageArea");

            ((IBaseAsset)obj).ID = UnitID;
            res = ((IComponent)obj).LoadByID();
            return !(res.IsNoDataFound);
        }

        /// <summary>
        /// method <c>SetDefaultValues</c>
        /// 
        /// Initializes the default values.
        /// </summary>
        /// <returns>The result of the initialization of the default values.</returns>
        protected override Result SetDefaultValues()
        {
            // The component is added only when the base defaults succeed; otherwise later GetByID
            // calls return null and the create and finish steps do nothing.
            Result resReturn = base.SetDefaultValues();
            if (resReturn.IsSuccess)
            {
                // AutoLoad is off because the asset does not exist yet. Collections are processed
                // recursively so child records are saved together with the asset.
                IUsageArea obj = (IUsageArea)NewComponent("Welririx.AssetManagement.UsageArea.UsageArea");
                ((IComponent)obj).AutoLoad = false;
                ((IComponent)obj).ProcessCollectionsRecursively = true;
                CompList.Add((IComponent)obj, m_ASSET);
            }
            return resReturn;
        }

        /// <summary>
        /// method <c>InitialLoad</c>
        /// 
        /// Executes functions after the setting of the default values has been performed.
        /// </summary>
        /// <returns>Returns the result of the functions that was performed. Fails if something 
        /// went wrong.</returns>
        protected override Result InitialLoad()
        {
            Result res = Result.Success;

            SetViewTabTitle(GetLocalString("CreateAssetTitle"));

            // Fills the area unit of measure list. Its results are added to the running result, so
            // a failure here still lets base.InitialLoad run.
            res += LoadUOMDropDownBox("ddbAreaUOM", "AREA");
            res += base.InitialLoad(109);

            return res;
        }

        /// <summary>
        /// method <c>OnNextFromCreateAsset</c>
        /// 
        /// Validates the result from creating the asset. It validates by making sure that the page controls are correct, and there are no duplicate IDs in the system.
        /// </summary>
        /// <returns>The result after validation of if the next rule attempted to execute.</returns>
        public override Result OnNextFromCreateAsset()
        {
            // If the page controls are invalid, or the component is missing, this returns Success
            // without moving to the next step. The user stays on the page.
            Result res = Result.Success;

            if (ValidatePageControls())
            {
                IUsageArea obj = (IUsageArea)CompList.GetByID(m_ASSET);
                if (obj != null)
                {
                    // Checks the ID again at the Next step so a duplicate is caught before the
                    // later create steps.
                    if (DoesUnitIDExist(((IBaseAsset)obj).ID))
                    {
                        // The result is reset to Success so the step is not failed; the validation
                        // message on EBUnitID keeps the user on the form.
                        res = Result.Success;

                        string ErrorId = "IDExists";

                        res += LoadLocalString(ref ErrorId, "IDExists");
                        SetValidationMessage("EBUnitID", ErrorId);
                    }
                    else
                    {
                        res = base.OnNextFromCreateAsset();
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// method <c>FinishRule</c>
        /// 
        /// This method <c>FinishRule</c> is an implementation of virtual method that takes the added records and store details in database. The routine validates the page controls and adds the record to the database after retrieving the data from page.
        /// </summary>
        /// <returns>Result which is the outcome of this action.</returns>
        /// 
        public Result FinishRule()
        {
            // Final save. The ID is checked for duplicates again just before AddAsset, because
            // another user may have taken it after the Next step.
            Result res = Result.Success;

            try
            {
                if (ValidatePageControls())
                {
                    res = ValidateChildApplets();
                    // Proceeds only when the child applets' result is a success with Information
                    // severity. A success with any other severity, such as a warning, skips the
                    // save without a message.
                    if (res.IsSuccess && res.Severity == ResultSeverity.Information)
                    {
                        IUsageArea obj = (IUsageArea)CompList.GetByID(m_ASSET);
                        if (obj != null)
                        {
                            ((IComponent)obj).ProcessCollectionsRecursively = true;
                            if (DoesUnitIDExist(((IBaseAsset)obj).ID))
                            {
                                res = Result.Success;

                                string ErrorId = "IDExists";
                                res += LoadLocalString(ref ErrorId, "IDExists");

                                // Shows a message box instead of a field message, because this
                                // step can run when the create form is not the one on screen.
                                OpenMessageBox(ErrorId);
                            }
                            else
                            {

                                res += obj.AddAsset();

                                if (res.IsSuccess)
                                {
                                    // Linked assets are updated only after AddAsset succeeds,
                                    // since they need the new AssetKey.
                                    res += UpdateAssocAssets(((IBaseAsset)obj).AssetKey);
                                }

                                if (res.IsSuccess)
                                {
                                    // Only a non-popup session goes back to the home page; a new
                                    // window stays open to show the status applet.
                                    if (!IsNewWindow)
                                    {
                                        ReturnToHomePage();
                                    }
                                    int newUsageAreaKey = ((IBaseAsset)obj).AssetKey;
                                    string newUsageAreaID = ((IBaseAsset)obj).ID;
                                    string successMsg = "SuccessAdded";
                                    res += LoadLocalString(ref successMsg, "SuccessAdded");
                                    // Opens the status applet with the new key, the message and
                                    // the ID. The viewer applet name and key let it open the new
                                    // asset's info viewer.
                                    CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, IsNewWindow, newUsageAreaKey, successMsg, newUsageAreaID, "Welririx.AssetManagement.UsageArea.UsageAreaAssetInfoViewerApplet", newUsageAreaKey);
                                    // Marks the form as having no unsaved changes after a
                                    // successful save.
                                    IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Exceptions are shown to the user and not rethrown; the result returned is
                // whatever had been gathered before the exception.
                OpenErrorBox(exp);
            }
            return res;
        }
        #endregion
        #endregion
    }
}
