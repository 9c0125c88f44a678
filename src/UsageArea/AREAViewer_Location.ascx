<%@ Control Language="C#" Inherits="Welririx.AssetManagement.UsageArea.AREAViewer_Location" %>
<wx:GroupBox ID="GroupBox2" Caption="Location" runat="server">
  <wx:EditBox ID="EBArea" Caption="Area" runat="server" />
  <wx:EditBox ID="EBSubArea" Caption="Sub area" runat="server" />
  <wx:EditBox ID="EBDistrict" Caption="District" runat="server" />
  <wx:EditBox ID="EBLocation" Caption="Location" runat="server" />
  <wx:EditBox ID="EBMapNumber" Caption="Map number" runat="server" />
  <wx:EditBox ID="EBParcel" Caption="Parcel" runat="server" />
  <wx:EditBox ID="EBXCoordinate" Caption="X" runat="server" />
  <wx:EditBox ID="EBYCoordinate" Caption="Y" runat="server" />
  <wx:EditBox ID="EBZCoordinate" Caption="Z" runat="server" />
  <wxp:AddressControl ID="uccAddress" Caption="Address" runat="server" />
</wx:GroupBox>
