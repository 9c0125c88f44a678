/*
 * Points the inherited detail page-select applet at the Usage Area inspection detail component:
 * one property gives its moniker and the other the name it binds to.
 */
using Welririx.AssetManagement.AssetHelpers ;
using Welririx.AssetManagement ;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAServiceDetailPageSelectApplet.
	/// </summary>
	public class AREAServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
	{
        #region Accessors

        protected override string m_MONIKER
        {
            get	{ return  "Welririx.AssetManagement.UsageArea.AREAServiceInspectionDetail"; }
        }

        protected override string m_BIND
        {
            get	{ return "AREAServiceInspectionDetail" ; }
        }
        #endregion

    }
}
