/*
 * Points the inherited component-type search applet at Usage Area types. Each overridden property
 * returns a fixed moniker, bind name or field path, so the search behavior stays in the base class
 * and only these strings differ.
 */
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using System.Web;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREACompTypeSearchApplet.
	/// </summary>
	public class AREACompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
	{
        #region Accessors
        protected override string m_MONIKER
        {
            get	{ return  "Welririx.AssetManagement.UsageArea.AREAComponentType"; }
        }

        protected override string m_BIND
        {
            get	{ return "AREAComponentType" ; }
        }

        protected override string m_MON_ASSETLINK
        {
            get	{ return "Welririx.AssetManagement.UsageArea.AREALinkComponent" ; }
        }

        protected override string m_MON_INSPTYPECOMP
        {
            get	{ return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionTypeComp" ; }
        }

        protected override string m_COMPTYPE
        {
            // A dotted field path rather than a moniker, unlike the other properties here.
            get { return "ComponentType.Code"; }
        }
        #endregion

	}
}
