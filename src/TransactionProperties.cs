/*
 * Holds one transaction's working values in a mutable object: decimal master ids, document
 * numbering and dates, three currency rates, barcode search settings, supervisor and operator
 * details, and carry-forward flags. Callers assign properties and read them back later. Every
 * setter except one stores the value as given, with no check and no side effect. The exception is
 * PartyAccountMasterId: when its value actually changes, its setter raises TransactionTypeSet, so
 * subscribers can react to a new party. Numeric backing fields start at zero, and DateTime fields
 * start at DateTime.MinValue unless assigned.
 */
namespace VellaNo.Global
{
    using System;
    using System.ComponentModel;

    public partial class TransactionProperties
    {
        /// <summary>
        /// Raised only from the PartyAccountMasterId setter, after the new value is stored. It is
        /// invoked with no arguments, so a handler that needs the party must read
        /// PartyAccountMasterId back from this object.
        /// </summary>
        public event SetTransactionType TransactionTypeSet;

        /// <summary>
        /// Pairs with FromBranchGodownMasterId further down. Both start at 0, and nothing here
        /// checks that they differ, so equal values are accepted.
        /// </summary>
        public decimal ToBranchGodownMasterId
        {
            get { return _toBranchGodownMasterId; }
            set { _toBranchGodownMasterId = value; }
        }

        /// <summary>
        /// Starts at 0 through its field initializer and takes any decimal, including negatives.
        /// </summary>
        public decimal FinishConsumptionMasterId
        {
            get { return _finishConsumptionMasterId; }
            set { _finishConsumptionMasterId = value; }
        }

        /// <summary>
        /// The five UniqueNId properties are independent slots of the same shape. None has an
        /// initializer, so each reads 0 until set, and writing one never touches the others.
        /// </summary>
        public decimal Unique1Id
        {
            get { return _unique1Id; }
            set { _unique1Id = value; }
        }

        public decimal Unique2Id
        {
            get { return _unique2Id; }
            set { _unique2Id = value; }
        }

        public decimal Unique3Id
        {
            get { return _unique3Id; }
            set { _unique3Id = value; }
        }

        public decimal Unique4Id
        {
            get { return _unique4Id; }
            set { _unique4Id = value; }
        }

        public decimal Unique5Id
        {
            get { return _unique5Id; }
            set { _unique5Id = value; }
        }

        /// <summary>
        /// Kept as a single string; nothing here parses, splits or validates its contents.
        /// </summary>
        public string AdvanceTaxAdjustmentDeletedIds { get { return _advanceTaxAdjustmentDeletedIds; } set { _advanceTaxAdjustmentDeletedIds = value; } }
        /// <summary>
        /// Its backing field is named without the leading underscore used by the other fields, and
        /// it is explicitly initialized to 0.
        /// </summary>
        public decimal PlaceOfSupplyId { get { return placeOfSupplyId; } set { placeOfSupplyId = value; } }

        /// <summary>
        /// Independent of SourceFormId; writing either one leaves the other unchanged.
        /// </summary>
        public short TransactionFormWiseMoreDetailsTransactionSourceFormId
        {
            get { return this._transactionFormWiseMoreDetailsTransactionSourceFormId; }
            set { this._transactionFormWiseMoreDetailsTransactionSourceFormId = value; }
        }

        /// <summary>
        /// DefaultValueAttribute only tells designers and serializers, such as a property grid,
        /// what the default is. It never assigns the field, so the 0 here matches the field's
        /// initial value rather than producing it.
        /// </summary>
        [DefaultValue(typeof(Int16), "0")]
        public Int16 SourceFormId
        {
            get { return _sourceFormId; }
            set { _sourceFormId = value; }
        }

