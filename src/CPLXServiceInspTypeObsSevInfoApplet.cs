/*
 * Adapts the observation-severity information applet for complexes. m_MON_SERVINSPTYPEOBSEV names
 * the single severity object, while SetDefaultValues registers the matching collection type under
 * ObsSeverity after the base defaults.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business.BusinessLogic;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Service Inspection Type Observation severity information Applet
	/// </summary>
	public class CPLXServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		#region Members ------------------------------------------------------
		override protected string m_MON_SERVINSPTYPEOBSEV
		{get {return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObSeverity";}}
		#endregion

		#region Applet Methods -----------------------------------------------

		override protected Result SetDefaultValues()
		{
			Result	l_Result	= base.SetDefaultValues();
			
			// This collection moniker differs from m_MON_SERVINSPTYPEOBSEV only by its Collection
			// suffix.
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			
			return l_Result;
		}
		

		public CPLXServiceInspTypeObsSevInfoApplet(){}
		#endregion

	}
}
