namespace Welririx.AssetManagement.UsageArea
{
	/// <summary>
	/// A service inspection of a usage area.
	/// </summary>
	public interface IAREAServiceInspection : IComponent
	{
		int InspectionNumber { get; set; }
	}
}
