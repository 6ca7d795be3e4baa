<%@ Page Language="C#" AutoEventWireup="false" Inherits="WELNONO.UL_Lck_AcctCreation_Add" %>
<%@ Register TagPrefix="TT" Namespace="TTtext.FRW" Assembly="WELNONO" %>
<%@ Register TagPrefix="TD" Namespace="TTDateWeb.TTControl" Assembly="WELNONO" %>
<!DOCTYPE html>
<html>
<head>
    <title>Locker Account Creation</title>
    <script type="text/javascript" src="Scripts/WELNONO.js"></script>
</head>
<body>
<form id="frmMain" runat="server">
<h3><asp:Label id="LTXTPGCaption" runat="server" /></h3>
<div><input type="button" value="Add" onclick="FnTool('ADD')" /> <input type="button" value="Modify" onclick="FnTool('MODIFY')" /> <input type="button" value="Delete" onclick="FnTool('DELETE')" /> <input type="button" value="Authorise" onclick="FnTool('AUTHORISE')" /> <input type="button" value="View" onclick="FnTool('VIEW')" /> <input type="button" value="History" onclick="FnTool('HISTORY')" /> <input type="button" value="Draft" onclick="FnTool('DRAFT')" /> <input type="button" value="Save" onclick="FnTool('SAVE')" /> <input type="button" value="Save Draft" onclick="FnTool('SAVEDRAFT')" /> <input type="button" value="Print" onclick="FnTool('PRINT')" /> <input type="button" value="Clear" onclick="FnTool('CLEAR')" /> <input type="button" id="btnChildMnu" runat="server" value="Child Menu" /> <input type="button" id="BtnParent" runat="server" value="View Screen" /> <input type="button" id="BtnClose" runat="server" value="Close" /></div>
<table>
    <tr><td><asp:Label id="LTXTBrID" runat="server" /></td><td><TT:TTtext id="TXTBrID" runat="server" onchange="FnGetIt('TXTBrID','onchange')" /> <input type="button" id="TTFTXTBrID" runat="server" class="find" value="Find" onclick="FnGetIt('TXTBrID','onclick')" /> <asp:TextBox id="DTXTBrID" runat="server" ReadOnly="true" /></td></tr>
    <tr><td><asp:Label id="LLBLPrdID" runat="server" /></td><td><asp:TextBox id="LBLPrdID" runat="server" onchange="FnGetIt('LBLPrdID','onchange')" /> <asp:TextBox id="DLBLPrdID" runat="server" ReadOnly="true" /></td></tr>
    <tr><td><asp:Label id="LTXTAcctID" runat="server" /></td><td><TT:TTtext id="TXTAcctID" runat="server" onchange="FnGetIt('TXTAcctID','onchange')" /> <input type="button" id="TTFTXTAcctID" runat="server" class="find" value="Find" onclick="FnGetIt('TXTAcctID','onclick')" /> <asp:TextBox id="DTXTAcctID" runat="server" ReadOnly="true" /></td></tr>
    <tr><th colspan="2" align="left"><asp:Label id="LTXTGN_CustomerInfo" runat="server" /></th></tr>
    <tr><td><asp:Label id="LTXTCusBrID" runat="server" /></td><td><TT:TTtext id="TXTCusBrID" runat="server" onchange="FnGetIt('TXTCusBrID','onchange')" /> <input type="button" id="TTFTXTCusBrID" runat="server" class="find" value="Find" onclick="FnGetIt('TXTCusBrID','onclick')" /> <asp:TextBox id="DTXTCusBrID" runat="server" ReadOnly="true" /></td></tr>
    <tr><td><asp:Label id="LTXTCusID" runat="server" /></td><td><TT:TTtext id="TXTCusID" runat="server" onchange="FnGetIt('TXTCusID','onchange')" /> <input type="button" id="TTFTXTCusID" runat="server" class="find" value="Find" onclick="FnGetIt('TXTCusID','onclick')" /> <asp:TextBox id="DTXTCusID" runat="server" ReadOnly="true" /></td></tr>
    <tr><td><asp:Label id="LLBLAcctName" runat="server" /></td><td><asp:TextBox id="LBLAcctName" runat="server" /></td></tr>
    <tr><td><asp:Label id="LLBLDOB" runat="server" /></td><td><asp:TextBox id="LBLDOB" runat="server" /></td></tr>
    <tr><td><asp:Label id="LCHKAcctLevelAdd" runat="server" /></td><td><asp:CheckBox id="CHKAcctLevelAdd" runat="server" onclick="FnGetIt('CHKAcctLevelAdd','onclick')" /></td></tr>
    <tr><td><asp:Label id="LADDADDRESS" runat="server" /></td><td><input type="button" id="ADDADDRESS" runat="server" value="Address" onclick="FnAddAddress()" /></td></tr>
    <tr><th colspan="2" align="left"><asp:Label id="LTXTGN_AccountInfo" runat="server" /></th></tr>
    <tr><td><asp:Label id="LCBOAcctType" runat="server" /></td><td><asp:DropDownList id="CBOAcctType" runat="server"><asp:ListItem Value=""></asp:ListItem><asp:ListItem Value="S">Single</asp:ListItem><asp:ListItem Value="J">Joint</asp:ListItem></asp:DropDownList></td></tr>
    <tr><td><asp:Label id="LTTDOpeningDt_TEXT" runat="server" /></td><td><TD:TTDateWeb id="TTDOpeningDt" runat="server" onchange="FnGetIt('TTDOpeningDt','onchange')" /></td></tr>
    <tr><td><asp:Label id="LTTNTennureMonths" runat="server" /></td><td><TT:TTtext id="TTNTennureMonths" runat="server" onchange="FnGetIt('TTNTennureMonths','onchange')" /></td></tr>
    <tr><td><asp:Label id="LLBLExpiryDt" runat="server" /></td><td><asp:TextBox id="LBLExpiryDt" runat="server" /></td></tr>
    <tr><th colspan="2" align="left"><asp:Label id="LTXTGN_LockerInfo" runat="server" /></th></tr>
    <tr><td><asp:Label id="LTXTSize" runat="server" /></td><td><TT:TTtext id="TXTSize" runat="server" onchange="FnGetIt('TXTSize','onchange')" /> <input type="button" id="TTFTXTSize" runat="server" class="find" value="Find" onclick="FnGetIt('TXTSize','onclick')" /></td></tr>
    <tr><td><asp:Label id="LCBOCyID" runat="server" /></td><td><asp:DropDownList id="CBOCyID" runat="server"><asp:ListItem Value=""></asp:ListItem><asp:ListItem Value="INR">INR</asp:ListItem><asp:ListItem Value="USD">USD</asp:ListItem></asp:DropDownList></td></tr>
    <tr><td><asp:Label id="LCKLChargeId" runat="server" /></td><td><asp:CheckBoxList id="CKLChargeId" runat="server" RepeatDirection="Horizontal" /></td></tr>
    <tr><th colspan="2" align="left"><asp:Label id="LTXTGN_Remarks" runat="server" /></th></tr>
    <tr><td><asp:Label id="LMULRemarks" runat="server" /></td><td><asp:TextBox id="MULRemarks" runat="server" TextMode="MultiLine" Rows="3" /></td></tr>
