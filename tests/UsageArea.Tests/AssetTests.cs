/*
 * Runs scripted sessions of the complex and usage-area asset applets through Host.Run and checks
 * the text and page HTML they produce. Each test joins the script constants below, sometimes
 * edited with Replace, so later lines depend on asset keys counted from 1 in creation order.
 * Host.After cuts the output from the last echo of a script line, Host.Html reads the page of the
 * last window of a view, and Codes pulls the component type codes out of that page.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace UsageArea.Tests
{
	public class AssetTests
	{
		/// <summary>
		/// Complex C-1 with WALL at link index 0 and ROOF at index 1; as the first complex of a run
		/// it is stored under key 1, the key later opens use.
		/// </summary>
		private const string ComplexWithTwoLinks = @"
			open ComplexAssetApplet
			set Complex.ID C-1
			set Complex.Description First
			set Complex.CPLXLinkComponents.0.ComponentType.Code WALL
			set Complex.CPLXLinkComponents.1.ComponentType.Code ROOF
			rule - FinishRule
			";

		/// <summary>
		/// Usage area U-1; tests repeat this text or Replace its finish line to insert rules before
		/// the store.
		/// </summary>
		private const string UsageArea = @"
			open UsageAreaAssetApplet
			set UsageArea.ID U-1
			set UsageArea.Description Lobby
			rule - FinishRule
			";

		private static string[] Codes(string html)
		{
			// Returns the captured word after each ComponentType.Code field in page order, so
			// Assert.Equal checks order as well as codes; a page without the field gives an empty
			// array.
			return Regex.Matches(html, "data-field=\"ComponentType.Code\">(\\w+)").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
		}

		[Fact]
		public void AUsageAreaIsCreatedAndItsIDIsNotTakenTwice()
		{
			// The second copy inserts OnNextFromCreateAsset before FinishRule, so the repeated ID
			// U-1 meets the check at both steps.
			string output = Host.Run(UsageArea + UsageArea.Replace("rule - FinishRule", "rule - OnNextFromCreateAsset\nrule - FinishRule"));

			Assert.Contains("message: The asset was added. U-1", output);
			Assert.Contains("value=\"Lobby\"", Host.Html(output, "UsageArea/UsageAreaAssetInfoViewer.aspx"));
			// After takes the last echo of the open, the second creation, so the refusals and the
			// absence of any child line are checked for that run alone.
			string second = Host.After(output, "open UsageAreaAssetApplet");
			Assert.Contains("validation EBUnitID: An asset with this ID already exists.", second);
			Assert.Contains("message: An asset with this ID already exists.", second);
			Assert.DoesNotContain("child ", second);
		}

		[Fact]
		public void ACopyOfAComplexOpensTheAddPageAndKeepsTheLinkedTypeCodes()
		{
			// Key 1 loads complex C-1 as the source of the add page; saved as C-2 it becomes key
			// 2, which the child line below names.
			string output = Host.Run(ComplexWithTwoLinks + @"
				open ComplexAssetApplet 1
				set Complex.ID C-2
				rule - FinishRule
				rule TPViewer Rule_swpComponents tpComponents
				" + UsageArea + "open UsageAreaAssetApplet 1");

			Assert.Equal(new[] { "WALL", "ROOF" }, Codes(Host.Html(output, "Complex/ComplexAssetAdd.aspx")));
			Assert.Contains("child Welririx.AssetManagement.UsageArea.ComplexAssetInfoViewerApplet 2", output);
			Assert.Equal(new[] { "WALL", "ROOF" }, Codes(Host.Html(output, "Complex/ComplexAssetInfoViewer.aspx")));
			Assert.Contains("window UsageArea/UsageAreaAssetAdd.aspx -> ", output);
		}

		[Fact]
		public void DeleteGridDataRemovesTheRowOrNamesTheMissingGridOrCollection()
		{
			// The grid lines run before FinishRule: gdNone is never declared and gdBad is bound to
			// Complex.ID, not a collection, so only the WALL delete succeeds and ROOF is the one
			// link stored.
			string output = Host.Run(ComplexWithTwoLinks.Replace("rule - FinishRule", @"
				grid gdComponents Complex.CPLXLinkComponents WALL
				rule gdComponents DeleteGridData
				rule gdNone DeleteGridData
				grid gdBad Complex.ID WALL
				rule gdBad DeleteGridData
				rule - FinishRule
				rule TPViewer Rule_swpComponents tpComponents"));

			Assert.Contains("result Error 30135 Could not find grid gdNone", output);
			Assert.Contains("result Error 30136 Could not find component collection Complex.ID", output);
			Assert.Equal(new[] { "ROOF" }, Codes(Host.Html(output, "Complex/ComplexAssetInfoViewer.aspx")));
		}

		[Fact]
		public void ALookupListsTheMatchingAssetsOnly()
		{
			// Complexes C-1 First and C-2 Second plus U-1; a search on description Second must
			// give only the second complex, key 2.
			string output = Host.Run(ComplexWithTwoLinks + ComplexWithTwoLinks.Replace("C-1", "C-2").Replace("First", "Second") + UsageArea + @"
				open LookupComplexAsset
				set Complex.Description Second
				rule - PerformSearch
				open LookupUsageAreaAsset
				set UsageArea.ID U-1
				rule - PerformSearch");

			string complexes = Host.After(output, "open LookupComplexAsset");
			Assert.Contains("command SetCurrentTab _ctl0_gdSearchTabPane List", complexes);
			Assert.Contains("row SearchResults: ID=C-2 AssetKey=2 Description=Second", complexes);
			Assert.DoesNotContain("ID=C-1", complexes);
			Assert.Contains("row SearchResults: ID=U-1 AssetKey=1 Description=Lobby", Host.After(output, "open LookupUsageAreaAsset"));
		}

		[Fact]
		public void TheInfoViewerOpensByKeyAndRefusesAnUnknownKey()
		{
			string output = Host.Run(ComplexWithTwoLinks + UsageArea + @"
				open ComplexAssetInfoViewerApplet 1
				open UsageAreaAssetInfoViewerApplet 1
				open ComplexAssetInfoViewerApplet 9
				open UsageAreaAssetInfoViewerApplet 9");

			// Keys 1 exist for both kinds and 9 for neither; the After from key 9 must hold both
			// load failures and no window line.
			string viewers = Host.After(output, "open ComplexAssetInfoViewerApplet 1");
			Assert.Contains("tab TPViewer/tpLocation Complex/CPLXViewer_Location.ascx", viewers);
			Assert.Contains("tab TPViewer/tpLocation UsageArea/AREAViewer_Location.ascx", viewers);
			Assert.Contains("value=\"U-1\"", Host.Html(viewers, "UsageArea/UsageAreaAssetInfoViewer.aspx"));
			string unknown = Host.After(output, "open ComplexAssetInfoViewerApplet 9");
			Assert.Contains("message: Could not open InfoViewer: failed to load Complex.", unknown);
			Assert.Contains("message: Could not open InfoViewer: failed to load UsageArea.", unknown);
			Assert.DoesNotContain("window ", unknown);
		}

		[Fact]
		public void EachTabRuleOfTheViewersLoadsItsView()
		{
			string tabs = "Structural Associated Attach Comments";
			// One Rule_swp line per tab for each viewer; tab Attach loads the Attachment view, and
			// only the complex also gets Components.
			string rules = string.Concat(tabs.Split(' ').Select(t => "rule TPViewer Rule_swp" + t + " tp" + t + "\n"));
			string output = Host.Run(ComplexWithTwoLinks + rules + "rule TPViewer Rule_swpComponents tpComponents\n" + UsageArea + rules);

			foreach (string view in new[] { "Structural", "Associated", "Attachment", "Comments", "Components" })
				Assert.Contains(" Complex/CPLXViewer_" + view + ".ascx", output);
			foreach (string view in new[] { "Structural", "Associated", "Attachment", "Comments" })
				Assert.Contains(" UsageArea/AREAViewer_" + view + ".ascx", output);
			Assert.Contains("gdSafetyMessage", Host.Html(output, "UsageArea/UsageAreaAssetInfoViewer.aspx"));
			Assert.DoesNotContain("FAILED", output);
		}

		[Fact]
		public void SavingFromTheViewerKeepsChangesAndRefusesAnotherAssetsID()
		{
			// The second complex holds C-2, so renaming complex 1 to C-2 is refused while its
			// earlier description change stays stored.
			string output = Host.Run(ComplexWithTwoLinks + ComplexWithTwoLinks.Replace("C-1", "C-2") + @"
				open ComplexAssetInfoViewerApplet 1
				set Complex.Description Changed
				rule - DefaultUpdateRule
				set Complex.ID C-2
				rule - DefaultUpdateRule
				open ComplexAssetInfoViewerApplet 1
				" + UsageArea + @"
				set UsageArea.Description Hall
				rule - DefaultUpdateRule
				open UsageAreaAssetInfoViewerApplet 1");

			Assert.Contains("validation EBUnitID: An asset with this ID already exists.", output);
			string complex = Host.Html(Host.After(output, "open ComplexAssetInfoViewerApplet 1"), "Complex/ComplexAssetInfoViewer.aspx");
			Assert.Contains("value=\"C-1\"", complex);
			Assert.Contains("value=\"Changed\"", complex);
			Assert.Contains("value=\"Hall\"", Host.Html(output, "UsageArea/UsageAreaAssetInfoViewer.aspx"));
		}

		[Fact]
		public void RemovingASavedLinkInTheViewerDeletesItFromTheStore()
		{
			// DOOR is set only after FinishRule stored the complex, so its delete finds no stored
			// link and warns, while the stored WALL is removed and the reopened viewer lists ROOF
			// alone.
			string output = Host.Run(ComplexWithTwoLinks + @"
				set Complex.CPLXLinkComponents.2.ComponentType.Code DOOR
				grid gdComponents Complex.CPLXLinkComponents DOOR
				rule gdComponents DeleteGridData
				grid gdComponents Complex.CPLXLinkComponents WALL
				rule gdComponents DeleteGridData
				open ComplexAssetInfoViewerApplet 1
				rule TPViewer Rule_swpComponents tpComponents");

			Assert.Contains("result Warning No data found: CPLXLinkComponent Asset.AssetKey=1, ComponentType.Code=DOOR", output);
			Assert.Equal(new[] { "ROOF" }, Codes(Host.Html(output, "Complex/ComplexAssetInfoViewer.aspx")));
		}
	}
}
