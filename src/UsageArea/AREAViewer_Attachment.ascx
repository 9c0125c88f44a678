<%@ Control Language="C#" %>
<wx:GroupBox ID="GroupBox1" Caption="Attachments" runat="server">
  <wx:AttachmentsCtl ID="AttachmentsCtl1" Caption="Attachments" runat="server" />
</wx:GroupBox>
