<%@ Page Language="C#" AutoEventWireup="true" Inherits="WELNONO.UL_LckChgPwd_Add" %>
<%@ Register TagPrefix="TT" Namespace="TTtext.FRW" Assembly="WELNONO" %>
<!DOCTYPE html>
<html>
<head>
    <title>Locker PassWord Change</title>
    <script type="text/javascript" src="Scripts/WELNONO.js"></script>
</head>
<body>
<form id="frmMain" runat="server">
<h3><asp:Label id="LTXTPGCaption" runat="server" /></h3>
<div><input type="button" value="Save" onclick="FnTool('SAVE')" /> <input type="button" value="Clear" onclick="FnTool('CLEAR')" /></div>
<table>
    <tr><td><asp:Label id="LTXTBrID" runat="server" /></td><td><TT:TTtext id="TXTBrID" runat="server" onchange="FnGetIt('TXTBrID','onchange')" /> <input type="button" id="TTFTXTBrID" runat="server" class="find" value="Find" onclick="FnGetIt('TXTBrID','onclick')" /> <asp:TextBox id="DTXTBrID" runat="server" ReadOnly="true" /></td></tr>
    <tr><td><asp:Label id="LLBLPrdID" runat="server" /></td><td><asp:TextBox id="LBLPrdID" runat="server" onchange="FnGetIt('LBLPrdID','onchange')" /> <asp:TextBox id="DLBLPrdID" runat="server" ReadOnly="true" /></td></tr>
    <tr><td><asp:Label id="LTXTAcctID" runat="server" /></td><td><TT:TTtext id="TXTAcctID" runat="server" onchange="FnGetIt('TXTAcctID','onchange')" /> <input type="button" id="TTFTXTAcctID" runat="server" class="find" value="Find" onclick="FnGetIt('TXTAcctID','onclick')" /> <asp:TextBox id="DTXTAcctID" runat="server" ReadOnly="true" /></td></tr>
    <tr><td><asp:Label id="LLBLAcctName" runat="server" /></td><td><asp:TextBox id="LBLAcctName" runat="server" /></td></tr>
    <tr><td><asp:Label id="LLBLOpeningDt" runat="server" /></td><td><asp:TextBox id="LBLOpeningDt" runat="server" /></td></tr>
    <tr><td><asp:Label id="LLBLExpiryDt" runat="server" /></td><td><asp:TextBox id="LBLExpiryDt" runat="server" /></td></tr>
    <tr><td><asp:Label id="LLBLAccStatus" runat="server" /></td><td><asp:TextBox id="LBLAccStatus" runat="server" /></td></tr>
    <tr><td><asp:Label id="LLBLPassword" runat="server" /></td><td><asp:TextBox id="LBLPassword" runat="server" /></td></tr>
    <tr><td><asp:Label id="LTXTNewPassWord" runat="server" /></td><td><TT:TTtext id="TXTNewPassWord" runat="server" /></td></tr>
    <tr><td><asp:Label id="LMULRemarks" runat="server" /></td><td><asp:TextBox id="MULRemarks" runat="server" TextMode="MultiLine" Rows="3" /></td></tr>
</table>
<table><tr><td id="sbRecStatus" runat="server"></td><td id="sbRecModifiedStatus" runat="server"></td><td id="sbModifiedBy" runat="server"></td><td id="sbModifiedDate" runat="server"></td></tr></table>
<asp:Label id="msgvalue" runat="server" />
<input type="hidden" id="HDNOprBrID" runat="server" />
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
