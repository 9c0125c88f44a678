/*
 * Searches complex observation severities for the current inspection type, optionally narrowed to
 * one observation code. PerformSearch always filters on m_ParentKey and adds a code filter only
 * when m_ObsCode has visible text. It then runs the base search with those operatives.
 */
using System;
using Welririx.AssetManagement.UtilityClasses;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.BusinessLogic;
using Welririx.Core.SystemDomains;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Complex Service observation severity search Applet.
	/// </summary>
	public class CPLXServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		
		override protected string m_MONIKER { get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObSeverity"; } }
		override protected string m_BIND { get { return "CPLXServiceInspectionTypeObSeverity"; } }

		#region Applet Methods -----------------------------------------------
		public override Result PerformSearch()
		{
			Result				l_Result					= Result.Success;
			DBOperativeCollection		l_WhereOperatives		= new DBOperativeCollection();

			// The path goes from the severity to its observation definition and on to that
			// definition's inspection type.
			l_WhereOperatives.Add(new IDOperativeByCommonID("AssetManagement.UsageArea", "CPLXServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			// A null, empty or whitespace-only m_ObsCode skips the code filter, so every severity
			// of the inspection type is searched. For example, "  " trims to "" and adds nothing.
			if(m_ObsCode != null && m_ObsCode.Trim() != "")
			l_WhereOperatives.Add(new IDOperativeByCommonID("AssetManagement.UsageArea", "CPLXServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			// Whatever operatives were collected, one or two, are handed to the base search, and
			// its result is combined into l_Result.
			l_Result				+= base.PerformSearchAddingWhereOps(l_WhereOperatives);

			return l_Result;
		}
		#endregion
	}
}
