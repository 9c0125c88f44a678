<%@ Control Language="C#" %>
<wx:AttachmentsCtl ID="AttachmentsCtl1" Caption="Attachments" runat="server" />
