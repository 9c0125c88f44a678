using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Core.Data;
using Welririx.AssetManagement.AssetHelpers ;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAServiceInspCompInfoApplet.
	/// </summary>
	public class AREAServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
	{
        #region Methods

        /// <summary>
        /// This method sets the compenent list for this applet
        /// </summary>
        /// <returns>Success or failure type result</returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {

            // Base defaults first; the inspection type is bound as InspType.
            Welririx.Core.Result cls = base.SetDefaultValues();
            
            CompList.Add("Welririx.AssetManagement.UsageArea.AREAServiceInspectionType", "InspType");


            return cls;

        }
        #endregion

        #region Accessors

        /// <summary>
        /// The same inspection type moniker is used both for component types and for the CompList
        /// entry.
        /// </summary>
        protected override string m_MON_SERVTYPES
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionType" ;}
        }

        #endregion
	}
}
