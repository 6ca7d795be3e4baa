<%@ Page Language="C#" AutoEventWireup="true" Inherits="WELNONO.UL_LCKRenwCls_Add" %>
<%@ Register TagPrefix="TT" Namespace="TTtext.FRW" Assembly="WELNONO" %>
<!DOCTYPE html>
<html>
<head>
    <title>Locker Renewal/Closure</title>
    <script type="text/javascript" src="Scripts/WELNONO.js"></script>
</head>
<body>
<form id="frmMain" runat="server">
<h3>Locker Renewal/Closure</h3>
<div><input type="button" value="Save" onclick="FnTool('SAVE')" /> <input type="button" value="Clear" onclick="FnTool('CLEAR')" /></div>
<table>
    <tr><td>Branch ID</td><td><TT:TTtext id="TXTBrID" runat="server" onchange="FnGetIt('TXTBrID','onchange')" /> <input type="button" id="TTFTXTBrID" runat="server" class="find" value="Find" onclick="FnGetIt('TXTBrID','onclick')" /> <asp:TextBox id="DTXTBrID" runat="server" ReadOnly="true" /></td></tr>
    <tr><td>Product ID</td><td><asp:TextBox id="LBLPrdID" runat="server" onchange="FnGetIt('LBLPrdID','onchange')" /> <asp:TextBox id="DLBLPrdID" runat="server" ReadOnly="true" /></td></tr>
    <tr><td>Account ID</td><td><TT:TTtext id="TXTAcctID" runat="server" onchange="FnGetIt('TXTAcctID','onchange')" /> <input type="button" id="TTFTXTAcctID" runat="server" class="find" value="Find" onclick="FnGetIt('TXTAcctID','onclick')" /> <asp:TextBox id="DTXTAcctID" runat="server" ReadOnly="true" /></td></tr>
    <tr><td>Account Name</td><td><asp:TextBox id="LBLAcctName" runat="server" /></td></tr>
    <tr><td>Account Status</td><td><asp:DropDownList id="CBOAccStatus" runat="server"><asp:ListItem Value=""></asp:ListItem><asp:ListItem Value="O">Open</asp:ListItem><asp:ListItem Value="R">Renew</asp:ListItem><asp:ListItem Value="C">Close</asp:ListItem></asp:DropDownList></td></tr>
    <tr><td>Opening Date</td><td><asp:TextBox id="LBLOpeningDt" runat="server" /></td></tr>
    <tr><td>Period in Months</td><td><TT:TTtext id="TTNTennureMonths" runat="server" /></td></tr>
    <tr><td>Expiry Date</td><td><asp:TextBox id="LBLExpiryDt" runat="server" /></td></tr>
    <tr><td>Remarks</td><td><asp:TextBox id="MULRemarks" runat="server" TextMode="MultiLine" Rows="3" /></td></tr>
</table>
<table><tr><td id="sbRecStatus" runat="server"></td><td id="sbRecModifiedStatus" runat="server"></td><td id="sbModifiedBy" runat="server"></td><td id="sbModifiedDate" runat="server"></td></tr></table>
<asp:Label id="msgvalue" runat="server" />
<input type="hidden" id="HDNOprBrID" runat="server" />
<input type="hidden" id="HDNPrevStatus" runat="server" />
<input type="hidden" id="HDNPrevExpDate" runat="server" />
<input type="hidden" id="HDNBusnsDate" runat="server" />
<input type="hidden" id="HDN_HDU_PK_ID" runat="server" />
<input type="hidden" id="HDN_URL" runat="server" />
<input type="hidden" id="HdnDynTlBrChange" runat="server" />
<input type="hidden" id="Hdnxml" runat="server" />
<input type="hidden" id="HdnPageQryStrVal" runat="server" />
<input type="hidden" id="ToolTxt" runat="server" />
<input type="hidden" id="txtGetIt" runat="server" />
<input type="button" id="btnGetIt" runat="server" style="display:none" onserverclick="btnGetIt_ServerClick" />
<input type="button" id="btnToolHidden" runat="server" style="display:none" onserverclick="btnToolHidden_ServerClick" />
</form>
</body>
</html>
