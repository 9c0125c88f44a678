/*
 * Drives the complex service inspection update applet. Overrides give the base class the complex
 * page, object monikers and companion applets, and SetDefaultValues registers three complex
 * components after the base defaults. Six SwapRule_ methods each load one tab control by passing
 * VContext.SourceID, the first key as a string, and a page under PagePath/Complex to FillTab. Only
 * the usage tab then also refreshes the resource usage grid.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.BusinessLogic;
using Welririx.Security.Kernel;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Create and load service inspections. 
	/// </summary>
	public class CPLXUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		#region Members ------------------------------------------------------
		
		// form names
		override protected string	PageUrl															{ get{ return (base.PagePath + "/Complex/CPLXUpdateServiceInsp.ascx");}}
		/// <summary>
		/// PageUrl and this name both refer to CPLXUpdateServiceInsp.ascx and must be changed
		/// together.
		/// </summary>
		override protected string	m_PAGE_UPDATESERVINSPNAME							{ get { return "CPLXUpdateServiceInsp.ascx"; }}
		
		// object names
		override protected string	m_InspTypeAccessGroupPath							{ get { return @"Asset Management/Usage Area/Complex/Inspections/"; }}
		/// <summary>
		/// These monikers match those in CPLXCreateServiceInspApplet, so creation and update use
		/// the same complex object types.
		/// </summary>
		override protected string	m_MON_INDXHIST												{ get { return "Welririx.AssetManagement.UsageArea.CPLXIndexHistory"; }}
		override protected string	m_MON_SERVINSPTYPEINDX								{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeIndex"; }}
		override protected string	m_MON_SERVINSPTYPEDETAIL							{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeDetail"; }}
		
		// app names	
		override protected string	m_APP_CREATEOBS												{ get { return "Welririx.AssetManagement.UsageArea.CPLXCreateServiceInspObsApplet"; }}
		/// <summary>
		/// This is the same instruction applet that CPLXCreateServiceInspApplet uses for its info
		/// button.
		/// </summary>
		override protected string	m_APP_INFOBUTTON											{ get { return "Welririx.AssetManagement.UsageArea.CPLXOpenInstructionApplet"; }}

		#endregion
		#region Applet Methods -----------------------------------------------
		override protected Result SetDefaultValues()
		{
			// Returns the base result. The three registrations run regardless and are a subset of
			// those made by CPLXCreateServiceInspApplet.
			Result	l_Result	= base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionType", "ServiceInspType");
			return l_Result;
		}
		
		#endregion

		#region Tab Selected Methods --------------------------------
		/// <summary>
		/// keys[0] is cast directly, so an empty keys array throws IndexOutOfRangeException and a
		/// non-string first key throws InvalidCastException. The same holds for every SwapRule_
		/// method below.
		/// </summary>
		public Result SwapRule_Information(params object[] keys)
		{
			// The initial Success is always replaced by FillTab's result.
			Result l_Result = Result.Success;

			// Load the tab matching the specified selection value
			l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Complex/CPLXUpdateServiceInsp_Info.ascx");
			return l_Result;
		}

		public Result SwapRule_Safety(params object[] keys)
		{
			Result l_Result = Result.Success;

			// Load the tab matching the specified selection value
			l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Complex/CPLXUpdateServiceInsp_Safety.ascx");
			return l_Result;
		}

		public Result SwapRule_Attachments(params object[] keys)
		{
			Result l_Result = Result.Success;

			// Load the tab matching the specified selection value
			l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Complex/CPLXUpdateServiceInsp_Attach.ascx");
			return l_Result;
		}
		
		public Result SwapRule_Comments(params object[] keys)
		{
			Result l_Result = Result.Success;
			
			// Load the tab matching the specified selection value
			l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Complex/CPLXUpdateServiceInsp_Comments.ascx");
			return l_Result;
		}
		
		public Result SwapRule_Usage(params object[] keys)
		{
			Result l_Result = Result.Success;
			
			// Load the tab matching the specified selection value
			l_Result	 = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Complex/CPLXUpdateServiceInsp_Usage.ascx");
			// The grid is refreshed only when the tab loaded, and the refresh result is combined
			// into l_Result with +=.
			if(l_Result.IsSuccess)
				l_Result	+= RefreshResourceUsageGrid();

			return l_Result;
		}
		
		/// <summary>
		/// Like every tab rule except Usage, this returns FillTab's result directly.
		/// </summary>
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result l_Result = Result.Success;
			// Load the tab matching the specified selection value
			l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Complex/CPLXUpdateServiceInsp_Schedules.ascx");
			return l_Result;
		}
		
		#endregion
	}
}
