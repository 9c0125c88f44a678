<%@ Control Language="C#" %>
<wx:Grid ID="gdResourceUsage" Caption="Resource usage" runat="server" />
