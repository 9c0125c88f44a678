/*
 * Points the inherited open-instruction applet at Usage Area by overriding one moniker, which
 * names the Usage Area inspection-type component.
 */
using Welririx.AssetManagement.AssetHelpers ;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Summary description for AREAOpenInstructionApplet.
	/// </summary>
	public class AREAOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
	{
        #region Accessors

        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.UsageArea.AREAServiceInspectionType"; }
        }
        #endregion

    }

}
