<%@ Control Language="C#" %>
<wx:Grid ID="gdComponents" Caption="Components" Bind="Complex.CPLXLinkComponents" runat="server">
  <wx:GridColumn Field="ComponentType.Code" runat="server" />
</wx:Grid>
