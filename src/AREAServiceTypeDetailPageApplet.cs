/*
 * Configures the inherited type-detail page applet for Usage Area. It names
 * AREACreateServiceTypeDetailApplet as the applet for creating details, and adds the type-detail
 * collection to CompList as DetailLinks after the base defaults are set.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.AssetManagement.AssetHelpers ;
using System.Web;
using Welririx.AssetManagement.UsageArea ;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAServiceTypeDetailPageApplet.
	/// </summary>
	public class AREAServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
	{
        #region Const strings

        protected override string m_APP_CREATESERVDETAIL
        {
            get { return "Welririx.AssetManagement.UsageArea.AREACreateServiceTypeDetailApplet" ; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// This method sets and creates the comp list for this applet
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result cls = base.SetDefaultValues();
            // A collection moniker, so the applet registers the set of detail links for a type
            // rather than a single detail.
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeDetailCollection", "DetailLinks");


            return cls;
        }

        #endregion Methods
    }
}
