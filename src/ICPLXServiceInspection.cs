namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A service inspection of a complex.
	/// </summary>
	public interface ICPLXServiceInspection : IComponent
	{
		int InspectionNumber { get; set; }
	}
}
