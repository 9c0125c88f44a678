/*
 * Points the lookup applet at the complex lookup control and supplies the complex deletion path.
 * DeleteInspection builds a CPLXServiceInspection component for the current user, loads it by
 * inspection number, and deletes it only when a row was found.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.BusinessLogic;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Complex Service Inspection maintenance applet.
	/// 
	/// Allows user to select a Service Inspection
	/// </summary>
	public class CPLXLookupServiceInspApplet : LookupServiceInspApplet
	{
		#region Protected -----------------------------------------------------
		override protected string PageUrl 
		{
			get {return (base.PagePath + "/Complex/CPLXLookupServiceInsp.ascx");} 
		}
		
		override protected int	m_AssetType
		{
			// Fixed asset type value returned to the base class for complexes.
			get {return 86;}
		}
		
		override protected Result DeleteInspection(int InspKey)
		{
			Result			l_Result		= Result.Success;
			ICPLXServiceInspection	l_Insp			= (ICPLXServiceInspection)NewComponent("Welririx.AssetManagement.UsageArea.CPLXServiceInspection", CurrentUser);
			l_Insp.InspectionNumber	= InspKey;
		
			l_Result		= l_Insp.LoadByKey();
			// A successful load that finds no data returns that load result without deleting
			// anything.
			if (l_Result.IsSuccess && !l_Result.IsNoDataFound)
				l_Result		= l_Insp.Delete();
			return l_Result;
		}
		#endregion
	}
}
