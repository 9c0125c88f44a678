using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.Core.Data;
using Welririx.AssetManagement.AssetHelpers ;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAServiceInspTypeObsInfoApplet.
	/// </summary>
	public class AREAServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
	{
        #region Const string

        /// <summary>
        /// This is the moniker to our custom component.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            // Custom observation component used by the base applet in place of its default.
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObservation" ; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceObsDetailPopApplet"; }
        }

        #endregion  Const string


        #region Methods

        /// <summary>
        /// This method sets and creates the comp list for this applet
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // The bind names come from base constants, so the base and the markup stay in step.
            Welririx.Core.Result cls = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeObservation", m_CL_OBSERVATION);

            return cls;
        }
        #endregion  Methods
	}
}
