using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A detail that usage area inspection types can record.
	/// </summary>
	public class AREAServiceInspectionDetail : Component
	{
		public string DetailCode { get; set; }

		public string Description { get; set; }
	}
}
