using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A link between a complex inspection type and a detail it records.
	/// </summary>
	public class CPLXServiceInspectionTypeDetail : Component
	{
		private readonly CPLXServiceInspectionType inspectionType = new CPLXServiceInspectionType();
		private readonly CPLXServiceInspectionDetail detail = new CPLXServiceInspectionDetail();

		public CPLXServiceInspectionType InspectionType
		{
			get { return inspectionType; }
		}

		public CPLXServiceInspectionDetail Detail
		{
			get { return detail; }
		}
	}
}
