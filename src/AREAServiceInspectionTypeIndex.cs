using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// An index that a usage area inspection type rates, for an asset type.
	/// </summary>
	public class AREAServiceInspectionTypeIndex : Component
	{
		private readonly AREAServiceInspectionType inspectionType = new AREAServiceInspectionType();

		public AREAServiceInspectionType InspectionType
		{
			get { return inspectionType; }
		}

		public string IndexCode { get; set; }

		public string Description { get; set; }

		public int AssetType { get; set; }
	}
}
