<%@ Control Language="C#" Inherits="Welririx.AssetManagement.UsageArea.ComplexAssetLookup" %>
<wx:NavigationBar ID="NavigationBar1" runat="server" />
<wx:GroupBox ID="GBComplexLookup" Caption="Look up" runat="server">
  <wx:EditBox ID="EBUnitID" Caption="ID" Bind="Complex.ID" runat="server" />
  <wx:EditBox ID="EBDescription" Caption="Description" Bind="Complex.Description" runat="server" />
  <wx:EditBox ID="EBArea" Caption="Area" runat="server" />
  <wx:EditBox ID="EBSubArea" Caption="Sub area" runat="server" />
  <wx:EditBox ID="EBDistrict" Caption="District" runat="server" />
  <wx:EditBox ID="EBLocation" Caption="Location" runat="server" />
  <wx:EditBox ID="EBMapNo" Caption="Map number" runat="server" />
  <wx:EditBox ID="EBMiscType" Caption="Misc type" runat="server" />
  <wx:EditBox ID="EBServiceStatus" Caption="Service status" runat="server" />
  <wx:DropDownBox ID="ddbStatus" Caption="Status" runat="server" />
  <wx:Label ID="lblAddress" Text="Address" runat="server" />
  <wx:UserControlContainer ID="UserControlContainer2" runat="server" />
</wx:GroupBox>
<wx:SearchGridLayout ID="SearchGridLayout1" runat="server">
  <wx:Grid ID="gdSearch" Bind="SearchResults" runat="server">
    <wx:GridColumn ID="gridColumn1" Field="AssetKey" runat="server" />
    <wx:GridColumn Field="ID" runat="server" />
    <wx:GridColumn Field="Description" runat="server" />
  </wx:Grid>
  <wx:GridMapCoordinatorControl ID="GridMapCoordinatorControl1" runat="server" />
</wx:SearchGridLayout>
