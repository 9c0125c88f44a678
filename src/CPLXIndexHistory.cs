using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// The value of one index of its inspection type taken on a complex inspection.
	/// </summary>
	public class CPLXIndexHistory : Component
	{
		private readonly CPLXServiceInspectionTypeIndex index = new CPLXServiceInspectionTypeIndex();

		public int InspectionNumber { get; set; }

		public CPLXServiceInspectionTypeIndex Index
		{
			get { return index; }
		}

		public string Value { get; set; }
	}
}
