using Welririx.Core.Business;

namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A kind of service inspection of complexes, with the component types it inspects.
	/// </summary>
	public class CPLXServiceInspectionType : Component
	{
		private readonly ComponentCollection components = new ComponentCollection<CPLXServiceInspectionTypeComp>();

		/// <summary>
		/// The key of the inspection type.
		/// </summary>
		public int InspectionType { get; set; }

		public string Code { get; set; }

		public string Description { get; set; }

		public string Instructions { get; set; }

		public int AssetType { get; set; }

		public int AccessGroupKey { get; set; }

		public string AccessGroupPath { get; set; }

		public ComponentCollection Components
		{
			get { return components; }
		}

		protected override string KeyField
		{
			get { return "InspectionType"; }
		}
	}
}
