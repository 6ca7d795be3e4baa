// Toolbar buttons and GetIt fields of the locker screens post back through hidden server buttons.
function FnTool(StrAction) {
    document.getElementById('ToolTxt').value = StrAction;
    document.getElementById('btnToolHidden').click();
}

function FnGetIt(StrCtlName, StrEventName) {
    document.getElementById('txtGetIt').value = StrCtlName + '~' + StrEventName;
    document.getElementById('btnGetIt').click();
}

function FnAddAddress() {
    var hdn = document.getElementById('HDNAddressHdn');
    if (document.getElementById('HDNAddressRdOnly').value != 'Y') {
        var StrAddress = prompt('Account level address', hdn.value);
        if (StrAddress != null) hdn.value = StrAddress;
    }
    document.getElementById('btnGHUHidden').click();
}
