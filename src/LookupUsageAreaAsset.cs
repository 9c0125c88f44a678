namespace Welririx.AssetManagement.UsageArea
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Security.Authentication;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Logical;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    ///		Summary description for LookupUsageAreaAsset.
    /// </summary>
    public class LookupUsageAreaAsset : Welririx.AssetManagement.AssetLookupBaseApplet
    {
        #region Constants
        /// <summary>
        /// Asset type name passed to the base class as the default search value. It must match the
        /// component list ID used by the other usage area applets.
        /// </summary>
        public const string m_ASSET = "UsageArea";
        #endregion

        #region Properties
        #region Overrides

        /// <summary>
        /// Type name the base lookup uses to create the asset component being searched.
        /// </summary>
        protected override string AssetMoniker
        {
            get
            {
                return "Welririx.AssetManagement.UsageArea.UsageArea";
            }
        }
        #endregion
        #endregion

        #region Methods

        #region virtual
        /// <summary>
        /// method <c>SetDefaultValues</c>
        /// 
        /// Sets the default values for the asset.
        /// </summary>
        /// <returns>The result of initializing the default values in the applet.</returns>
        protected override Result SetDefaultValues()
        {
            // The cast to object selects the base overload that takes the asset name rather than
            // this parameterless override.
            return base.SetDefaultValues((object)m_ASSET);
        }

        /// <summary>
        /// method <c>PerformSearch</c>
        /// 
        /// Performs the search.
        /// </summary>
        /// <returns>The result of the search criteria.</returns>
        public override Result PerformSearch()
        {
            // Queues a command to switch the search tab pane to its List tab so results show after
            // the search. The control ID is hard-coded, so the pane must keep that rendered ID.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }

        /// <summary>
        /// method <c>InitView</c>
        /// 
        /// Initializes the usage selector screen.
        /// </summary>
        /// <returns>The result of opening the window based from the path given by PagePath.</returns>
        public override Result InitView()
        {
            // The path is relative to PagePath and must match where the lookup control is
            // deployed.
            return base.InitView(base.PagePath + "/UsageArea/UsageAreaAssetLookup.ascx");
        }
        #endregion
        #endregion
    }
}
