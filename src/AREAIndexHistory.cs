using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// The value of one index of its inspection type taken on a usage area inspection.
	/// </summary>
	public class AREAIndexHistory : Component
	{
		private readonly AREAServiceInspectionTypeIndex index = new AREAServiceInspectionTypeIndex();

		public int InspectionNumber { get; set; }

		public AREAServiceInspectionTypeIndex Index
		{
			get { return index; }
		}

		public string Value { get; set; }
	}
}
