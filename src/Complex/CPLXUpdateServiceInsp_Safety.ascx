<%@ Control Language="C#" %>
<wx:Grid ID="gdSafetyMessage" Caption="Safety messages" runat="server" />
