/*
 * Configures the inherited observation detail pop-up for Usage Area. It names the observation
 * component and the same page-select and create-detail applets that AREAServiceDetailPopApplet
 * names.
 */
using Welririx.AssetManagement.AssetHelpers ;
using Welririx.AssetManagement ;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAServiceObsDetailPopApplet.
	/// </summary>
	public class AREAServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
	{
        #region Accessors

        protected override string m_MON_SERVINSPOBS
        {
            get { return  "Welririx.AssetManagement.UsageArea.AREAServiceInspectionObservation" ;}
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceDetailPageSelectApplet"; }
        }

        /// <summary>
        /// AREACreateServiceTypeDetailApplet is also the create-detail applet of
        /// AREAServiceTypeDetailPageApplet.
        /// </summary>
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.UsageArea.AREACreateServiceTypeDetailApplet" ;}
        }

        #endregion

    }
}
