/*
 * Configures the service detail pop-up applet for complexes. It names the complex inspection
 * detail object and the page-select and create-detail applets to open, then registers the detail
 * component in CompList after the base defaults.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.BusinessLogic;
using Welririx.Property;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Security;
using Welririx.Security.Kernel;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Complex Service Detail pop up Applet.
	/// </summary>
	public class CPLXServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		#region Members ------------------------------------------------------
		override protected string m_MON_SERVINSPDETAIL
		{
			get {return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionDetail";}
		}

		/// <summary>
		/// This is the same applet name as in CPLXServiceObsDetailPopApplet, so both pop-ups hand
		/// off to one page-select applet.
		/// </summary>
		override protected string m_APP_SERVINSPDETAILPAGESEL
		{
			get {return "Welririx.AssetManagement.UsageArea.CPLXServiceDetailPageSelectApplet";}
		}
		
		override protected string m_APP_SERVINSPCREATEDETAIL
		{
			get {return "Welririx.AssetManagement.UsageArea.CPLXCreateServiceTypeDetailApplet";}
		}

		#endregion

		#region Applet Methods -------------------------------------------
		override protected Result SetDefaultValues()
		{
			// Returns the base result, and the registration runs whether or not the base
			// succeeded.
			Result	l_Result	= base.SetDefaultValues();
		
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionDetail", "ServiceInspDetail");
			
			return l_Result;
      
		}

		#endregion

	}
}
