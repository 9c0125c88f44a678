/*
 * Creates service inspections on complex and usage-area assets for each prefix and checks that the
 * create, update, observation and lookup applets store, show and delete them. Inspection layers an
 * asset and inspection 1 over the shared inspection types, and tests add rules after it or Replace
 * its SaveRule to run steps before the store. The last test also scans the source files for the
 * views they name and requires every one to appear in the host's output.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace UsageArea.Tests
{
	public class ServiceInspectionTests
	{
		/// <summary>The asset of the prefix, key 1, and inspection 1 of type 1 on it with observation O1.</summary>
		private static string Inspection(string p)
		{
			// CPLX maps to the complex applets; any other prefix falls back to the usage-area
			// ones.
			string asset = p == "CPLX" ? "Complex" : "UsageArea";
			// The asset is the first of its kind, key 1, so the inspection on it is number 1;
			// AddObservation adds O1 with HIGH before SaveRule stores both.
			return InspectionTypeTests.Types(p) + $@"
				open {asset}AssetApplet
				set {asset}.ID X-1
				rule - FinishRule
				open {p}CreateServiceInspApplet 1
				set ServiceInsp.InspectionType.InspectionType 1
				set ServiceInsp.Description First check
				set ServiceInspObservation.Observation.ObservationCode O1
				set ServiceInspObservation.Severity.SeverityCode HIGH
				rule - AddObservation
				rule - SaveRule
				";
		}

		[Fact]
		public void TheInfoViewersOpenTheInspectionAndAssetApplets()
		{
			// One script covers both kinds: CreateAsset from the complex viewer opens
			// ComplexAssetApplet, after which usage area U-1 is created.
			string output = Host.Run(@"
				open ComplexAssetApplet
				set Complex.ID C-1
				rule - FinishRule
				rule - CreateServInsp
				back
				rule - CreateCompInsp
				back
				back
				rule - CreateAsset
				open UsageAreaAssetApplet
				set UsageArea.ID U-1
				rule - FinishRule
				rule - CreateServInsp");

			Assert.Contains("child Welririx.AssetManagement.UsageArea.CPLXCreateServiceInspApplet 1", output);
			Assert.Contains("child Welririx.AssetManagement.UsageArea.CPLXCreateComponentInspectionApplet 1", output);
			Assert.Contains("child Welririx.AssetManagement.UsageArea.CPLXCompTypeSearchApplet 1", output);
			Assert.Contains("child Welririx.AssetManagement.UsageArea.ComplexAssetApplet", output);
			Assert.Contains("child Welririx.AssetManagement.UsageArea.AREACreateServiceInspApplet 1", output);
		}

		[Theory]
		[InlineData("CPLX", "Complex")]
		[InlineData("AREA", "UsageArea")]
		public void AServiceInspectionIsStoredForTheAssetAndOpensInTheUpdateApplet(string p, string folder)
		{
			// The Replace opens and closes each helper applet before SaveRule, so every child line
			// below comes from the create applet.
			string output = Host.Run(Inspection(p).Replace("rule - SaveRule", "rule - InfoButton\nback\nrule - ObsSearch\nback\nrule - SeverSearch\nback\nrule - CompTypeSearch\nback\nrule - SaveRule"));

			string create = Host.After(output, "open " + p + "CreateServiceInspApplet 1");
			Assert.Contains("window " + folder + "/" + p + "CreateServiceInspection.aspx -> ", create);
			Assert.Contains("title Create Service Inspection", create);
			foreach (string applet in new[] { "OpenInstructionApplet 1", "ServiceObsSearchApplet 1", "ServiceObsSeveritySearchApplet 1", "CompTypeSearchApplet 1", "UpdateServiceInspApplet 1" })
				Assert.Contains("child Welririx.AssetManagement.UsageArea." + p + applet, create);
			string update = Host.Html(create, folder + "/" + p + "UpdateServiceInsp.ascx");
			Assert.Contains("name=\"inspTypeEditBox\" value=\"VIS\"", update);
			Assert.Contains("name=\"ebInspKey\" value=\"1\"", update);
		}

		[Theory]
		[InlineData("CPLX")]
		[InlineData("AREA")]
		public void AnObservationIsSavedOnTheInspectionWithItsTypesSeverity(string p)
		{
			string output = Host.Run(Inspection(p) + $@"
				open {p}CreateServiceInspObsApplet 1
				set ServiceInspObservation.Observation.ObservationCode O2
				set ServiceInspObservation.Severity.SeverityCode LOW
				rule - SaveObservation
				set ServiceInspObservation.Observation.ObservationCode O9
				rule - SaveObservation");

			string saved = Host.After(output, "open " + p + "CreateServiceInspObsApplet 1");
			// The count of 2 leaves no room for a row from the O9 save, which the warning shows
			// was refused.
			Assert.Equal(2, Regex.Matches(saved, "row ServiceInspObservations: InspectionNumber=1").Count);
			Assert.Contains("result Warning No data found: observation O9 of inspection type 1", Host.Step(saved, "rule - SaveObservation"));
		}

		[Theory]
		[InlineData("CPLX", "Complex")]
		[InlineData("AREA", "UsageArea")]
		public void TheUpdateAppletSwapsItsTabsAndSavesAChange(string p, string folder)
		{
			string[] tabs = { "Information", "Safety", "Attachments", "Comments", "Usage", "Schedules" };
			// Each swap line names the tab rule and pane; the crew change is then stored and the
			// update applet reopened to show it.
			string output = Host.Run(Inspection(p) + string.Concat(tabs.Select(t => $"rule TPInspection SwapRule_{t} tp{t}\n"))
				+ $"set ServiceInsp.Crew Team A\nrule - UpdateRule\nopen {p}UpdateServiceInspApplet 1");

			// View names differ from tab names, such as Info for Information and Attach for
			// Attachments.
			foreach (string view in new[] { "Info", "Safety", "Attach", "Comments", "Usage", "Schedules" })
				Assert.Contains(" " + folder + "/" + p + "UpdateServiceInsp_" + view + ".ascx", output);
			// Step reads only the Usage swap's output, so the page checked is the one that swap
			// rendered.
			Assert.Contains("gdResourceUsage", Host.Html(Host.Step(output, "rule TPInspection SwapRule_Usage"), folder + "/" + p + "UpdateServiceInsp.ascx"));
			Assert.Contains("value=\"Team A\"", Host.Html(Host.After(output, "open " + p + "UpdateServiceInspApplet 1"), folder + "/" + p + "UpdateServiceInsp.ascx"));
		}

		[Fact]
		public void TheLookupListsItsAssetTypesInspectionsAndDeletesOne()
		{
			string output = Host.Run(Inspection("CPLX") + Inspection("AREA") + @"
				open AREALookupServiceInspApplet
				rule - PerformSearch
				rule gLookupInsp DeleteRule 99
				rule gLookupInsp DeleteRule 1
				open CPLXLookupServiceInspApplet
				rule - PerformSearch");

			string area = Host.After(output, "open AREALookupServiceInspApplet");
			// The slice before the first delete is the search result, which must list the
			// usage-area inspection alone.
			string found = area.Substring(0, area.IndexOf("> rule gLookupInsp DeleteRule 99"));
			Assert.Contains("row Inspections: InspectionNumber=1 AssetKey=1 AssetType=usageareaasset", found);
			Assert.DoesNotContain("complexasset", found);
			Assert.Contains("result Warning No data found: AREAServiceInspection key 99", Host.Step(output, "rule gLookupInsp DeleteRule 99"));
			// Deleting inspection 1 prints no rows, while the complex lookup still lists its own
			// inspection 1.
			Assert.DoesNotContain("row ", Host.Step(output, "rule gLookupInsp DeleteRule 1"));
			Assert.Contains("row Inspections: InspectionNumber=1 AssetKey=1 AssetType=complexasset", Host.After(output, "open CPLXLookupServiceInspApplet"));
		}

		[Fact]
		public void EveryViewThatTheModuleNamesOpens()
		{
			string script = "";
			foreach (string p in new[] { "CPLX", "AREA" })
			{
				string asset = p == "CPLX" ? "Complex" : "UsageArea";
				script += Inspection(p) + string.Concat(new[] { "Information", "Safety", "Attachments", "Comments", "Usage", "Schedules" }.Select(t => $"rule TPInspection SwapRule_{t} tp{t}\n"))
					+ $"open {p}LookupServiceInspApplet\nopen {asset}AssetApplet 1\nopen Lookup{asset}Asset\nopen {asset}AssetInfoViewerApplet 1\n"
					+ string.Concat(new[] { "Structural", "Associated", "Attach", "Comments", "Components" }.Select(t => $"rule TPViewer Rule_swp{t} tp{t}\n"));
			}
			string output = Host.Run(script);

			string root = Path.GetFullPath(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../../../../../src"));
			// Collects each distinct quoted path under /Complex/ or /UsageArea/ ending in .aspx or
			// .ascx from the source files.
			var named = Directory.GetFiles(root, "*.cs").SelectMany(f => Regex.Matches(File.ReadAllText(f), "\"/((Complex|UsageArea)/[^\"]+\\.as[cp]x)\"").Cast<Match>())
				.Select(m => m.Groups[1].Value).Distinct().ToList();
			Assert.Equal(37, named.Count);
			foreach (string view in named)
				Assert.Matches("(window " + Regex.Escape(view) + " -> |tab \\S+ " + Regex.Escape(view) + "\n)", output);
			Assert.DoesNotContain("FAILED", output);
		}
	}
}