        /// <summary>
        /// Every decimal id below carries the same attribute. A plain 0 in the field is what makes
        /// the property read 0 before first assignment.
        /// </summary>
        [DefaultValue(typeof(Decimal), "0")]
        public decimal CompanyMasterId
        {
            get { return this._companyMasterId; }
            set
            {
                this._companyMasterId = value;
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal BranchGodownMasterId
        {
            get { return this._branchGodownMasterId; }
            set
            {
                this._branchGodownMasterId = value;
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal ItemGroupMasterId
        {
            get { return this._itemGroupMasterId; }
            set
            {
                this._itemGroupMasterId = value;
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal ParentBranchGodownMasterId
        {
            get { return this._parentBranchGodownMasterId; }
            set
            {
                this._parentBranchGodownMasterId = value;
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal DivisionMasterId
        {
            get { return this._divisionMasterId; }
            set
            {
                this._divisionMasterId = value;
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal CategoryMasterId
        {
            get { return this._categoryMasterId; }
            set
            {
                this._categoryMasterId = value;
            }
        }

        /// <summary>
        /// Held as Int32 rather than bool, so any integer is accepted, not just 0 and 1.
        /// </summary>
        [DefaultValue(typeof(Int32), "0")]
        public Int32 isDigitalSignatureRequired
        {
            get { return _isDigitalSignatureRequired; }
            set
            {
                _isDigitalSignatureRequired = value;
            }
        }

        /// <summary>
        /// As an Int32, this tops out at 2,147,483,647.
        /// </summary>
        [DefaultValue(typeof(Int32), "0")]
        public Int32 DocumentNo
        {
            get { return this._documentNo; }
            set
            {
                this._documentNo = value;
            }
        }

        /// <summary>
        /// Has no attribute and no initializer, so it reads DateTime.MinValue until a caller
        /// assigns it. The same holds for ReferenceDate.
        /// </summary>
        public DateTime DocumentDate
        {
            get { return this._documentDate; }
            set
            {
                this._documentDate = value;
            }
        }

        /// <summary>
        /// The empty-string default declared here is metadata only. Callers should not assume the
        /// property reads "" merely because of the attribute.
        /// </summary>
        [DefaultValue(typeof(string), "")]
        public string ReferenceNo
        {
            get { return this._referenceNo; }
            set
            {
                this._referenceNo = value;
            }
        }

        public DateTime ReferenceDate
        {
            get { return this._referenceDate; }
            set
            {
                this._referenceDate = value;
            }
        }

        /// <summary>
        /// The three rates are stored independently. Nothing here keeps CurrencyRate,
        /// BranchCurrencyRate and CompanyCurrencyRate consistent or rejects zero or negative
        /// values.
        /// </summary>
        [DefaultValue(typeof(Decimal), "0")]
        public decimal CurrencyRate
        {
            get { return this._currencyRate; }
            set
            {
                this._currencyRate = value;
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal BranchCurrencyRate
        {
            get { return this._branchCurrencyRate; }
            set
            {
                this._branchCurrencyRate = value;
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal CompanyCurrencyRate
        {
            get { return this._companyCurrencyRate; }
            set { this._companyCurrencyRate = value; }
        }

        /// <summary>
        /// Compares before storing, so reassigning the current value changes nothing and raises no
        /// event. For example, setting 15 while it holds 15 is a no-op, while going from 15 to 16
        /// stores 16 and then raises TransactionTypeSet once.
        /// </summary>
        [DefaultValue(typeof(Decimal), "0")]
        public decimal PartyAccountMasterId
        {
            get { return _partyAccountMasterId; }
            set
            {
                if (_partyAccountMasterId != value)
                {
                    _partyAccountMasterId = value;
                    // The null check skips the call when no handler is subscribed, because
                    // invoking an event with no subscribers throws NullReferenceException. The
                    // field is written first, so handlers already see the new value.
                    if (this.TransactionTypeSet != null) this.TransactionTypeSet();
                }
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal TaxMasterId
        {
            get { return _taxMasterId; }
            set
            {
                _taxMasterId = value;
            }
        }

        /// <summary>
        /// Separate from CurrentCurrencySetupId; setting one does not update the other.
        /// </summary>
        [DefaultValue(typeof(Decimal), "0")]
        public decimal TransactionCurrencySetupId
        {
            get { return this._transactionCurrencySetupId; }
            set
            {
                this._transactionCurrencySetupId = value;
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal ItemMasterId
        {
            get { return this._itemMasterId; }
            set
            {
                this._itemMasterId = value;
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal ProcessMasterId
        {
            get { return this._processMasterId; }
            set
            {
                this._processMasterId = value;
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal FinishItemMasterId
        {
            get { return this._finishItemMasterId; }
            set
            {
                this._finishItemMasterId = value;
            }
        }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal CostGroupMasterId
        {
            get { return this._costGroupMasterId; }
            set
            {
                this._costGroupMasterId = value;
            }
        }

        /// <summary>
        /// Written on one line like the compact properties that follow, but otherwise a plain
        /// pass-through.
        /// </summary>
        [DefaultValue(typeof(Decimal), "0")]
        public decimal CurrentCurrencySetupId { get { return _currentCurrencySetupId; } set { _currentCurrencySetupId = value; } }

        /// <summary>
        /// UserIsAuthorized and UserCanAuthorized are two separate flags. Both start false, and
        /// writing one leaves the other as it was.
        /// </summary>
        [DefaultValue(typeof(Boolean), "0")]
        public Boolean UserIsAuthorized { get { return _userIsAuthorized; } set { _userIsAuthorized = value; } }

        [DefaultValue(typeof(Boolean), "0")]
        public Boolean UserCanAuthorized { get { return _userCanAuthorized; } set { _userCanAuthorized = value; } }

        /// <summary>
        /// Separate from GodownName, which is not derived from this id.
        /// </summary>
        [DefaultValue(typeof(Decimal), "0")]
        public decimal GodownMasterId { get { return this._godownMasterId; } set { this._godownMasterId = value; } }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal AccountMasterId { get { return this._accountMasterId; } set { this._accountMasterId = value; } }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal FinancialEffectFormWiseId { get { return this._financialEffectFormWiseId; } set { this._financialEffectFormWiseId = value; } }

        [DefaultValue(typeof(Decimal), "0")]
        public decimal BookMasterId { get { return this._bookMasterId; } set { this._bookMasterId = value; } }

        /// <summary>
        /// Has no initializer here, so it holds its type's default until assigned. The getter
        /// returns exactly what was last set.
        /// </summary>
        public VellaNo.Business.Entitites.RateSelectionSetup RateSelection { get { return this._rateSelectionSetup; } set { this._rateSelectionSetup = value; } }
        /// <summary>
        /// A byte code in the range 0 to 255, starting at 0; no meaning is attached to its values
        /// in this class.
        /// </summary>
        public byte CalculateDueDateBasedOn { get { return this._calculateDueDateBasedOn; } set { this._calculateDueDateBasedOn = value; } }
        public decimal MRP { get { return this._mrp; } set { this._mrp = value; } }
        public string DesignNo { get { return this._designNo; } set { this._designNo = value; } }
        public string BatchNo { get { return this._batchNo; } set { this._batchNo = value; } }
        public string Identity { get { return this._identity; } set { this._identity = value; } }
        public string FileName { get { return this._fileName; } set { this._fileName = value; } }
        public string RateFormulaForName { get { return this._rateFormulaForName; } set { this._rateFormulaForName = value; } }
        public string RateFormulaTypeName { get { return this._rateFormulaTypeName; } set { this._rateFormulaTypeName = value; } }
        public bool SeparateCostCenterEffect { get { return this._separateCostCenterEffect; } set { this._separateCostCenterEffect = value; } }
        /// <summary>
        /// Another byte code starting at 0, explicitly initialized. No value is rejected.
        /// </summary>
        public byte DefaultSearchOption { get { return this._defaultSearchOption; } set { this._defaultSearchOption = value; } }
        public decimal ConsigneeAccountMasterId { get { return this._consigneeAccountMasterId; } set { this._consigneeAccountMasterId = value; } }
        public string BarCodebatchNoOrPackingNo { get { return this._barCodebatchNoOrPackingNo; } set { this._barCodebatchNoOrPackingNo = value; } }
        /// <summary>
        /// Stored separately from BarcodeSearch. Setting this option does not turn barcode search
        /// on; BarcodeSearch starts false and must be set on its own.
        /// </summary>
        public int BarCodeSearchOption { get { return this._barCodeSearchOption; } set { this._barCodeSearchOption = value; } }
        public bool BarcodeSearch { get { return this._barcodeSearch; } set { this._barcodeSearch = value; } }
        /// <summary>
        /// Kept as a string; nothing here splits BarCodebatchNoOrPackingNo by this separator.
        /// </summary>
        public string BarCodeValueSeparator { get { return this._barCodeValueSeparator; } set { this._barCodeValueSeparator = value; } }

        /// <summary>
        /// The id and SupervisorName are stored independently, so changing the id leaves the old
        /// name in place until the caller sets it too. OperatorAccountMasterId and OperatorName
        /// behave the same way.
        /// </summary>
        public decimal SupervisorAccountMasterId { get { return this._supervisorAccountMasterId; } set { this._supervisorAccountMasterId = value; } }

        public string SupervisorName { get { return this._supervisorName; } set { this._supervisorName = value; } }

        public string GodownName { get { return this._godownName; } set { this._godownName = value; } }

        /// <summary>
        /// Starts at 0 through its field initializer.
        /// </summary>
        public decimal WeighbridgeSetupId { get { return this._weighbridgeSetupId; } set { this._weighbridgeSetupId = value; } }

        public decimal OperatorAccountMasterId { get { return this._operatorAccountMasterId; } set { this._operatorAccountMasterId = value; } }

        public string OperatorName { get { return this._operatorName; } set { this._operatorName = value; } }

        public decimal EquipmentMasterId { get { return this._equipmentMasterId; } set { this._equipmentMasterId = value; } }

        /// <summary>
        /// All four carry-forward flags start false. The first two are named as permissions and the
        /// last two as prohibitions, so the same false value reads in opposite senses depending on
        /// the name.
        /// </summary>
        public bool AllowCarryForwardDiscountRate { get { return this._allowCarryForwardDiscountRate; } set { this._allowCarryForwardDiscountRate = value; } }

        public bool AllowCarryForwardAdditionalDiscountRate { get { return this._allowCarryForwardAdditionalDiscountRate; } set { this._allowCarryForwardAdditionalDiscountRate = value; } }

        public bool DoNotAllowCarryForwardFreeQuantity { get { return this._doNotAllowCarryForwardFreeQuantity; } set { this._doNotAllowCarryForwardFreeQuantity = value; } }

        public bool DoNotAllowCarryForwardAdditionalFreeQuantity { get { return this._doNotAllowCarryForwardAdditionalFreeQuantity; } set { this._doNotAllowCarryForwardAdditionalFreeQuantity = value; } }

        /// <summary>
        /// Starts at 0, and setting it has no effect on any other property.
        /// </summary>
        [DefaultValue(typeof(Decimal), "0")]
        public decimal WorkOrderRaisedDetailsId
        {
            get { return this._workOrderRaisedDetailsId; }
            set
            {
                this._workOrderRaisedDetailsId = value;
            }
        }

        /// <summary>
        /// Any text is accepted; nothing here checks it against a known set.
        /// </summary>
        [DefaultValue(typeof(string), "")]
        public string TableName
        {
            get { return this._tableName; }
            set
            {
                this._tableName = value;
            }
        }

        /// <summary>
        /// Separate from ReferenceNo and ReferenceDate; the three are never synchronized here.
        /// </summary>
        [DefaultValue(typeof(Decimal), "0")]
        public decimal ReferenceId
        {
            get { return this._referenceId; }
            set
            {
                this._referenceId = value;
            }
        }

        /// <summary>
        /// A byte, so it holds 0 to 255. Assigning an int needs a cast, and an unchecked cast
        /// wraps: (byte)256 yields 0.
        /// </summary>
        public byte YearId
        {
            get { return this._yearId; }
            set
            {
                this._yearId = value;
            }
        }

        /// <summary>
        /// Any string is accepted, and no fixed set of modes is enforced here.
        /// </summary>
        public string FormMode
        {
            get { return this._formMode; }
            set
            {
                this._formMode = value;
            }
        }

        public decimal FromBranchGodownMasterId { get { return this._fromBranchGodownMasterId; } set { this._fromBranchGodownMasterId = value; } }
        /// <summary>
        /// Starts at 0, matching the declared default.
        /// </summary>
        [DefaultValue(typeof(Decimal), "0")]
        public decimal UpdatePaymentTermMasterId { get { return this._updatePaymentTermMasterId; } set { this._updatePaymentTermMasterId = value; } }
        /// <summary>
        /// These are the backing fields for the properties above. The explicit = 0 and = false
        /// initializers repeat the values C# already gives fields, so removing them changes
        /// nothing.
        /// </summary>
        private decimal placeOfSupplyId = 0;
        private Int16 _transactionFormWiseMoreDetailsTransactionSourceFormId;
        private Int32 _barCodeSearchOption;
        private Boolean _barcodeSearch = false;
        private decimal _companyMasterId;
        private decimal _branchGodownMasterId;
        private decimal _itemGroupMasterId;
        private decimal _parentBranchGodownMasterId;
        private decimal _divisionMasterId;
        private decimal _categoryMasterId;
        private Int32 _isDigitalSignatureRequired;
        private Int32 _documentNo;
        private DateTime _documentDate;
        private DateTime _referenceDate;
        private decimal _currencyRate;
        private decimal _branchCurrencyRate;
        private decimal _companyCurrencyRate;
        /// <summary>
        /// Written only through the PartyAccountMasterId setter. Assigning this field directly
        /// would bypass the change check and the TransactionTypeSet event.
        /// </summary>
        private decimal _partyAccountMasterId;
        private decimal _taxMasterId;
        private decimal _transactionCurrencySetupId;
        private decimal _costGroupMasterId;
        private decimal _itemMasterId;
        private decimal _processMasterId;
        private decimal _finishItemMasterId;
        private decimal _currentCurrencySetupId;
        private Boolean _userIsAuthorized;
        private Boolean _userCanAuthorized;
        private decimal _godownMasterId;
        private decimal _accountMasterId;
        private decimal _bookMasterId;
        private decimal _financialEffectFormWiseId;
        /// <summary>
        /// Explicitly 0, matching the DefaultValue on SourceFormId.
        /// </summary>
        private Int16 _sourceFormId = 0;
        /// <summary>
        /// Has no initializer, so it keeps its type's default until RateSelection is assigned.
        /// </summary>
        private VellaNo.Business.Entitites.RateSelectionSetup _rateSelectionSetup;
        private Byte _calculateDueDateBasedOn;
        private decimal _mrp;
        private bool _separateCostCenterEffect = false;
        private byte _defaultSearchOption = 0;
        private decimal _consigneeAccountMasterId = 0;
        private decimal _unique1Id;
        private decimal _unique2Id;
        private decimal _unique3Id;
        private decimal _unique4Id;
        private decimal _unique5Id;
        private decimal _finishConsumptionMasterId = 0;
        private decimal _supervisorAccountMasterId = 0;
        private decimal _operatorAccountMasterId = 0;
        private decimal _equipmentMasterId = 0;
        private bool _allowCarryForwardDiscountRate = false;
        private bool _allowCarryForwardAdditionalDiscountRate = false;
        private bool _doNotAllowCarryForwardFreeQuantity = false;
        private bool _doNotAllowCarryForwardAdditionalFreeQuantity = false;
        private decimal _weighbridgeSetupId = 0;
        private decimal _workOrderRaisedDetailsId = 0;
        private decimal _referenceId = 0;
        /// <summary>
        /// Has no initializer, so YearId reads 0 until assigned.
        /// </summary>
        private byte _yearId;
        private decimal _fromBranchGodownMasterId = 0;
        private decimal _updatePaymentTermMasterId = 0;
        /// <summary>
        /// Starts at 0 like FromBranchGodownMasterId. The two are stored without any cross-check.
        /// </summary>
        private decimal _toBranchGodownMasterId = 0;
    }
}
