//------------------------------------------------------------------------------
// The controls of UL_Lck_AcctCreation_Add.aspx, on the backing fields of UL_Lck_AcctCreation_Add.aspx.cs.
//------------------------------------------------------------------------------

namespace WELNONO
{
    using System;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public partial class UL_Lck_AcctCreation_Add
    {
        protected virtual global::System.Web.UI.WebControls.Label LTXTPGCaption
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LTXTPGCaption;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LTXTPGCaption = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LTXTBrID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LTXTBrID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LTXTBrID = value;
            }
        }

        protected virtual global::TTtext.FRW.TTtext TXTBrID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TXTBrID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TXTBrID = value;
            }
        }

        protected virtual HtmlInputButton TTFTXTBrID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TTFTXTBrID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TTFTXTBrID = value;
            }
        }

        protected virtual TextBox DTXTBrID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._DTXTBrID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DTXTBrID = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LLBLPrdID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LLBLPrdID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LLBLPrdID = value;
            }
        }

        protected virtual TextBox LBLPrdID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LBLPrdID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LBLPrdID = value;
            }
        }

        protected virtual TextBox DLBLPrdID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._DLBLPrdID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DLBLPrdID = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LTXTAcctID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LTXTAcctID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LTXTAcctID = value;
            }
        }

        protected virtual global::TTtext.FRW.TTtext TXTAcctID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TXTAcctID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TXTAcctID = value;
            }
        }

        protected virtual HtmlInputButton TTFTXTAcctID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TTFTXTAcctID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TTFTXTAcctID = value;
            }
        }

        protected virtual TextBox DTXTAcctID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._DTXTAcctID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DTXTAcctID = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LTXTGN_CustomerInfo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LTXTGN_CustomerInfo;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LTXTGN_CustomerInfo = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LTXTCusBrID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LTXTCusBrID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LTXTCusBrID = value;
            }
        }

        protected virtual global::TTtext.FRW.TTtext TXTCusBrID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TXTCusBrID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TXTCusBrID = value;
            }
        }

        protected virtual HtmlInputButton TTFTXTCusBrID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TTFTXTCusBrID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TTFTXTCusBrID = value;
            }
        }

        protected virtual TextBox DTXTCusBrID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._DTXTCusBrID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DTXTCusBrID = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LTXTCusID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LTXTCusID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LTXTCusID = value;
            }
        }

        protected virtual global::TTtext.FRW.TTtext TXTCusID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TXTCusID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TXTCusID = value;
            }
        }

        protected virtual HtmlInputButton TTFTXTCusID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TTFTXTCusID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TTFTXTCusID = value;
            }
        }

        protected virtual TextBox DTXTCusID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._DTXTCusID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DTXTCusID = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LLBLAcctName
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LLBLAcctName;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LLBLAcctName = value;
            }
        }

        protected virtual TextBox LBLAcctName
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LBLAcctName;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LBLAcctName = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LLBLDOB
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LLBLDOB;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LLBLDOB = value;
            }
        }

        protected virtual TextBox LBLDOB
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LBLDOB;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LBLDOB = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LCHKAcctLevelAdd
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LCHKAcctLevelAdd;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LCHKAcctLevelAdd = value;
            }
        }

        protected virtual CheckBox CHKAcctLevelAdd
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._CHKAcctLevelAdd;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CHKAcctLevelAdd = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LADDADDRESS
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LADDADDRESS;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LADDADDRESS = value;
            }
        }

        protected virtual HtmlInputButton ADDADDRESS
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._ADDADDRESS;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ADDADDRESS = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LTXTGN_AccountInfo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LTXTGN_AccountInfo;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LTXTGN_AccountInfo = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LCBOAcctType
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LCBOAcctType;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LCBOAcctType = value;
            }
        }

        protected virtual DropDownList CBOAcctType
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._CBOAcctType;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CBOAcctType = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LTTDOpeningDt_TEXT
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LTTDOpeningDt_TEXT;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LTTDOpeningDt_TEXT = value;
            }
        }

        protected virtual global::TTDateWeb.TTControl.TTDateWeb TTDOpeningDt
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TTDOpeningDt;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TTDOpeningDt = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LTTNTennureMonths
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LTTNTennureMonths;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LTTNTennureMonths = value;
            }
        }

        protected virtual global::TTtext.FRW.TTtext TTNTennureMonths
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TTNTennureMonths;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TTNTennureMonths = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LLBLExpiryDt
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LLBLExpiryDt;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LLBLExpiryDt = value;
            }
        }

        protected virtual TextBox LBLExpiryDt
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LBLExpiryDt;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LBLExpiryDt = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LTXTGN_LockerInfo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LTXTGN_LockerInfo;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LTXTGN_LockerInfo = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LTXTSize
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LTXTSize;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LTXTSize = value;
            }
        }

        protected virtual global::TTtext.FRW.TTtext TXTSize
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TXTSize;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TXTSize = value;
            }
        }

        protected virtual HtmlInputButton TTFTXTSize
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._TTFTXTSize;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._TTFTXTSize = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LCBOCyID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LCBOCyID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LCBOCyID = value;
            }
        }

        protected virtual DropDownList CBOCyID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._CBOCyID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CBOCyID = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LCKLChargeId
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LCKLChargeId;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LCKLChargeId = value;
            }
        }

        protected virtual CheckBoxList CKLChargeId
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._CKLChargeId;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._CKLChargeId = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LTXTGN_Remarks
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LTXTGN_Remarks;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LTXTGN_Remarks = value;
            }
        }

        protected virtual global::System.Web.UI.WebControls.Label LMULRemarks
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._LMULRemarks;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._LMULRemarks = value;
            }
        }

        protected virtual TextBox MULRemarks
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._MULRemarks;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._MULRemarks = value;
            }
        }

        protected virtual HtmlTableCell sbRecStatus
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._sbRecStatus;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._sbRecStatus = value;
            }
        }

        protected virtual HtmlTableCell sbRecModifiedStatus
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._sbRecModifiedStatus;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._sbRecModifiedStatus = value;
            }
        }

        protected virtual HtmlTableCell sbModifiedBy
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._sbModifiedBy;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._sbModifiedBy = value;
            }
        }

        protected virtual HtmlTableCell sbModifiedDate
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._sbModifiedDate;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._sbModifiedDate = value;
            }
        }

        protected virtual HtmlInputHidden HDNScrMVal
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HDNScrMVal;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HDNScrMVal = value;
            }
        }

        protected virtual HtmlInputHidden HDNMnuID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HDNMnuID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HDNMnuID = value;
            }
        }

        protected virtual HtmlInputHidden HDNBusnsDate
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HDNBusnsDate;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HDNBusnsDate = value;
            }
        }

        protected virtual HtmlInputHidden HDNOprBrID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HDNOprBrID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HDNOprBrID = value;
            }
        }

        protected virtual HtmlInputHidden HDNAcctCharge
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HDNAcctCharge;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HDNAcctCharge = value;
            }
        }

        protected virtual HtmlInputHidden HDNAddressHdn
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HDNAddressHdn;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HDNAddressHdn = value;
            }
        }

        protected virtual HtmlInputHidden HDNAddressRdOnly
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HDNAddressRdOnly;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HDNAddressRdOnly = value;
            }
        }

        protected virtual HtmlInputHidden HDNSafeID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HDNSafeID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HDNSafeID = value;
            }
        }

        protected virtual HtmlInputHidden HDN_HDU_PK_ID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HDN_HDU_PK_ID;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HDN_HDU_PK_ID = value;
            }
        }

        protected virtual HtmlInputHidden HDN_URL
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HDN_URL;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HDN_URL = value;
            }
        }

        protected virtual HtmlInputHidden HdnDynTlBrChange
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HdnDynTlBrChange;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HdnDynTlBrChange = value;
            }
        }

        protected virtual HtmlInputHidden HDNDisableAll
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._HDNDisableAll;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._HDNDisableAll = value;
            }
        }

        protected virtual HtmlInputHidden Hdnxml
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Hdnxml;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Hdnxml = value;
            }
        }

        protected virtual HtmlInputHidden ToolTxt
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._ToolTxt;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ToolTxt = value;
            }
        }

        protected virtual HtmlInputText txtGetIt
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._txtGetIt;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._txtGetIt = value;
            }
        }

        protected virtual HtmlInputButton btnToolHidden
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._btnToolHidden;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ob = new EventHandler(this.btnToolHidden_ServerClick);
                if ((this._btnToolHidden != null))
                {
                    this._btnToolHidden.ServerClick -= ob;
                }
                this._btnToolHidden = value;
                if ((this._btnToolHidden != null))
                {
                    this._btnToolHidden.ServerClick += ob;
                }
            }
        }
    }
}
