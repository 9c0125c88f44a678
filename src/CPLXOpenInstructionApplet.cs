/*
 * Points the base open-instruction applet at the complex service inspection type component by
 * overriding its single type-name property.
 */
#region

using Welririx.AssetManagement;
using Welririx.Core;

#endregion

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for CPLXOpenInstructionApplet.
	/// </summary>
	public class CPLXOpenInstructionApplet : AssetOpenInstructionApplet
	{

		#region CLASS CONSTANTS

		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.UsageArea.CPLXServiceInspectionType";
			}
		}

		#endregion
	}
}
