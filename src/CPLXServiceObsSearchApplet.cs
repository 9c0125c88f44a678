/*
 * Searches complex inspection-type observations restricted to the current parent. PerformSearch
 * builds one where operative that matches the observation's inspection type to m_ParentKey and
 * hands it to the base search.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.SystemDomains;
using Welririx.Core.Business.BusinessLogic;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Complex Service observation search Applet.
	/// </summary>
	public class CPLXServiceObsSearchApplet : AssetObsSearchApplet
	{
		override protected string m_MONIKER { get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObservation"; } }
		override protected string m_BIND { get { return "CPLXServiceInspectionTypeObservation"; } }

		#region Applet Methods -----------------------------------------------
		public override Result PerformSearch()
		{
			Result				l_Result					= Result.Success;
			DBOperativeCollection		l_WhereOperatives		= new DBOperativeCollection();

			// The field path walks from the observation to its inspection type, and m_ParentKey
			// supplies the value compared against it.
			l_WhereOperatives.Add(new IDOperativeByCommonID("AssetManagement.UsageArea", "CPLXServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

			// The base search result is combined into l_Result, which starts as Success.
			l_Result				+= base.PerformSearchAddingWhereOps(l_WhereOperatives);

			return l_Result;
		}
		#endregion
	}
}
