/*
 * Configures the base inspection type applet for complex assets. Each override returns a fully
 * qualified type name that the base class uses for the component or child applet of that kind, and
 * m_AssetType reports AssetType.Complex. SetDefaultValues runs the base defaults and then
 * registers four complex inspection-type components in CompList under fixed IDs. Because the names
 * are plain strings, the compiler does not catch a renamed class.
 */
#region

using Welririx.AssetManagement;
using Welririx.Core;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for CPLXInspectionTypeApplet.
	/// </summary>
	public class CPLXInspectionTypeApplet : AssetInspectionTypeApplet
	{

		#region m_AssetType

		protected override int m_AssetType
		{
			get
			{
				// The enum member is cast because the overridden property is typed int.
				return (int) AssetType.Complex;
			}
		}

		#endregion

		#region m_MON_SERVINSPTYPEOBS

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObservation";
			}
		}

		#endregion

		#region m_MON_SERVINSPTYPESEV

		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObSeverity";
			}
		}

		#endregion

		#region m_MON_SERVINSPTYPE

		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionType";
			}
		}

		#endregion

		#region m_MON_SERVINSPTYPENDX

		protected override string m_MON_SERVINSPTYPENDX
		{
			get
			{
				// This index type name is returned here but is not among the entries added to
				// CompList in SetDefaultValues below.
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeIndex";
			}
		}

		#endregion


		#region m_APP_SERVINSPINFO

		/// <summary>
		/// Several of the applet names below refer to classes defined alongside this one, such as
		/// CPLXServiceInspTypeInfoApplet and CPLXServiceTypeDetailPageApplet. Those classes in turn
		/// name their own complex components and child applets.
		/// </summary>
		protected override string m_APP_SERVINSPINFO
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspTypeInfoApplet";
			}
		}

		#endregion
  
		#region m_APP_SERVINSPTYPEINFO

		protected override string m_APP_SERVINSPTYPEINFO
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServInspTypeDetailApplet";
			}
		}

		#endregion
  
		#region m_APP_SERVINSPTYPENDXINFO

		protected override string m_APP_SERVINSPTYPENDXINFO
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspIndexInfoApplet";
			}
		}

		#endregion

		#region m_APP_SERVINSPTYPEDETAIL

		protected override string m_APP_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceTypeDetailPageApplet";
			}
		}

		#endregion

		#region m_APP_SERVINSPTYPEOBSINFO

		protected override string m_APP_SERVINSPTYPEOBSINFO
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspTypeObsInfoApplet";
			}
		}

		#endregion

		#region m_APP_SERVINSPTYPEOBSDETAIL

		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspTypeObsDetailApplet";
			}
		}

		#endregion

		#region m_APP_SERVINSPTYPESEVINFO

		protected override string m_APP_SERVINSPTYPESEVINFO
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspTypeObsSevInfoApplet";
			}
		}

		#endregion

		#region m_APP_SERVINSPTYPECOMPINFO

		protected override string m_APP_SERVINSPTYPECOMPINFO
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspCompInfoApplet";
			}
		}

		#endregion

		#region SetDefaultValues

		protected override Result SetDefaultValues()
		{
			// The results of the Add calls are not merged into result, so only the base outcome is
			// returned.
			Result result = base.SetDefaultValues();

			// The first three IDs pair with the type names returned by m_MON_SERVINSPTYPEOBS,
			// m_MON_SERVINSPTYPESEV and m_MON_SERVINSPTYPE above, so changing one side means
			// changing the other.
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObSeverity", "ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeComp", "ServInspTypeComp");

			return result;
		}

		#endregion

	}
}
