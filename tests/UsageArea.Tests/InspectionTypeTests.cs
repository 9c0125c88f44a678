/*
 * Drives the CPLX- and AREA-prefixed inspection-type applets with the same scripts, swapping only
 * the prefix, and checks the rows each applet prints. Types builds shared data so that the search,
 * severity and instruction applets can be opened with type key 1 and compared against type 2.
 * Every test reads host output, so order in a script matters: each DefaultUpdateRule stores what
 * the set lines before it built.
 */
using Xunit;

// The hosts share ASP.NET's compilation of the views: tests that start them run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UsageArea.Tests
{
	public class InspectionTypeTests
	{
		/// <summary>Type 1 with observations O1 (severity HIGH) and O2 (LOW), type 2 with O9.</summary>
		internal static string Types(string p)
		{
			// Each DefaultUpdateRule stores the lines set since the last one: the first saves VIS
			// with ROOF and O1, the next adds O2 with O1's severity HIGH, the third O2's LOW; the
			// second open starts type OTHER with O9, key 2.
			return $@"
				open {p}InspectionTypeApplet
				set ServiceInspType.Code VIS
				set ServInspTypeComp.ComponentType.Code ROOF
				set ServInspTypeObs.ObservationCode O1
				rule - DefaultUpdateRule
				set ServInspTypeObs.ObservationCode O2
				set ServInspTypeSev.ObservationDefinitionKey.ObservationCode O1
				set ServInspTypeSev.SeverityCode HIGH
				rule - DefaultUpdateRule
				set ServInspTypeSev.ObservationDefinitionKey.ObservationCode O2
				set ServInspTypeSev.SeverityCode LOW
				rule - DefaultUpdateRule
				open {p}InspectionTypeApplet
				set ServiceInspType.Code OTHER
				set ServInspTypeObs.ObservationCode O9
				rule - DefaultUpdateRule
				";
		}

		/// <summary>
		/// Each prefix is paired with the AssetType value its type and index rows must print.
		/// </summary>
		[Theory]
		[InlineData("CPLX", 86)]
		[InlineData("AREA", 109)]
		public void AnInspectionTypeIsKeptForTheAssetTypeThroughTheAppletsItOpens(string p, int assetType)
		{
			// The script steps from the type applet into the observation, severity, index, detail
			// and component applets and back out; the asserts then find type 1 and the prefix in
			// each applet's rows, and no error or warning anywhere.
			string output = Host.Run($@"
				open {p}InspectionTypeApplet
				set ServiceInspType.Code VIS
				set ServInspTypeComp.ComponentType.Code ROOF
				rule - DefaultUpdateRule
				rule - ServInspTypeObsInfo
				set Observation.ObservationCode O1
				rule - DefaultUpdateRule
				rule - ServDetailPop
				back
				back
				rule - ServInspTypeObsDetail
				set InspTypeObs.ObservationCode O2
				rule - DefaultUpdateRule
				back
				set ServInspTypeSev.ObservationDefinitionKey.ObservationCode O2
				set ServInspTypeSev.SeverityCode LOW
				rule - DefaultUpdateRule
				rule - ServInspTypeSevInfo
				back
				rule - ServInspTypeNdxInfo
				set InspIndex.IndexCode PCI
				rule - DefaultUpdateRule
				back
				rule - ServInspTypeDetail
				rule - CreateServDetail
				set ServiceInspDetail.DetailCode D1
				rule - DefaultUpdateRule
				rule - ServDetailPop
				rule - ServInspDetailPageSel
				back
				back
				back
				back
				rule - ServInspTypeDetail
				back
				rule - ServInspTypeCompInfo
				back
				rule - ServInspTypeInfo
				back
				rule - ServInspInfo
				");

			Assert.Contains($"row ServiceInspType: InspectionType=1 Code=VIS Description= Instructions= AssetType={assetType}", output);
			Assert.Contains($"child Welririx.AssetManagement.UsageArea.{p}ServiceInspTypeObsDetailApplet 1", output);
			Assert.Contains("row InspTypeObservations: ObservationCode=O1", output);
			Assert.Contains("row InspTypeObs: ObservationCode=O2", output);
			Assert.Contains("row ObsSeverity: SeverityCode=LOW", output);
			Assert.Contains($"row InspIndexes: IndexCode=PCI Description= AssetType={assetType}", output);
			Assert.Contains("row ServiceInspDetails: DetailCode=D1", output);
			Assert.Contains($"row {p}ServiceInspectionDetail: DetailCode=D1", output);
			Assert.Contains("row DetailLinks: InspectionType.InspectionType=1 Detail.DetailCode=D1", output);
			Assert.Contains("row Components: ", output);
			Assert.Contains("ComponentType.Code=ROOF", output);
			Assert.Contains("row InspTypes: InspectionType=1 Code=VIS", Host.After(output, "rule - ServInspInfo"));
			Assert.DoesNotContain("result Error", output);
			Assert.DoesNotContain("result Warning", output);
		}

		[Theory]
		[InlineData("CPLX")]
		[InlineData("AREA")]
		public void AnObservationSearchLeavesOutAnotherTypesObservations(string p)
		{
			// Only output after the search is kept; O9 belongs to type 2, so opening with type 1
			// must leave it out.
			string output = Host.After(Host.Run(Types(p) + $"open {p}ServiceObsSearchApplet 1\nrule - PerformSearch"), "rule - PerformSearch");

			Assert.Contains($"row {p}ServiceInspectionTypeObservation: ObservationCode=O1", output);
			Assert.Contains($"row {p}ServiceInspectionTypeObservation: ObservationCode=O2", output);
			Assert.DoesNotContain("O9", output);
		}

		[Theory]
		[InlineData("CPLX")]
		[InlineData("AREA")]
		public void ASeveritySearchKeepsTheObservationCodeGivenAndAllForABlankCode(string p)
		{
			string output = Host.Run(Types(p) + $"open {p}ServiceObsSeveritySearchApplet 1 O2\nopen {p}ServiceObsSeveritySearchApplet 1");

			string byCode = Host.After(output, $"open {p}ServiceObsSeveritySearchApplet 1 O2");
			// Searching from offset 2 skips this slice's own echo, so it ends at the next script
			// line.
			byCode = byCode.Substring(0, byCode.IndexOf("> ", 2));
			Assert.Contains("SeverityCode=LOW", byCode);
			Assert.DoesNotContain("HIGH", byCode);
			// The trailing newline matches the bare open, not the one with O2, so this slice must
			// show both severities.
			string all = Host.After(output, $"open {p}ServiceObsSeveritySearchApplet 1\n");
			Assert.Contains("SeverityCode=HIGH", all);
			Assert.Contains("SeverityCode=LOW", all);
		}

		[Theory]
		[InlineData("CPLX", "Complex")]
		[InlineData("AREA", "UsageArea")]
		public void AComponentTypeSearchShowsTheTypesLinkedToTheAsset(string p, string kind)
		{
			// The asset gets key 1; linking ROOF through its search applet makes ROOF appear when
			// key 1 reopens, while key 2, with no asset, must show none.
			string output = Host.Run($@"
				open {kind}AssetApplet
				set {kind}.ID A-1
				rule - FinishRule
				open {p}CompTypeSearchApplet 1
				set AssetLink.ComponentType.Code ROOF
				rule - DefaultUpdateRule
				open {p}CompTypeSearchApplet 1
				open {p}CompTypeSearchApplet 2
				");

			string linked = Host.After(output, $"open {p}CompTypeSearchApplet 1");
			Assert.Contains($"row {p}ComponentType: Code=ROOF", linked.Substring(0, linked.IndexOf("> ", 2)));
			Assert.DoesNotContain("ROOF", Host.After(output, $"open {p}CompTypeSearchApplet 2"));
		}

		[Theory]
		[InlineData("CPLX")]
		[InlineData("AREA")]
		public void TheInstructionsOfAnInspectionTypeAreShown(string p)
		{
			// Instructions saved in type 1's detail applet must show up when its instruction
			// applet opens.
			string output = Host.Run(Types(p) + $@"
				open {p}ServInspTypeDetailApplet 1
				set InspType.Instructions Walk the roof
				rule - DefaultUpdateRule
				open {p}OpenInstructionApplet 1");

			Assert.Contains("Code=VIS Description= Instructions=Walk the roof", Host.After(output, $"open {p}OpenInstructionApplet 1"));
		}
	}
}
