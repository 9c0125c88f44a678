<%@ Control Language="C#" Inherits="Welririx.AssetManagement.UsageArea.CPLXViewer_Associated" %>
<wx:EditBox ID="EBInstalled" Caption="Installed" runat="server" />
<wx:EditBox ID="EBExpireDate" Caption="Expire date" runat="server" />
<wx:EditBox ID="EBExpiredBy" Caption="Expired by" runat="server" />
<wx:EditBox ID="EBServiceStatus" Caption="Service status" runat="server" />
<wx:EditBox ID="EBOwnership" Caption="Ownership" runat="server" />
<wx:EditBox ID="EBAsBuilt" Caption="As built" runat="server" />
<wx:AssetControl ID="ACSite" Caption="Site" runat="server" />
<wx:AssetControl ID="ACComplex" Caption="Complex" runat="server" />
<wx:AssetControl ID="ACUsageArea" Caption="Usage area" runat="server" />
<wx:AssetControl ID="ACSegment" Caption="Segment" runat="server" />
<wx:Grid ID="gdSafetyMessage" Caption="Safety messages" runat="server" />
