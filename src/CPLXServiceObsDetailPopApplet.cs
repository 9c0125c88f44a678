/*
 * Configures the observation-detail pop-up applet for complexes by overriding three names: the
 * complex observation object moniker and the page-select and create-detail applets. Unlike
 * CPLXServiceDetailPopApplet, it adds nothing to CompList.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Business.BusinessLogic;
using Welririx.Property;
using Welririx.Security;
using Welririx.Security.Kernel;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Complex Service Observation Detail pop up Applet.
	/// </summary>
	public class CPLXServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		#region Members ------------------------------------------------------
		override protected string m_MON_SERVINSPOBS
		{
			get {return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionObservation";}
		}

		/// <summary>
		/// The two applet names below match those in CPLXServiceDetailPopApplet.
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
	}
}