</table>
<asp:Xml id="Xml2" runat="server" TransformSource="ChildMenu.xslt" Visible="false" />
<table><tr><td id="sbRecStatus" runat="server"></td><td id="sbRecModifiedStatus" runat="server"></td><td id="sbModifiedBy" runat="server"></td><td id="sbModifiedDate" runat="server"></td></tr></table>
<asp:Label id="msgvalue" runat="server" />
<input type="hidden" id="HDNScrMVal" runat="server" />
<input type="hidden" id="HDNMnuID" runat="server" />
<input type="hidden" id="HDNBusnsDate" runat="server" />
<input type="hidden" id="HDNOprBrID" runat="server" />
<input type="hidden" id="HDNAcctCharge" runat="server" />
<input type="hidden" id="HDNAddressHdn" runat="server" />
<input type="hidden" id="HDNAddressRdOnly" runat="server" />
<input type="hidden" id="HDNSafeID" runat="server" />
<input type="hidden" id="HDN_HDU_PK_ID" runat="server" />
<input type="hidden" id="HDN_URL" runat="server" />
<input type="hidden" id="HdnDynTlBrChange" runat="server" />
<input type="hidden" id="HDNDisableAll" runat="server" />
<input type="hidden" id="Hdnxml" runat="server" />
<input type="hidden" id="HdnPageQryStrVal" runat="server" />
<input type="hidden" id="ToolTxt" runat="server" />
<input type="text" id="txtGetIt" runat="server" style="display:none" />
<input type="button" id="btnGetIt" runat="server" style="display:none" />
<input type="button" id="btnToolHidden" runat="server" style="display:none" />
<input type="button" id="btnGHUHidden" runat="server" style="display:none" />
</form>
</body>
</html>
