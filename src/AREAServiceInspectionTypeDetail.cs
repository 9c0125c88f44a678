using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A link between a usage area inspection type and a detail it records.
	/// </summary>
	public class AREAServiceInspectionTypeDetail : Component
	{
		private readonly AREAServiceInspectionType inspectionType = new AREAServiceInspectionType();
		private readonly AREAServiceInspectionDetail detail = new AREAServiceInspectionDetail();

		public AREAServiceInspectionType InspectionType
		{
			get { return inspectionType; }
		}

		public AREAServiceInspectionDetail Detail
		{
			get { return detail; }
		}
	}
}
