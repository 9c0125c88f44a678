<%@ Control Language="C#" Inherits="Welririx.AssetManagement.UsageArea.CPLXLookupServiceInsp" %>
<wx:NavigationBar ID="NavigationBar1" runat="server" />
<wx:GroupBox ID="GroupBox1" Caption="Look up inspections" runat="server">
  <wx:EditBox ID="ebInspNum" Caption="Number" runat="server" />
  <wx:EditBox ID="inspTypeEditBox" Caption="Inspection type" runat="server" />
  <wx:AssetControl ID="acAsset" Caption="Asset" runat="server" />
  <wx:SearchRange ID="srSchedDate" Caption="Scheduled" runat="server" />
  <wx:SearchRange ID="srCompDate" Caption="Completed" runat="server" />
</wx:GroupBox>
<wx:SearchGridLayout ID="SearchGridLayout1" runat="server">
  <wx:Grid ID="gLookupInsp" Bind="Inspections" runat="server">
    <wx:GridColumn Field="InspectionNumber" runat="server" />
    <wx:GridColumn Field="AssetKey" runat="server" />
    <wx:GridColumn Field="InspectionType.Description" runat="server" />
    <wx:GridColumn Field="Description" runat="server" />
  </wx:Grid>
</wx:SearchGridLayout>
