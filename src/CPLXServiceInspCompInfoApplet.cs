/*
 * Adapts the component-information applet for complex service inspections by naming the complex
 * inspection type object. SetDefaultValues registers that object in CompList under InspType after
 * the base defaults.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.Security;
using Welririx.Security.Kernel;
using Welririx.Core.Business;
using Welririx.Core.Business.BusinessLogic;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Service Inspection Component Information Applet
	/// </summary>
	public class CPLXServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		
		#region Members ------------------------------------------------------
		override protected string m_MON_SERVTYPES
		{
			get{return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionType";}
		}
		#endregion

		#region Applet Methods -----------------------------------------------

		override protected Result SetDefaultValues()
		{
			Result	l_Result = base.SetDefaultValues();
			// The moniker added here is the same string that m_MON_SERVTYPES returns, so both
			// refer to one object type.
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionType", "InspType");
			return l_Result;
		}

		
		public CPLXServiceInspCompInfoApplet(){}
		#endregion

	}
}
