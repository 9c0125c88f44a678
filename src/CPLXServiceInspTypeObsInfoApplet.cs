/*
 * Tailors the base observation info applet to complexes by naming the complex observation
 * component and the complex observation popup applet. It also registers an observation collection
 * and a single observation in CompList.
 */
#region

using Welririx.Core;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for CPLXServiceInspTypeObsInfoApplet.
	/// </summary>
	public class CPLXServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		#region m_MON_SERVINSPTYPEOBS

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObservation";
			}
		}

		#endregion

		#region m_APP_SERVDETAILPOP

		protected override string m_APP_SERVDETAILPOP
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceObsDetailPopApplet";
			}
		}

		#endregion

		#region SetDefaultValues

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// These IDs come from the base class's m_CL_ members rather than literals, so they
			// follow whatever values the base defines.
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.UsageArea.CPLXServiceInspectionTypeObservation", m_CL_OBSERVATION);

			return result;
		}

		#endregion
	}
}
