<%@ Control Language="C#" %>
<wx:GroupBox ID="GroupBox1" Caption="Structural" runat="server">
  <wx:EditBox ID="EBConstruction" Caption="Construction" runat="server" />
  <wx:EditBox ID="EBFloors" Caption="Floors" runat="server" />
  <wx:EditBox ID="EBFloorArea" Caption="Floor area" runat="server" />
</wx:GroupBox>
