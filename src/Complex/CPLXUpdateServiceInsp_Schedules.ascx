<%@ Control Language="C#" Inherits="Welririx.AssetManagement.UsageArea.CPLXUpdateServiceInsp_Schedules" %>
<wx:TabPage ID="tpInfo" Caption="Schedules" runat="server">
<wx:Grid ID="gEmpSchedule" Caption="Employees" runat="server" />
<wx:Grid ID="gCPLXSchedule" Caption="Asset" runat="server" />
<wx:Grid ID="gPeqSchedule" Caption="Portable equipment" runat="server" />
<wx:Grid ID="gEqSchedule" Caption="Equipment" runat="server" />
<wx:Grid ID="gVehSchedule" Caption="Vehicles" runat="server" />
<wx:Grid ID="gFeqSchedule" Caption="Fixed equipment" runat="server" />
<wx:Grid ID="gSortOrder" runat="server">
  <wx:GridColumn ID="gcSafetyMessageKey" runat="server" />
  <wx:GridColumn ID="gcSortOrder" runat="server" />
</wx:Grid>
</wx:TabPage>
