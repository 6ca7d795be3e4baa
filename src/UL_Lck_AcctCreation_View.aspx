<%@ Page Language="C#" AutoEventWireup="true" Inherits="WELNONO.UL_Lck_AcctCreation_View" %>
<%@ Register TagPrefix="TT" Namespace="TTtext.FRW" Assembly="WELNONO" %>
<!DOCTYPE html>
<html>
<head>
    <title>Locker Account Creation</title>
    <script type="text/javascript" src="Scripts/WELNONO.js"></script>
</head>
<body>
<form id="frmMain" runat="server">
<h3><asp:Label id="LTXTPGCaption" runat="server" /></h3>
<div><input type="button" value="View" onclick="FnTool('VIEW')" /> <input type="button" value="Clear" onclick="FnTool('CLEAR')" /></div>
<table>
    <tr><td><asp:Label id="LTXTBrID" runat="server" /></td><td><TT:TTtext id="TXTBrID" runat="server" onchange="FnGetIt('TXTBrID','onchange')" /> <input type="button" id="TTFTXTBrID" runat="server" class="find" value="Find" onclick="FnGetIt('TXTBrID','onclick')" /> <asp:TextBox id="DTXTBrID" runat="server" ReadOnly="true" /></td></tr>
    <tr><td><asp:Label id="LLBLPrdID" runat="server" /></td><td><asp:TextBox id="LBLPrdID" runat="server" onchange="FnGetIt('LBLPrdID','onchange')" /> <asp:TextBox id="DLBLPrdID" runat="server" ReadOnly="true" /></td></tr>
    <tr><td><asp:Label id="LTXTAcctID" runat="server" /></td><td><TT:TTtext id="TXTAcctID" runat="server" onchange="FnGetIt('TXTAcctID','onchange')" /> <input type="button" id="TTFTXTAcctID" runat="server" class="find" value="Find" onclick="FnGetIt('TXTAcctID','onclick')" /> <asp:TextBox id="DTXTAcctID" runat="server" ReadOnly="true" /></td></tr>
    <tr><th colspan="2" align="left"><asp:Label id="LTXTGN_CustomerInfo" runat="server" /></th></tr>
    <tr><td><asp:Label id="LVLBCusID" runat="server" /></td><td><asp:Label id="VLBCusID" runat="server" /></td></tr>
    <tr><td><asp:Label id="LVLBAcctName" runat="server" /></td><td><asp:Label id="VLBAcctName" runat="server" /></td></tr>
    <tr><td><asp:Label id="LVLBDOB" runat="server" /></td><td><asp:Label id="VLBDOB" runat="server" /></td></tr>
    <tr><td><asp:Label id="LCHKAcctLevelAdd" runat="server" /></td><td><asp:CheckBox id="CHKAcctLevelAdd" runat="server" onclick="FnGetIt('CHKAcctLevelAdd','onclick')" /></td></tr>
    <tr><td><asp:Label id="LADDADDRESS" runat="server" /></td><td><asp:Label id="VLBADDRESS" runat="server" /></td></tr>
    <tr><th colspan="2" align="left"><asp:Label id="LTXTGN_AccountInfo" runat="server" /></th></tr>
    <tr><td><asp:Label id="LVLBAcctType" runat="server" /></td><td><asp:Label id="VLBAcctType" runat="server" /></td></tr>
    <tr><td><asp:Label id="LVLBOpeningDt" runat="server" /></td><td><asp:Label id="VLBOpeningDt" runat="server" /></td></tr>
    <tr><td><asp:Label id="LVLBTennureMonths" runat="server" /></td><td><asp:Label id="VLBTennureMonths" runat="server" /></td></tr>
    <tr><td><asp:Label id="LVLBExpiryDt" runat="server" /></td><td><asp:Label id="VLBExpiryDt" runat="server" /></td></tr>
    <tr><th colspan="2" align="left"><asp:Label id="LTXTGN_LockerInfo" runat="server" /></th></tr>
    <tr><td><asp:Label id="LVLBSize" runat="server" /></td><td><asp:Label id="VLBSize" runat="server" /></td></tr>
    <tr><td><asp:Label id="LVLBCyID" runat="server" /></td><td><asp:Label id="VLBCyID" runat="server" /></td></tr>
    <tr><td><asp:Label id="LVLBChargeId" runat="server" /></td><td><asp:Label id="VLBChargeId" runat="server" /></td></tr>
    <tr><th colspan="2" align="left"><asp:Label id="LTXTGN_Remarks" runat="server" /></th></tr>
    <tr><td><asp:Label id="LMULRemarks" runat="server" /></td><td><asp:TextBox id="MULRemarks" runat="server" TextMode="MultiLine" Rows="3" /></td></tr>
</table>
<table><tr><td id="sbRecStatus" runat="server"></td><td id="sbRecModifiedStatus" runat="server"></td><td id="sbModifiedBy" runat="server"></td><td id="sbModifiedDate" runat="server"></td></tr></table>
<asp:Label id="msgvalue" runat="server" />
<input type="hidden" id="HdnPageQryStrVal" runat="server" />
<input type="hidden" id="ToolTxt" runat="server" />
<input type="hidden" id="txtGetIt" runat="server" />
<input type="button" id="btnGetIt" runat="server" style="display:none" onserverclick="btnGetIt_ServerClick" />
<input type="button" id="btnToolHidden" runat="server" style="display:none" onserverclick="btnToolHidden_ServerClick" />
</form>
</body>
</html>
