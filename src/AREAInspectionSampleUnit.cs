using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A unit of the usage area that an inspection samples.
	/// </summary>
	public class AREAInspectionSampleUnit : Component
	{
		public int SampleKey { get; set; }

		public int InspectionNumber { get; set; }

		public string UnitNumber { get; set; }

		public string Description { get; set; }

		public double Length { get; set; }

		public double Width { get; set; }

		public double Area { get; set; }

		protected override string KeyField
		{
			get { return "SampleKey"; }
		}
	}
}
