/*
 * Specializes the asset component-type search applet for complexes by overriding only string
 * properties. It supplies the moniker and bind name of the component-type object being searched,
 * the monikers for asset links and inspection-type components, and the field path that holds the
 * component type code.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.SystemDomains;
using Welririx.Core.Business;
using Welririx.Core.Business.BusinessLogic;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Complex Component Type search Applet.
	/// </summary>
	public class CPLXCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		override protected string m_MONIKER { get { return "Welririx.AssetManagement.UsageArea.CPLXComponentType"; } }
		override protected string m_BIND { get { return "CPLXComponentType"; } }
		override protected string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.UsageArea.CPLXLinkComponent"; } }
		override protected string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeComp"; } }
		/// <summary>
		/// Field path read from the bound object to get the component type code.
		/// </summary>
		override protected string m_COMPTYPE{get	 {return "ComponentType.Code";}}

	}
}
