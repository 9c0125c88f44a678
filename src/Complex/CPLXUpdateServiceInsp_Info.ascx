<%@ Control Language="C#" Inherits="Welririx.AssetManagement.UsageArea.CPLXUpdateServiceInsp_Info" %>
<wx:TabPage ID="tpInfo" Caption="Information" runat="server">
<wx:GroupBox ID="scheduleGroupBox" Caption="Schedule" runat="server">
  <wx:EditBox ID="scheduledDateEditBox" Caption="Scheduled" Bind="ServiceInsp.ScheduledDate" runat="server" />
  <wx:EditBox ID="startDateEditBox" Caption="Started" Bind="ServiceInsp.StartDate" runat="server" />
  <wx:EditBox ID="completedDateEditBox" Caption="Completed" Bind="ServiceInsp.CompletedDate" runat="server" />
  <wx:EditBox ID="expireDateEditBox" Caption="Expires" Bind="ServiceInsp.ExpireDate" runat="server" />
  <wx:EditBox ID="crewEditBox" Caption="Crew" Bind="ServiceInsp.Crew" runat="server" />
  <wx:EditBox ID="crewLeaderEditBox" Caption="Crew leader" Bind="ServiceInsp.CrewLeader" runat="server" />
  <wx:EditBox ID="completedByEditBox" Caption="Completed by" Bind="ServiceInsp.CompletedBy" runat="server" />
  <wx:EditBox ID="ebPlanKey" Caption="Plan" runat="server" />
</wx:GroupBox>
<wx:Grid ID="GridIndexes" Caption="Indexes" Bind="IndexHistories" runat="server">
  <wx:GridColumn ID="gcSafetyMessageKey" Field="Index.IndexCode" runat="server" />
  <wx:GridColumn ID="gcSortOrder" Field="Value" runat="server" />
</wx:Grid>
</wx:TabPage>
