<%@ Page Language="C#" Inherits="Welririx.AssetManagement.UsageArea.UsageAreaAssetInfoViewer" %>
<wx:NavigationBar ID="NavigationBar1" runat="server" />
<wx:GroupBox ID="GroupBox1" Caption="UsageArea" runat="server">
  <wx:EditBox ID="EBUnitID" Caption="ID" Bind="UsageArea.ID" Required="true" runat="server" />
  <wx:EditBox ID="EBAssetDescription" Caption="Description" Bind="UsageArea.Description" runat="server" />
  <wx:DropDownBox ID="ddbAreaUOM" Caption="Area units" runat="server" />
  <wx:UCCBindOverride ID="uccBindOverride1" runat="server" />
  <wxp:AddressControl ID="uccAddress" Caption="Address" runat="server" />
</wx:GroupBox>
<wx:TabPane ID="TPViewer" runat="server">
  <wx:TabPage ID="tpLocation" Caption="Location" Method="Rule_swpLocation" runat="server" />
  <wx:TabPage ID="tpStructural" Caption="Structural" Method="Rule_swpStructural" runat="server" />
  <wx:TabPage ID="tpAssociated" Caption="Associated" Method="Rule_swpAssociated" runat="server" />
  <wx:TabPage ID="tpAttach" Caption="Attach" Method="Rule_swpAttach" runat="server" />
  <wx:TabPage ID="tpComments" Caption="Comments" Method="Rule_swpComments" runat="server" />
</wx:TabPane>
