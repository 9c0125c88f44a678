<%@ Control Language="C#" Inherits="Welririx.AssetManagement.UsageArea.CPLXUpdateServiceInsp" %>
<wx:GroupBox ID="GroupBox1" Caption="Inspection" runat="server">
  <wx:EditBox ID="ebInspKey" Caption="Number" Bind="ServiceInsp.InspectionNumber" runat="server" />
  <wx:EditBox ID="inspTypeEditBox" Caption="Inspection type" Bind="ServiceInspType.Code" runat="server" />
  <wx:AssetControl ID="ACAsset" Caption="Asset" Bind="ServiceInsp.AssetKey" runat="server" />
  <wx:EditBox ID="assetLengthEditBox" Caption="Length" runat="server" />
  <wx:DropDownBox ID="ddbLengthUOM" Caption="Length units" runat="server" />
  <wx:EditBox ID="assetWidthEditBox" Caption="Width" runat="server" />
  <wx:DropDownBox ID="ddbWidthUOM" Caption="Width units" runat="server" />
  <wx:EditBox ID="ebPlanKey" Caption="Plan" runat="server" />
  <wx:Button ID="infoButton" Text="Info" Rule="InfoButton" runat="server" />
</wx:GroupBox>
<wx:GroupBox ID="GroupBox2" Caption="Schedule" runat="server">
  <wx:EditBox ID="scheduledDateEditBox" Caption="Scheduled" Bind="ServiceInsp.ScheduledDate" runat="server" />
  <wx:EditBox ID="startDateEditBox" Caption="Started" Bind="ServiceInsp.StartDate" runat="server" />
  <wx:EditBox ID="completedDateEditBox" Caption="Completed" Bind="ServiceInsp.CompletedDate" runat="server" />
  <wx:EditBox ID="expireDateEditBox" Caption="Expires" Bind="ServiceInsp.ExpireDate" runat="server" />
  <wx:EditBox ID="crewEditBox" Caption="Crew" Bind="ServiceInsp.Crew" runat="server" />
  <wx:EditBox ID="crewLeaderEditBox" Caption="Crew leader" Bind="ServiceInsp.CrewLeader" runat="server" />
  <wx:EditBox ID="completedByEditBox" Caption="Completed by" Bind="ServiceInsp.CompletedBy" runat="server" />
</wx:GroupBox>
<wx:Grid ID="GridIndexes" Caption="Indexes" Bind="IndexHistories" runat="server">
  <wx:GridColumn ID="gcSafetyMessageKey" Field="Index.IndexCode" runat="server" />
  <wx:GridColumn ID="gcSortOrder" Field="Value" runat="server" />
</wx:Grid>
<wx:Grid ID="gdSafetyMessage" Caption="Safety messages" runat="server" />
<wx:GroupBox ID="CommentGroupBox" Caption="Comments" runat="server">
  <wx:HTMLComments ID="HTMLComments1" runat="server" />
  <wx:AttachmentsCtl ID="AttachmentsCtl1" runat="server" />
</wx:GroupBox>
<wx:TabPane ID="TPInspection" runat="server">
  <wx:TabPage ID="tpInformation" Caption="Information" Method="SwapRule_Information" runat="server" />
  <wx:TabPage ID="tpSafety" Caption="Safety" Method="SwapRule_Safety" runat="server" />
  <wx:TabPage ID="tpAttachments" Caption="Attachments" Method="SwapRule_Attachments" runat="server" />
  <wx:TabPage ID="tpComments" Caption="Comments" Method="SwapRule_Comments" runat="server" />
  <wx:TabPage ID="tpUsage" Caption="Usage" Method="SwapRule_Usage" runat="server" />
  <wx:TabPage ID="tpSchedules" Caption="Schedules" Method="SwapRule_Schedules" runat="server" />
</wx:TabPane>
