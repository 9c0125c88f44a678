using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A detail that complex inspection types can record.
	/// </summary>
	public class CPLXServiceInspectionDetail : Component
	{
		public string DetailCode { get; set; }

		public string Description { get; set; }
	}
}
