/*
 * A partial ASP.NET page class keeps references to its server controls in private fields and
 * exposes some of them through virtual properties. Properties for buttons with a server-side click
 * handler move that handler from the old button to the new one whenever the property is assigned.
 * The constructor subscribes the page's Init, Load, PreRender and Unload handlers, builds the
 * helper objects the page works with, and sets its defaults. These defaults are a delimiter, an
 * empty error-message envelope, the override and child-page flags, and the names of the view and
 * add pages.
 */
namespace WELNONO
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    
    using Microsoft.VisualBasic;
    using System.Web;
    using System.Web.Services;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using WELNONO.OM_Locker;
    
    using WELNONOFRW.FRW.TTAuditTrail;
    
    public partial class UL_Lck_AcctCreation_Add : System.Web.UI.Page
    {
        /// <summary>
        /// Backing fields for the page's controls. The buttons among them that handle server clicks
        /// have their handlers attached and detached through the matching property setters below,
        /// not by direct assignment to these fields.
        /// </summary>
        private HtmlInputButton _btnChildMnu;
        private HtmlInputButton _BtnParent;
        private HtmlInputButton _BtnClose;
        private HtmlInputButton _BtnHome;
        private HtmlInputButton _BtnLogout;
        private HtmlInputButton _BtnExit;
        private HtmlInputButton _BtnHelp;
        private HtmlInputButton _btnGetIt;
        private global::System.Web.UI.WebControls.Xml _Xml1;
        private global::System.Web.UI.WebControls.Xml _Xml2;
        private global::System.Web.UI.WebControls.Label _msgvalue;
        private HtmlInputButton _btnGHUHidden;
        private HtmlInputHidden _HDNCommon;
        private HtmlInputHidden _HdnPageQryStrVal;
        private HtmlInputHidden _HdnScrType;
        private HtmlInputHidden _HdnErrMsgvalue;
        private HtmlInputButton _btnHdnErrMsg;
        private HtmlInputText _txtGetIt;
        private HtmlInputButton _btnToolHidden;
        private HtmlInputHidden _ToolTxt;
        private HtmlInputHidden _PrevToolTxt;
        private HtmlInputHidden _HdnErrMsgTxt;
        private HtmlInputHidden _HdnMenuID;
        private HtmlInputHidden _HdnScreenID;
        private HtmlInputHidden _Hdnxml;
        private HtmlInputHidden _hdndt;
        private global::System.Web.UI.WebControls.Label _LBLCmpName;
        private HtmlTableCell _tdMenuPath;
        private HtmlTableCell _tdBankName;
        private HtmlTableCell _tdPrdDesc;
        private HtmlTableCell _tdBusDt;
        private HtmlTableCell _sbModifiedBy;
        private HtmlTableCell _sbModifiedDate;
        private HtmlTableCell _sbRecStatus;
        private HtmlTableCell _sbRecModifiedStatus;
        private HtmlTableCell _sbUsrPnl;
        private HtmlTableCell _sbDatePnl;
        private HtmlTableCell _sbOprTag;
        private global::System.Web.UI.WebControls.Label _sbProcess;
        private HtmlInputHidden _HdnStrTag;
        private HtmlInputHidden _HDN_HDU_PK_ID;
        private HtmlInputHidden _HdnDynTlBrChange;
        private HtmlInputHidden _HDN_URL;
        private HtmlInputHidden _HDNDisableAll;
        /// <summary>
        /// Fields from here on back the controls of the account form itself: the selection lists,
        /// text boxes, hidden inputs and the label pairs for each field.
        /// </summary>
        private HtmlInputButton _ADDADDRESS;
        private DropDownList _CBOAcctType;
        private DropDownList _CBOCyID;
        private CheckBox _CHKAcctLevelAdd;
        private CheckBoxList _CKLChargeId;
        private TextBox _DLBLPrdID;
        private TextBox _DTXTAcctID;
        private TextBox _DTXTBrID;
        private TextBox _DTXTCusBrID;
        private TextBox _DTXTCusID;
        private HtmlInputHidden _HDNAcctCharge;
        private HtmlInputHidden _HDNAddressHdn;
        private HtmlInputHidden _HDNAddressRdOnly;
        private HtmlInputHidden _HDNBusnsDate;
        private HtmlInputHidden _HDNMnuID;
        private HtmlInputHidden _HDNOprBrID;
        private HtmlInputHidden _HDNSafeID;
        private HtmlInputHidden _HDNScrMVal;
        private global::System.Web.UI.WebControls.Label _LADDADDRESS;
        private TextBox _LBLAcctName;
        private TextBox _LBLDOB;
        private TextBox _LBLExpiryDt;
        private TextBox _LBLPrdID;
        private global::System.Web.UI.WebControls.Label _LCBOAcctType;
        private global::System.Web.UI.WebControls.Label _LCBOCyID;
        private global::System.Web.UI.WebControls.Label _LCHKAcctLevelAdd;
        private global::System.Web.UI.WebControls.Label _LCKLChargeId;
        private global::System.Web.UI.WebControls.Label _LLBLAcctName;
        private global::System.Web.UI.WebControls.Label _LLBLDOB;
        private global::System.Web.UI.WebControls.Label _LLBLExpiryDt;
        private global::System.Web.UI.WebControls.Label _LLBLPrdID;
        private global::System.Web.UI.WebControls.Label _LMULRemarks;
        private global::System.Web.UI.WebControls.Label _LTTDOpeningDt_TEXT;
        private global::System.Web.UI.WebControls.Label _LTTNTennureMonths;
        private global::System.Web.UI.WebControls.Label _LTXTAcctID;
        private global::System.Web.UI.WebControls.Label _LTXTBrID;
        private global::System.Web.UI.WebControls.Label _LTXTCusBrID;
        private global::System.Web.UI.WebControls.Label _LTXTCusID;
        private global::System.Web.UI.WebControls.Label _LTXTSize;
        private TextBox _MULRemarks;
        /// <summary>
        /// Date entry control for the opening date; it comes from the TTDateWeb library rather than
        /// the standard WebControls set.
        /// </summary>
        private global::TTDateWeb.TTControl.TTDateWeb _TTDOpeningDt;
        private HtmlInputButton _TTFTXTAcctID;
        private HtmlInputButton _TTFTXTBrID;
        private HtmlInputButton _TTFTXTCusBrID;
        private HtmlInputButton _TTFTXTCusID;
        private HtmlInputButton _TTFTXTSize;
        /// <summary>
        /// Text inputs from the TTtext library, used for the tenure months, the account, branch,
        /// customer branch, customer and size fields.
        /// </summary>
        private global::TTtext.FRW.TTtext _TTNTennureMonths;
        private global::TTtext.FRW.TTtext _TXTAcctID;
        private global::TTtext.FRW.TTtext _TXTBrID;
        private global::TTtext.FRW.TTtext _TXTCusBrID;
        private global::TTtext.FRW.TTtext _TXTCusID;
        private global::TTtext.FRW.TTtext _TXTSize;
        private global::System.Web.UI.WebControls.Label _VCBOAcctType;
        private global::System.Web.UI.WebControls.Label _VLBLExpiryDt;
        private global::System.Web.UI.WebControls.Label _VLBLPrdID;
        private global::System.Web.UI.WebControls.Label _VTTDOpeningDt_TEXT;
        private global::System.Web.UI.WebControls.Label _VTTNTennureMonths;
        private global::System.Web.UI.WebControls.Label _VTXTAcctID;
        private global::System.Web.UI.WebControls.Label _VTXTBrID;
        private global::System.Web.UI.WebControls.Label _VTXTCusBrID;
        private global::System.Web.UI.WebControls.Label _VTXTCusID;
        private global::System.Web.UI.WebControls.Label _VTXTSize;
        private global::System.Web.UI.WebControls.Label _LTXTPGCaption;
        private global::System.Web.UI.WebControls.Label _LTXTGN_CustomerInfo;
        private global::System.Web.UI.WebControls.Label _LTXTGN_LockerInfo;
        private global::System.Web.UI.WebControls.Label _LTXTGN_AccountInfo;
        private global::System.Web.UI.WebControls.Label _LTXTGN_Remarks;
        private HtmlInputButton _btnHidden;
        private HtmlGenericControl _divDet;
        private HtmlGenericControl _divKeyF;
        
        /// <summary>
        /// Non-control state follows: helper objects created in the constructor and strings and
        /// flags read by the page's handlers.
        /// </summary>
        private object designerPlaceholderDeclaration;
        /// <summary>
        /// UI helper created in the constructor; the constructor also reads the delimiter from it,
        /// so it must exist before StrSeperator is set.
        /// </summary>
        private clsUIFunctions objUIFunctions;
        /// <summary>
        /// Separator text returned by objUIFunctions.FnGetDelimiter for the key "GetIt", fixed once
        /// per page instance in the constructor.
        /// </summary>
        private string StrSeperator;
        private string strlang;
        /// <summary>
        /// Starts as an empty DataSet in the constructor, so code that reads it never sees null
        /// unless it is replaced.
        /// </summary>
        private DataSet dsXML;
        /// <summary>
        /// Starts as an empty ERRMSG element rather than null or an empty string, so later text can
        /// be placed inside the element.
        /// </summary>
        private string StrErrMsg;
        /// <summary>
        /// Starts false in the constructor.
        /// </summary>
        private bool blnAllowOverride;
        private string StrRtnErrMsg;
        private string StrXmlCaption;
        private string StrDetXmlSchema;
        private DataSet dsFlds;
        private DAL_AuditTrial objAudTrl;
        private WELNONO.SAM.ClsSecurity objSecurity;
        private WELNONO.DAL_WELNONO.clsWELNONO ObjWELNONO;
        private WELNONOFRW.FRW.TTXMLMessage.clsXMLMessage objXmlMsg;
        private OM_MainPage ObjOmMgr;
        /// <summary>
        /// Array of Visual Basic Collection objects; it is not created in the constructor and stays
        /// null until assigned.
        /// </summary>
        private Microsoft.VisualBasic.Collection[] ColnEntVar;
        private string StrScrType;
        private OM_AcctCreation objOMan;
        /// <summary>
        /// Not set in the constructor, so it keeps the C# default of false until assigned. Compare
        /// blnHasChildPage, which starts true.
        /// </summary>
        private bool IsChildPage;
        private string ActionTag;
        private WELNONOFRW.FRW.TTErrorHandler.ErrorHandler objErr;
        private WELNONOFRW.FRW.TTDeveloper.StrManip objTdll;
        private WELNONOFRW.FRW.TTDeveloper.Encoder objEncoder;
        /// <summary>
        /// Set to true in the constructor.
        /// </summary>
        private bool blnHasChildPage;
        /// <summary>
        /// The constructor sets this to the view page name, UL_Lck_AcctCreation_View.aspx, and
        /// StrAddPageName to this page's own name.
        /// </summary>
        private string StrOpenPageName;
        private string StrAddPageName;
        
        /// <summary>
        /// Runs before any page lifecycle event, so the handlers it subscribes below are in place
        /// when ASP.NET raises Init, then Load, then PreRender and, after rendering, Unload.
        /// </summary>
        public UL_Lck_AcctCreation_Add()
        {
            // Handlers are subscribed here in code, not by method name, so renaming or removing
            // one of these lines stops that lifecycle step from reaching its handler.
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(this.Page_PreRender);
            this.Unload += new EventHandler(this.Page_Unload);
            // Created first because the next statement calls FnGetDelimiter on it; swapping the
            // two lines would throw a NullReferenceException.
            this.objUIFunctions = new clsUIFunctions();
            this.StrSeperator = this.objUIFunctions.FnGetDelimiter("GetIt");
            this.dsXML = new DataSet();
            // Empty error envelope, the starting value before any message is added.
            this.StrErrMsg = "<ERRMSG></ERRMSG>";
            // Starts false.
            this.blnAllowOverride = false;
            // Helper objects for audit trail, security, data access, XML messages, the main page,
            // account creation, error handling, string handling and encoding. Each page instance
            // creates its own, so no state in them is shared between requests through these
            // fields.
            this.objAudTrl = new DAL_AuditTrial();
            this.objSecurity = new WELNONO.SAM.ClsSecurity();
            this.ObjWELNONO = new WELNONO.DAL_WELNONO.clsWELNONO();
            this.objXmlMsg = new WELNONOFRW.FRW.TTXMLMessage.clsXMLMessage();
            this.ObjOmMgr = new OM_MainPage();
            this.objOMan = new OM_AcctCreation();
            this.objErr = new WELNONOFRW.FRW.TTErrorHandler.ErrorHandler();
            this.objTdll = new WELNONOFRW.FRW.TTDeveloper.StrManip();
            this.objEncoder = new WELNONOFRW.FRW.TTDeveloper.Encoder();
            // Starts true, unlike IsChildPage, which keeps its default of false.
            this.blnHasChildPage = true;
            // View page name, kept next to the page's own name so handlers can refer to either by
            // field.
            this.StrOpenPageName = "UL_Lck_AcctCreation_View.aspx";
            this.StrAddPageName = "UL_Lck_AcctCreation_Add.aspx";
        }
        
        #region Web Form Designer Generated Code
        
        /// <summary>
        /// Empty body; the designer pattern calls it, but it does no work.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
        }
        
        /// <summary>
        /// Setter pattern used by btnChildMnu, BtnParent, BtnClose, btnGetIt and btnGHUHidden. The
        /// handler is removed from the previous button before the field is replaced, then added to
        /// the new one. The setter is marked Synchronized, so it holds a lock on the page instance
        /// while it runs.
        /// </summary>
        protected virtual HtmlInputButton btnChildMnu
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._btnChildMnu;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate for the same method and target compares equal to the one already
                // attached, so the -= below removes the existing subscription even though this is
                // a different delegate object.
                EventHandler ob = new EventHandler(this.btnChildMnu_ServerClick);
                // Null check keeps the first assignment from throwing, when no button has been
                // stored yet.
                if ((this._btnChildMnu != null))
                {
                    // Without this removal, assigning the same button twice would subscribe the
                    // handler twice and run it twice per click. Example: the first set adds one
                    // subscription; the second set removes it, then adds it again, leaving one.
                    this._btnChildMnu.ServerClick -= ob;
                }
                // Field is replaced between the detach and the attach, so the handler never stays
                // on a button the page no longer references.
                this._btnChildMnu = value;
                // Assigning null detaches the handler from the old button and leaves the field
                // null, with nothing attached.
                if ((this._btnChildMnu != null))
                {
                    this._btnChildMnu.ServerClick += ob;
                }
            }
        }
        
        /// <summary>
        /// Same detach-and-attach pattern, wiring BtnParent_ServerClick to the parent button's
        /// ServerClick event.
        /// </summary>
        protected virtual HtmlInputButton BtnParent
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._BtnParent;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ob = new EventHandler(this.BtnParent_ServerClick);
                if ((this._BtnParent != null))
                {
                    this._BtnParent.ServerClick -= ob;
                }
                this._BtnParent = value;
                if ((this._BtnParent != null))
                {
                    this._BtnParent.ServerClick += ob;
                }
            }
        }
        
        /// <summary>
        /// Same pattern, wiring BtnClose_ServerClick to the close button.
        /// </summary>
        protected virtual HtmlInputButton BtnClose
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._BtnClose;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ob = new EventHandler(this.BtnClose_ServerClick);
                if ((this._BtnClose != null))
                {
                    this._BtnClose.ServerClick -= ob;
                }
                this._BtnClose = value;
                if ((this._BtnClose != null))
                {
                    this._BtnClose.ServerClick += ob;
                }
            }
        }
        
        /// <summary>
        /// Home, logout, exit and help buttons only store the control; their setters attach no
        /// server-side click handler.
        /// </summary>
        protected virtual HtmlInputButton BtnHome
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._BtnHome;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._BtnHome = value;
            }
        }
        
        protected virtual HtmlInputButton BtnLogout
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._BtnLogout;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._BtnLogout = value;
            }
        }
        
        protected virtual HtmlInputButton BtnExit
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._BtnExit;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._BtnExit = value;
            }
        }
        
        protected virtual HtmlInputButton BtnHelp
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._BtnHelp;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._BtnHelp = value;
            }
        }
        
        /// <summary>
        /// Same pattern, wiring btnGetIt_ServerClick to the button's ServerClick event.
        /// </summary>
        protected virtual HtmlInputButton btnGetIt
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._btnGetIt;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ob = new EventHandler(this.btnGetIt_ServerClick);
                if ((this._btnGetIt != null))
                {
                    this._btnGetIt.ServerClick -= ob;
                }
                this._btnGetIt = value;
                if ((this._btnGetIt != null))
                {
                    this._btnGetIt.ServerClick += ob;
                }
            }
        }
        
        /// <summary>
        /// XML controls and the message label only store the control; no event is involved.
        /// </summary>
        protected virtual global::System.Web.UI.WebControls.Xml Xml1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Xml1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Xml1 = value;
            }
        }
        
        protected virtual global::System.Web.UI.WebControls.Xml Xml2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Xml2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Xml2 = value;
            }
        }
        
        protected virtual global::System.Web.UI.WebControls.Label msgvalue
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._msgvalue;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._msgvalue = value;
            }
        }
        
        /// <summary>
        /// Same detach-and-attach pattern, wiring btnGHUHidden_ServerClick to this button's
        /// ServerClick event.
        /// </summary>
        protected virtual HtmlInputButton btnGHUHidden
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._btnGHUHidden;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ob = new EventHandler(this.btnGHUHidden_ServerClick);
                if ((this._btnGHUHidden != null))
                {
                    this._btnGHUHidden.ServerClick -= ob;
                }
                this._btnGHUHidden = value;
                if ((this._btnGHUHidden != null))
                {
                    this._btnGHUHidden.ServerClick += ob;
                }
            }
        }
        
        /// <summary>
        /// Hidden inputs carry values between the browser and the server across postbacks; these
        /// properties only store the control.
        /// </summary>
        protected virtual HtmlInputHidden HDNCommon
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HDNCommon;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HDNCommon = value;
            }
        }
        
        protected virtual HtmlInputHidden HdnPageQryStrVal
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HdnPageQryStrVal;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HdnPageQryStrVal = value;
            }
        }
        
        /// <summary>
        /// Hidden input for the screen type; the StrScrType field is a separate string and is not
        /// filled by this setter.
        /// </summary>
        protected virtual HtmlInputHidden HdnScrType
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HdnScrType;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HdnScrType = value;
            }
        }
        
        /// <summary>
        /// Hidden input for an error message value, stored without any event wiring like the other
        /// hidden inputs.
        /// </summary>
        protected virtual HtmlInputHidden HdnErrMsgvalue
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HdnErrMsgvalue;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HdnErrMsgvalue = value;
            }
        }
        #endregion
    }
}
