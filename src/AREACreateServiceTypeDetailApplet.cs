/*
 * Configures the inherited create-detail applet for Usage Area. Two properties name the
 * inspection-type detail component and the detail pop-up applet, and SetDefaultValues adds the
 * inspection detail component after the base defaults are set.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.AssetHelpers ;
using Welririx.Core.Data;
using System.Web;
using Welririx.UI.Web.Layout;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREACreateServiceTypeDetailApplet.
	/// </summary>
	public class AREACreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
	{
        #region Const strings
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeDetail"; }
        }

        /// <summary>
        /// The pop-up applet named here, AREAServiceDetailPopApplet, names this applet in turn as
        /// its create-detail applet.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceDetailPopApplet"; }
        }

        #endregion 

        #region Methods

        /// <summary>
        /// This method sets and creates the comp list for this applet
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result cls = base.SetDefaultValues();

            // Registered under the same name that AREAServiceDetailPopApplet uses for this
            // moniker.
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionDetail", "ServiceInspDetail");

            return cls;
        }
        #endregion  Methods
    }
}
