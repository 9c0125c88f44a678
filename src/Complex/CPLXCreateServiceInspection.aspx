<%@ Page Language="C#" Inherits="Welririx.AssetManagement.UsageArea.CPLXCreateServiceInspection" %>
<wx:NavigationBar ID="NavigationBar1" runat="server" />
<wx:GroupBox ID="InspTypeGroupBox" Caption="Inspection" runat="server">
  <wx:AssetControl ID="ACAsset" Caption="Asset" Bind="ServiceInsp.AssetKey" runat="server" />
  <wx:EditBox ID="inspTypeEditBox" Caption="Inspection type" Bind="ServiceInsp.InspectionType.InspectionType" Required="true" runat="server" />
  <wx:EditBox ID="inspType" Caption="Type" Bind="ServiceInsp.InspectionType.Description" runat="server" />
  <wx:EditBox ID="description" Caption="Description" Bind="ServiceInsp.Description" runat="server" />
  <wx:EditBox ID="ebPlanKey" Caption="Plan" runat="server" />
  <wx:EditBox ID="ebServiceRequest" Caption="Service request" runat="server" />
  <wx:EditBox ID="assetLengthEditBox" Caption="Length" runat="server" />
  <wx:DropDownBox ID="ddbLengthUOM" Caption="Length units" runat="server" />
  <wx:EditBox ID="assetWidthEditBox" Caption="Width" runat="server" />
  <wx:DropDownBox ID="ddbWidthUOM" Caption="Width units" runat="server" />
  <wx:Button ID="infoButton" Text="Info" Rule="InfoButton" runat="server" />
</wx:GroupBox>
<wx:GroupBox ID="scheduleGroupBox" Caption="Schedule" runat="server">
  <wx:EditBox ID="scheduledDateEditBox" Caption="Scheduled" Bind="ServiceInsp.ScheduledDate" runat="server" />
  <wx:EditBox ID="startDateEditBox" Caption="Started" Bind="ServiceInsp.StartDate" runat="server" />
  <wx:EditBox ID="completedDateEditBox" Caption="Completed" Bind="ServiceInsp.CompletedDate" runat="server" />
  <wx:EditBox ID="expireDateEditBox" Caption="Expires" Bind="ServiceInsp.ExpireDate" runat="server" />
  <wx:EditBox ID="crewEditBox" Caption="Crew" Bind="ServiceInsp.Crew" runat="server" />
  <wx:EditBox ID="crewLeaderEditBox" Caption="Crew leader" Bind="ServiceInsp.CrewLeader" runat="server" />
  <wx:EditBox ID="completedByEditBox" Caption="Completed by" Bind="ServiceInsp.CompletedBy" runat="server" />
</wx:GroupBox>
<wx:Grid ID="gdSampleUnits" Caption="Sample units" Bind="SampleUnits" runat="server">
  <wx:GridColumn ID="gridSampleKey" Field="SampleKey" runat="server" />
  <wx:GridColumn ID="gridUnitNumber" Field="UnitNumber" runat="server" />
  <wx:GridColumn ID="gridDesc" Field="Description" runat="server" />
  <wx:GridColumn ID="gridLength" Field="Length" runat="server" />
  <wx:GridColumn ID="gridWidth" Field="Width" runat="server" />
  <wx:GridColumn ID="gridArea" Field="Area" runat="server" />
</wx:Grid>
<wx:Grid ID="gdObservations" Caption="Observations" Bind="ServiceInspObservations" runat="server">
  <wx:GridColumn Field="Observation.ObservationCode" runat="server" />
  <wx:GridColumn Field="Severity.SeverityCode" runat="server" />
  <wx:GridColumn Field="Comment" runat="server" />
</wx:Grid>
<wx:GroupBox ID="CommentGroupBox" Caption="Comments" runat="server">
  <wx:HTMLComments ID="HTMLComments1" runat="server" />
  <wx:AttachmentsCtl ID="AttachmentsCtl1" runat="server" />
</wx:GroupBox>
<wx:Button ID="previous1Button" Text="Previous" runat="server" />
<wx:Button ID="saveButton" Text="Save" Rule="SaveRule" runat="server" />
<wx:Button ID="button2" Text="Observation search" Rule="ObsSearch" runat="server" />
<wx:Button ID="closeButton" Text="Close" runat="server" />
