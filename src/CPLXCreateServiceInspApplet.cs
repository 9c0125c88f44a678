/*
 * Configures the generic service-inspection creation applet for complex assets. Every member is an
 * override: page paths, object monikers and companion applet names are fixed strings that the base
 * class reads. SetDefaultValues then adds the complex-specific components to CompList after the
 * base defaults are set. Beyond that registration, none of its own logic runs.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.BusinessLogic;
using Welririx.Security.Kernel;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Creates Service inspections for complex
	/// </summary>
	public class CPLXCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		#region Members ------------------------------------------------------

		// form names
		override protected string	m_PAGE_CREATESERVINSP  { get{ return (base.PagePath + "/Complex/CPLXCreateServiceInspection.aspx");}}
		/// <summary>
		/// Both this and m_PAGE_CREATESERVINSP name CPLXCreateServiceInspection.aspx, so changing
		/// one without the other makes them point at different pages.
		/// </summary>
		override protected string	m_PAGE_CREATESERVINSPNAME	{ get { return "CPLXCreateServiceInspection.aspx"; }}
		
		// object names
		override protected string	m_ASSETNAME		{ get { return "Complex"; }}
		/// <summary>
		/// Lower-case key that is kept separate from m_ASSETNAME above.
		/// </summary>
		override protected string	m_ASSETTYPE		{ get { return "complexasset"; }}
		/// <summary>
		/// The trailing slash is part of the value, and CPLXUpdateServiceInspApplet returns the
		/// same path.
		/// </summary>
		override protected string	m_InspTypeAccessGroupPath	{ get { return @"Asset Management/Usage Area/Complex/Inspections/"; }}
		/// <summary>
		/// Each moniker below is a fully qualified CPLX name in this namespace. Where they overlap,
		/// they match the strings registered in SetDefaultValues, for example
		/// CPLXServiceInspection.
		/// </summary>
		override protected string	m_MON_SERVINSPTYPE			{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionType"; }}
		override protected string	m_MON_SERVINSPTYPEDETAIL	{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeDetail"; }}
		override protected string	m_MON_SERVINSP				{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspection"; }}
		override protected string	m_MON_INDXHIST				{ get { return "Welririx.AssetManagement.UsageArea.CPLXIndexHistory"; }}
		override protected string	m_MON_SERVINSPTYPEINDX		{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeIndex"; }}
		override protected string	m_MON_SERVINSPTYPEOBS		{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObservation"; }}
		override protected string	m_MON_SERVINSPTYPESEV		{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObSeverity"; }}
		override protected string	m_MON_SERVINSPOBS			{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionObservation"; }}
		override protected string	m_MON_SAMPLEUNIT			{ get { return "Welririx.AssetManagement.UsageArea.CPLXInspectionSampleUnit"; }}
		
		// app names	
		override protected string	m_APP_INFOVIEWER			{ get { return "Welririx.AssetManagement.UsageArea.CPLXUpdateServiceInspApplet"; }}
		override protected string	m_APP_INFOBUTTON			{ get { return "Welririx.AssetManagement.UsageArea.CPLXOpenInstructionApplet"; }}
		override protected string	m_APP_SEVERSEARCH			{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceObsSeveritySearchApplet"; }}
		override protected string	m_APP_OBSSEARCH				{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceObsSearchApplet"; }}
		override protected string	m_APP_COMPTYPESEARCH		{ get { return "Welririx.AssetManagement.UsageArea.CPLXCompTypeSearchApplet"; }}

		#endregion

		#region Applet Methods -----------------------------------------------
		/// <summary>
		/// Runs the base defaults first, then adds five monikers to CompList, each paired with a
		/// short name.
		/// </summary>
		override protected Result SetDefaultValues()
		{	
			// The base call's result is what the method returns, and the CompList additions below
			// run even when it reports failure.
			Result	l_Result	= base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionType", "ServiceInspType");
			// Both the observation collection and the single observation are registered, under
			// plural and singular names.
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionObservation", "ServiceInspObservation");
			return l_Result;
		}

		#endregion
	}
}
