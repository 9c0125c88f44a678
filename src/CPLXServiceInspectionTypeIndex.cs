using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// An index that a complex inspection type rates, for an asset type.
	/// </summary>
	public class CPLXServiceInspectionTypeIndex : Component
	{
		private readonly CPLXServiceInspectionType inspectionType = new CPLXServiceInspectionType();

		public CPLXServiceInspectionType InspectionType
		{
			get { return inspectionType; }
		}

		public string IndexCode { get; set; }

		public string Description { get; set; }

		public int AssetType { get; set; }
	}
}
