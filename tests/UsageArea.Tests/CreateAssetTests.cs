/*
 * Creates a complex through the two-step create applet and checks the window, the stored asset,
 * the viewer it opens, and the refusals for a repeated or missing ID.
 */
using Xunit;

namespace UsageArea.Tests
{
	public class CreateAssetTests
	{
		/// <summary>
		/// Complex C-100 passes the Next step and then finishes; as the first complex it is stored
		/// under key 1.
		/// </summary>
		private const string CreateComplex = @"
			open ComplexAssetApplet
			set Complex.ID C-100
			set Complex.Description North wing
			rule - OnNextFromCreateAsset
			rule - FinishRule
			";

		[Fact]
		public void CreatingAComplexStoresItAndOpensItsInfoViewer()
		{
			string output = Host.Run(CreateComplex);

			Assert.Contains("window Complex/CreateComplexAsset.aspx -> ", output);
			Assert.Contains("title Create Asset", output);
			Assert.Contains("command NextStep 2", output);
			Assert.Contains("message: The complex was added. C-100", output);
			Assert.Contains("child Welririx.AssetManagement.UsageArea.ComplexAssetInfoViewerApplet 1", output);
			string viewer = Host.Html(output, "Complex/ComplexAssetInfoViewer.aspx");
			Assert.Contains("value=\"C-100\"", viewer);
			Assert.Contains("value=\"North wing\"", viewer);
			Assert.Contains("EBMapNumber", viewer);
		}

		[Fact]
		public void TheSameIDAgainIsRefusedAtNextAndAtFinish()
		{
			string output = Host.Run(CreateComplex + CreateComplex + "open ComplexAssetInfoViewerApplet 2");

			// The start offset of 30 passes over the first open's echo, so second begins at the
			// repeated creation, whose failed store leaves key 2 unloadable.
			string second = output.Substring(output.IndexOf("> open ComplexAssetApplet", 30));
			Assert.Contains("validation EBUnitID: An asset with this ID already exists.", second);
			Assert.Contains("message: An asset with this ID already exists.", second);
			Assert.DoesNotContain("child ", second);
			Assert.Contains("message: Could not open InfoViewer: failed to load Complex.", second);
		}

		[Fact]
		public void FinishWithoutAnIDStoresNothingAndNamesTheRequiredControl()
		{
			// A blank ID fails the required check, so nothing is stored and key 1 cannot load.
			string output = Host.Run("open ComplexAssetApplet\nrule - FinishRule\nopen ComplexAssetInfoViewerApplet 1");

			Assert.Contains("validation EBUnitID: A value is required.", output);
			Assert.DoesNotContain("child ", output);
			Assert.Contains("message: Could not open InfoViewer: failed to load Complex.", output);
		}
	}
}
