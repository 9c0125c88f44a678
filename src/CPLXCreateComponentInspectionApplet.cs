using Welririx.Core;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// Creates a service inspection of one of a complex's components: the complex's create service
	/// inspection applet, which also starts the search of the component types linked to the complex.
	/// </summary>
	public class CPLXCreateComponentInspectionApplet : CPLXCreateServiceInspApplet
	{
		#region InitView()

		public override Result InitView(object objKey)
		{
			Result result = base.InitView(objKey);
			if (result.IsSuccess)
			{
				result += CallChildApplet(m_APP_COMPTYPESEARCH, null, true, objKey);
			}
			return result;
		}

		#endregion
	}
}
