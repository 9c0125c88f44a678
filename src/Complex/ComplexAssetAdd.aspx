<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<wx:NavigationBar ID="NavigationBar1" runat="server" />
<wx:GroupBox ID="GroupBox1" Caption="Add Complex" runat="server">
  <wx:EditBox ID="EBUnitID" Caption="ID" Bind="Complex.ID" Required="true" runat="server" />
  <wx:EditBox ID="EBAssetDescription" Caption="Description" Bind="Complex.Description" runat="server" />
  <wx:DropDownBox ID="ddbAreaUOM" Caption="Area units" runat="server" />
</wx:GroupBox>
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
<wx:Grid ID="gdComponents" Caption="Components" Bind="Complex.CPLXLinkComponents" runat="server">
  <wx:GridColumn Field="ComponentType.Code" runat="server" />
</wx:Grid>
