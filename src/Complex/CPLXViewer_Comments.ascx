<%@ Control Language="C#" %>
<wx:GroupBox ID="GroupBox1" Caption="Comments" runat="server">
  <wx:HTMLComments ID="HTMLComments1" Caption="Comments" runat="server" />
</wx:GroupBox>
