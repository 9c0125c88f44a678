/*
 * Configures the generic observation-creation applet for complexes by returning complex-specific
 * applet and object monikers. In SetDefaultValues it registers the complex observation component
 * after the base defaults. The monikers repeat values in CPLXCreateServiceInspApplet, so both
 * classes open the same severity, observation and component-type search applets.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.BusinessLogic;
using Welririx.Security;
using Welririx.Security.Kernel;
namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Creates a new Service Inspection Observation for a current Service Inspection of a 
	/// complex 
	/// </summary>
	public class CPLXCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		#region Members ------------------------------------------------------
		/// <summary>
		/// Both search applets named here filter their results by the parent inspection type.
		/// </summary>
		override protected string m_APP_SEVERSEARCH			{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceObsSeveritySearchApplet"; }}
		override protected string m_APP_OBSSEARCH			{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceObsSearchApplet"; }}
		override protected string m_APP_COMPTYPESEARCH		{ get { return "Welririx.AssetManagement.UsageArea.CPLXCompTypeSearchApplet"; }}
		
		override protected string m_MON_SERVINSPTYPEOBS		{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObservation"; }}
		override protected string m_MON_SERVINSPTYPESEV		{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObSeverity"; }}
		override protected string m_MON_SERVINSP			{ get { return "Welririx.AssetManagement.UsageArea.CPLXServiceInspection"; }}
		override protected string m_MON_SAMPLEUNIT			{ get { return "Welririx.AssetManagement.UsageArea.CPLXInspectionSampleUnit"; }}
		#endregion
		#region Applet Methods -----------------------------------------------
		override protected Result SetDefaultValues()
		{
			// The base result is returned as is, and the single registration runs regardless of
			// it.
			Result	l_Result	= base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionObservation", "ServiceInspObservation");
			return l_Result;
		}
		#endregion
	}
}
