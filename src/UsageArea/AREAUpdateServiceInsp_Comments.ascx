<%@ Control Language="C#" %>
<wx:HTMLComments ID="HTMLComments1" Caption="Comments" runat="server" />
