using Welririx.UI.Web.Controls;
using System.Web.UI;
using Welririx.Applets;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.AssetManagement.Helpers;
using Welririx.AssetManagement.AddressHelpers ;
using Welririx.AssetManagement.Interfaces.Address;
using Welririx.AssetManagement.Interfaces;
using System.Collections.Generic;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Applet with the same name as the page that loads it.
	/// </summary>
	public class LookupComplexAsset : Welririx.AssetManagement.AssetLookupBaseApplet
    {

		#region Class Variables

        /// <summary>
        /// Asset kind name handed to the base class defaults; it must match the segment used in the
        /// control path built by InitView.
        /// </summary>
        public const string m_ASSET = "Complex";
        #endregion

        #region Accessors

        /// <summary>
        /// Moniker of the component the base lookup searches; it has to name an existing usage-area
        /// complex component.
        /// </summary>
        protected override string AssetMoniker
        {
            get { return "Welririx.AssetManagement.UsageArea.Complex"; }
        }

        #endregion

        /// <summary>
        /// Sets the default values for the Applet.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues( m_ASSET );
        }

        /// <summary>
        /// Method called when the search button is clicked.
        /// </summary>
        public override Result PerformSearch()
        {
            // Switches the search pane to its List tab before the base search runs, so the results
            // grid is visible once it fills.
            Page.AddCommand( new CmdSetCurrentTab( "_ctl0_gdSearchTabPane", "List" ) );
            return base.PerformSearch();
        }

		/// <summary>
		/// InitView method.
		/// </summary>
		public override Result InitView()
		{
			// The control path is built from PagePath, so the Complex folder must sit under that
			// path.
			return base.InitView( this.PagePath + "/Complex/ComplexAssetLookup.ascx" );
        }
	}
}
