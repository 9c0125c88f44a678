/*
 * Specializes the detail page-select applet for complexes by giving the moniker of the complex
 * inspection detail object and the bind name CPLXServiceInspectionDetail; no other behavior is
 * overridden.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.SystemDomains;
using Welririx.Core.Business;
using Welririx.Core.Business.BusinessLogic;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Complex Service Insp Detail page select Applet.
	/// </summary>
	public class CPLXServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		override protected string m_MONIKER { get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionDetail"; } }
		override protected string m_BIND { get { return "CPLXServiceInspectionDetail"; } }
	}
}
