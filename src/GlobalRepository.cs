using VellaNo.Business.Entitites;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Resources = VellaNo.Presentation.Windows.Resources.ResourceAccessor;

namespace VellaNo.Global
{
    /// <summary>
    /// This class is used for the storage of varibles and methods which are common throughout the application.
    /// </summary>
    public class GlobalRepository
    {
        #region Variables + Properties

        /// <summary>Server name of the in-house server</summary>
        public const string ServerNameForInHouse = "CMPD";
        /// <summary>Server name of the in-house support server</summary>
        public const string ServerNameForInHouseSupport = "CMSUPPORT";
        /// <summary>First warning wait time</summary>
        public const short FirstWarningWaitTime = 5;
        /// <summary>Second warning wait time</summary>
        public const short SecondWarningWaitTime = 2;
        /// <summary>Folder name of the version update log</summary>
        public const string VersionLogFolderName = "VersionUpdatelog";
        /// <summary>Folder name of the mismatch table list log</summary>
        public const string MismatchTableListFolderName = "MismatchTableListlog";
        /// <summary>Folder name of the online error log</summary>
        public const string CMOnlineErrorLogFolderName = "CMOnlineErrorLog";
        /// <summary>Folder name of the mobile app error log</summary>
        public const string MobileAppErrorLogFolderName = "MobileAppErrorLog";
        /// <summary>Display name of the version update log</summary>
        public const string DisplayName = "Version - UpdateLog";
        /// <summary>Display name of the failed version update log</summary>
        public const string DisplayNameFailedlog = "Failed Version - UpdateLog";
        /// <summary>Ftp connection limit</summary>
        public const short FtpConnectionLimit = 1;
        /// <summary>SMTP port</summary>
        public const short SMTPPort = 25;
        /// <summary>SMTP enable ssl</summary>
        public const bool Enablessl = false;
        /// <summary>SMTP from address</summary>
        public const string SMTPFrom = "fromsite@mailhost.example";
        /// <summary>SMTP host</summary>
        public const string SMTPHost = "mail.mailhost.example";
        /// <summary>SMTP user</summary>
        public const string SMTPUser = "fromsite@mailhost.example";
        /// <summary>SMTP password</summary>
        public const string SMTPPassword = "<SMTP_PASSWORD>";
        /// <summary>Support e-mail address</summary>
        public const string ToEMailAddress = "support@mailhost.example";
        /// <summary>Retry count</summary>
        public const int retryCount = 20;
        /// <summary>Read timeout</summary>
        public const int readTimeout = 600000;
        /// <summary>Timeout</summary>
        public const int Timeout = -1;

        /// <summary>
        /// Class is used to Store PurchaseOrder Validation DataBase Table Values
        /// </summary>
        public class PurchaseOrderValidation
        {
            public decimal ItemMasterId { get; set; }
            public string ItemName { get; set; }
            public string ItemCode { get; set; }

            public decimal MinimumOrderQuantity { get; set; }

            public decimal UnitQuantity { get; set; }
            public string GridTitleText { get; set; }
        } // End class

        /// <summary>
        /// Class is used to store Reconciliation Required Done field Values from setup table
        /// </summary>
        public class ReconciliationRequired
        {
            public bool ReconciliationRequiredRTGS_NEFT { get; set; }
            public bool ReconciliationRequiredESC { get; set; }
            public bool ReconciliationRequiredFund_Transfer { get; set; }

        } // End class

        /// <summary>
        /// Enum class that contains the Fixed Account Indentification types.
        /// </summary>
        public enum AccountIdentification
        {
            /// <summary>
            /// No explicit numbers are given, so the values follow declaration order, from C = 0 to
            /// Q = 5. Inserting or reordering a member changes every value after it.
            /// </summary>
            C, //COR : Customer
            D, //DEB : Debtor
            G, //GOK : Government
            P, //CRD : Creditor
            E, //EXP : Expense
            Q //CPT : Competitor
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Fixed Account Indentification for Finance types.
        /// </summary>
        public enum AccountIdentificationForFinance
        {
            PripaidExpance = 11,
            AsUnderAccount = 1,
            DocumentPartyAccount = 2,
            ItemLevelTaxStructure = 3,
            ItemAccount = 4,
            TaxStructureDefaultAccount = 5,
            SeparateFinanceEffectAccount = 10,
            FinanceAdvanceTax = 12,
            FinanceAdvanceTaxAdjustment = 13,
            RateDiffrance = 9,
            GrnReverceEffect = 7,
            QuantityAndDocumentQuantityDiffrance = 8

        } // End enumeration

        /// <summary>
        /// Enum class that contains the Account Item Process rate identifier
        /// </summary>
        public enum AccountItemProcessRate
        {
            AccountMaster = 1,
            ItemMaster = 2,
            ProcessMaster = 3
        } // End enumeration

        /// <summary>
        /// Enum class that contains the General User Ids
        /// </summary>
        public enum AdministatorUser
        {
            // Do not change the values because the values in enumeration exists in the database.
            Super = -1,
            SuperVisor = -2
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Item ids
        /// </summary>
        public enum AllItem
        {
            All_Item = 0,
            //Do not skip a number as the number corresponds to the index of the Item name
            All_Item_Other_Than_Listed_Item = 1

        } // End enumeration

        /// <summary>
        /// enum class used for Outstanding Restriction on the Payment Advice Forms
        /// </summary>
        public enum AllowBalanceRestrictForPayment
        {
            None = 0,
            WarnAndContinue = 1, //Shows an Error Message and allow the user to proceed
            Restrict = 2 //Shows the Error Message and restricts the user from entering the PA. 
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Application Type
        /// </summary>
        public enum ApplicationType
        {
            Exe = 0,
            Command = 1
        } // End enumeration

        /// <summary>
        /// Enum class that contains the approved status
        /// </summary>
        public enum Approved
        {
            No = 0,
            Yes = 1,
            Return = 2
        } //End enumeration

        /// <summary>
        /// Enum class that contains the authorization sequence easy to easy
        /// </summary>
        public enum AuthorizationCriteria
        {
            All = 0, //sequence wise
            AnyOne = 1,
            AnyTwo = 2,
            AnyThree = 3,
            SequenceNo = 4 //can select all or make it to be easy to easy
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Searching option
        /// </summary>
        public enum BarCodeSearchOption
        {
            None = 0,
            ItemCode = 1,
            ItemCodeBatchNo = 2,
            ItemCodePackingNo = 3
        } // End enumeration

        /// <summary>
        /// enum class used to identify the which control is clicked
        /// </summary>
        public enum BrowseAndSearchMode
        {
            /// <summary>
            /// The values are zero-based: F5 is 0 and F11 is 6, with MAN at 7 and All at 8.
            /// </summary>
            F5 = 0,
            F6 = 1,
            F7 = 2,
            F8 = 3,
            F9 = 4,
            F10 = 5,
            F11 = 6,
            MAN = 7,
            All = 8

        } //End enumeration

        /// <summary>
        /// Enum class that contains the credit / debit note counter party status
        /// </summary>
        public enum CRNRCounterPartyStatus
        {
            Accecpted = 65,
            Rejected = 82,
            NoAction = 78,
            Uploaded = 85,
            Pending = 80,
            Differed = 68
        } // End enumeration

        /// <summary>
        /// Enum class that contains the credit / debit note invoice status
        /// </summary>
        public enum CRNRInvoiceStatus
        {
            Accecpted = 65,
            Rejected = 82,
            NoAction = 78,
            Uploaded = 85,
            Pending = 80
        } // End enumeration

        /// <summary>
        /// Enum class that contains the C or R
        /// </summary>
        public enum CarryForwardManualTax
        {
            ProportionateCarryForward = 0, // This will carry forwad the tax proportionate to the qty based
            ActualCarryForward = 1, // This will carry forward the actual all tax values in the order
            DoNotCarryForward = 2  // This will not carry forward your tax values in to the order. The values will be distributed proportionate to the qty.     
        }  //End enumeration

        /// <summary>
        /// Enum class that contains the C or R
        /// </summary>
        public enum CarryForwardRate
        {
            CarryForward = 0,
            DoNotCarryForward = 1,
            NotApplicable = 2 //for production receipt item. rate will be updated on next transactions.
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Selection mode
        /// </summary>
        public enum CashTransactionLimitOption
        {
            None = 0,
            PerDay = 1,
            PerTransaction = 2,
            PerWeek = 3,
            PerMonth = 4,
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Connection Type loaded from a text file
        /// </summary>
        public enum ConnectionOption
        {
            Select = 0,
            MS_Sql = 1,
            My_Sql = 2,
            MS_Access = 3,
            CSV = 4,
            MS_Excel = 5,
            NotePad = 6
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Contact Mode loaded from a view or list
        /// </summary>
        public enum ContactMode
        {
            None = 0,
            Any = 1,
            ContactPerson = 2,
            Mobile = 3,
            SMS = 4,
            Email = 5,
            Whatsapp = 6
        }  //End enumeration

        /// <summary>
        /// Enum class which contains the List of Control Color Names
        /// </summary>
        public enum ControlColor
        {
            AuthorizationMessage = 0,
            SearchBox = 1,
            UserMandatoryControl = 2,
            UserLockedControl = 3,
            Process = 4,
            ProcessTree = 5,
            Item = 6,
            NoneInventorialItem = 7,
            SemiFinish = 8,
            AssignedSemiFinish = 9,
            AssignedForm = 10,
            NonAssignedForm = 11,
            SelectedItem = 12,
            SelectedItemChild = 13,
            MMDocumentAvailable = 14,
            SPNoteWritten = 15,
            SampleReqByMarketing = 16,
            SampleReqToQC = 17,
            SampleReceivedFromQC = 18,
            SampleFeedbackFromParty = 19,
            AccountRestrictionColor = 20,
            AccountWarningColor = 21,
            AccountRestrictionColor2 = 22,
            AccountWarningColor2 = 23,
            HighlightItem = 24,
            UDFColor = 25,
            UserMessageColor = 26,
            FinancialCurrentYearColor = 27,
            FinancialPreviousYearColor = 28,
            ResetColor = 29,
            SOSColor = 30,
            ObservationColor = 31,
            LastLayerColor = 32,
            AppliedFilterOnGridColumn = 33,
            Salvage = 34,
            Qualified = 35,
            ProcessIssueDone = 36,
            CMButton = 37,
            CMTextBox = 38,
            TabPage = 39,
            FormBackground = 40,
            HeaderCellBackColor = 41,
            DefaultCellStyleBackColor = 42,
            CMButtonText = 43,
            HeaderCellForeColor = 44
        }  //End enumeration

        /// <summary>
        /// Enum class that contains the Cost Center Indentification fixed values
        /// </summary>
        public enum CostCenterIdentificaion
        {
            /// <summary>
            /// The values follow declaration order, from Adjustment = 0 to NonAssigned = 5.
            /// </summary>
            Adjustment, // Adjustment Accounts
            Default, //Default (No other transacitons)
            Manual, // Manual Selection
            None, // None (Not to applied)
            Assigned, // Assigned Products (Order wise)
            NonAssigned // Non Assigned Products (Order wise)
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Creditor / Debit
        /// </summary>
        public enum CreditorDebit
        {
            /// <summary>
            /// Credit = 0 and Debit = 1 follow the same order as C and D in CreditorDebitValues.
            /// </summary>
            Credit,
            Debit
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Creditor / Debit fixed values
        /// </summary>
        public enum CreditorDebitValues
        {
            C,
            D
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Process option fixed values
        /// </summary>
        public enum CryptograhicMode
        {
            /// <summary>
            /// Decrypt = 0 and Encrypt = 1. ProcessPassword returns an empty string for any other
            /// value.
            /// </summary>
            Decrypt,
            Encrypt
        } // End enumeration

        /// <summary>
        /// Constants class for the advance and detail search
        /// </summary>
        public enum DatabaseSqlTableName
        {
            None = 0, //Provides nothing (Error)
            AssetMast = 1,
            AccountGroupMaster = 2,
            AccountMaster = 3,
            AssetMaster = 4,
            AccountConverter = 5,
            AccountGrouping = 6,
            BookMast = 7,
            BookMaster = 8,
            Breakdown = 9,
            CategoryMaster = 10,
            CategorySetupPropertyDetails = 11,
            CityMaster = 12,
            ConsumptionMaster = 13,
            CompanyMaster = 14,
            ComplainInwardDetails = 15,
            ComplainInwardMaterialRequest = 16,
            complainManagement = 17,
            CompDtl = 18,
            Compn = 19,
            CompUpdtDtl = 20,
            CostGroup = 21,
            CostGroupMaster = 22,
            CurrencySetup = 23,
            DataLockDetails = 24,
            DefaultAccountSettings = 25,
            DepartmentMaster = 26,
            DivisionMaster = 27,
            EmailUtility = 28,
            EqCauseAction = 29,
            EquipCare = 30,
            EquipMast = 31,
            EquipmentMaster = 32,
            EquipPara = 33,
            FDPaymentDetails = 34,
            FDReceiptDetails = 35,
            GdMast = 36,
            GlGroup = 37,
            GlMast = 38,
            GodownMaster = 39,
            ItemIdentifier = 40,
            ItemMaster = 41,
            ItemGroupMaster = 42,
            ItGdDet = 43,
            ItGroup = 44,
            ItMast = 45,
            ItQcPara = 46,
            LoginAttempts = 47,
            OptionAccounts = 48,
            OptionDetails = 49,
            OptDocTrack = 50,
            OptionTab = 51,
            PaymentTermMaster = 52,
            PurchaseBudgetDetails = 53,
            ProcessMaster = 54,
            PurInv = 55,
            QcReceipt = 56,
            RegDetail = 57,
            RemRptDfLt = 58,
            RgDetail = 59,
            Rptlist = 60,
            Setup = 61,
            SalesFollowup = 62,
            SalesFollowupDetails = 63,
            SampleInwardDetails = 64,
            RestrictionMaster = 65,
            Taxation = 66,
            TaxMaster = 67,
            TranMast = 68,
            TransportMast = 69,
            TransporterMaster = 70,
            UserReportMasterList = 71,
            UDRMenus = 72,
            UserDefFields = 73,
            UserDept = 74,
            UserMaster = 75,
            UserWiseControlRights = 76,
            UserWiseControlRightsAmend = 77,
            UserWiseDocableWindowsRights = 78,
            UserWiseDocableWindowsRightsAmend = 79,
            UserReportList = 80,
            WorkOrder = 81,
            CMView_StockInwardBatchNo = 82,
            CMView_BatchNoDetails = 83,
            Policy = 84,
            AssuredQualityLevelMaster = 85,
            UnitMaster = 86,
            EmailProfiler = 87,
            SMSProfiler = 88,
            WhatsAppProfiler = 89,
            DigitalSignatureProfiler = 90
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Date Format Entry
        /// </summary>
        public enum DateFormat
        {
            DD_MM_YYYY = 0,
            DD_MM_YY = 1,
            MM_DD_YYYY = 2,
            MM_DD_YY = 3,
            YYYY_DD_MM = 4,
            YYYY_MM_DD = 5
        } // End enumeration

        /// <summary>
        /// Enum class that contains the DateTime Format Entry
        /// </summary>
        public enum DateTimeFormat
        {
            WithSeparator = 0,
            WithoutSeparator = 1
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Default Search Option 
        /// </summary>
        public enum DefaultSearchOption
        {
            SearchStartWith = 0,
            SearchAnyWhere = 1
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Department
        /// </summary>
        public enum Department
        {
            General = -1
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Document Level
        /// </summary>
        public enum DocumentLevel
        {
            H, //Header Level
            D, // Detail Level
            B, // BillingLevel
            HU, // Header Level = Upper Level
            DU, // Detail Level = Upper Level
            BU // Billing Level = Upper Level
        } // End enumeration

        /// <summary>
        /// Enum class that contains the GST Document Type
        /// </summary>
        public enum DocumentType
        {
            TaxInvoice = 0,
            BillofSupply = 1,
            BillofEntry = 2,
            DeliveryChallan = 3,
            CreditNote = 4,
            Others = 5
        } // End Enumeration

        /// <summary>
        /// Enum class that contains the Drop down style
        /// </summary>
        public enum DropDownStyle
        {
            Fix = 0,
            OnTheFly = 1
        } // End enumeration

        /// <summary>
        /// Enum class that contains the EInvoice Cancel Trans Code
        /// </summary>
        public enum EInvoiceCancelCode
        {
            WrongEntry = 1
        } // End enumeration

        /// <summary>
        /// Enum class that contains the GST EInvoice Document Type
        /// </summary>
        public enum EInvoiceDocumentType
        {
            INV = 0,
            CRN = 1,
            DBN = 2
        } // End Enumeration

        /// <summary>
        /// Enum class that contains the GST EInvoice Sub Supply Type
        /// </summary>
        public enum EInvoiceSubSupplyType
        {
            B2B = 0,
            DEXP = 1,
            SEZWP = 2,
            SEZWOP = 3,
            EXPWP = 4,
            EXPWOP = 5
        } // End Enumeration

        /// <summary>
        /// Enum class that contains the Equipment or Process
        /// </summary>
        public enum EquipmentorProcess
        {
            Equipment = 0,
            Process = 1
        } // End enumeration

        /// <summary>
        /// Enum class that contains the exe config table types 
        /// </summary>
        public enum ExeConfigTableType
        {
            H = 0, // Header
            D = 1, // Details
            B = 2 // Batch details
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Execute Enum sorted by exceute Scalar, NonQuery, Reader
        /// </summary>
        public enum Execute
        {
            /// <summary>
            /// Commands using ExecuteScalar()
            /// </summary>
            Scalar = 0,
            /// <summary>
            /// Commands using ExecuteNonQuery()
            /// </summary>
            NonQuery = 1,
            /// <summary>
            /// Commands using ExecuteReader()
            /// </summary>
            Reader = 2
        } // End enumeration

        /// <summary>
        /// Enum class that contains the expense control mode
        /// </summary>
        public enum ExpenseControlMode
        {
            Per_Transaction = 0,
            Per_Day = 1,
            Per_Week = 2,
            Per_Month = 3,
            At_Actual = 4
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Field Type loaded from a view or list
        /// </summary>
        public enum FieldType
        {
            None = 0,
            varchar = 1,
            nvarchar = 2,
            numeric = 3,
            datetime = 4,
            date = 5
        }  //End enumeration

        /// <summary>
        /// Enum class to specify the grid column type for the grid's column to be dsplayed on user column
        /// </summary>
        public enum FieldTypeForUserDefinedGrid
        {
            Text = 0,
            DropDown = 1,
            Numeric = 2,
            Date = 3,
            DateTime = 4,
            Formula = 5,
            CheckListBox = 6,
            MasterSearch = 7,
            MultilineText = 8
        } // End enumeration

        /// <summary>
        /// Enum class that has the different options of measuring file size
        /// </summary>
        public enum FileSizeMeasure
        {
            Bytes = 0,
            KB = 1,
            MB = 2,
            GB = 3
        } // End enumeration

        /// <summary>
        /// Enum class ForthforemonthfinancialPostingOption
        /// </summary>
        public enum FinancialPostingOption
        {
            NotRequired = 0,
            AsUnder = 1,
            Standard = 2
        } // End enumeration

        /// <summary>
        /// Enum class that contains the One Time Key Acononym or AddNew, Refresh, View, Close
        /// </summary>
        public enum FormAction
        {
            Add = 0,
            Refresh = 1,
            View = 2,
            Close = 3
        }  //End enumeration

        /// <summary>
        /// Enum class that contains the Identifications of form id's assigned in the munim database.
        /// </summary>
        /// <remarks>
        /// This helps us to differentiate the forms with help of these form id's.
        /// </remarks>
        public enum FormId
        {
            /// <summary>
            /// Represents the id of the Salary Payment Form.
            /// </summary>
            SalaryPayment = 509,
            /// <summary>
            /// Represents the id of the Set Unadjusted Form.
            /// </summary>
            SetUnadjustedReference = 243,
            /// <summary>
            /// Represents the id of the Form ReturnableIssueIndent.
            /// </summary>
            ReturnableIssueIndent = 306,
            /// <summary>
            /// Represents the id of the Form ReturnableReceiptIndent.
            /// </summary>
            ReturnableReceiptIndent = 307,
            /// <summary>
            /// Represents the id of the Form MRSIndent.
            /// </summary>
            MRSIndent = 308,
            /// <summary>
            /// Represents the id of the Cash Payment Form.
            /// </summary>
            CashPayment = 220,
            /// <summary>
            /// Represents the id of the Jobwork Indent Form.
            /// </summary>
            JobworkIndent = 238,
            /// <summary>
            /// Represents the id of the Sample Request by Marketing Form.
            /// </summary>
            SampleReqByMarketing = 248,
            /// <summary>
            /// Represents the id of the Manufacturing Indent Form.
            /// </summary>
            ManufacturingIndent = 236,

            /// <summary>
            /// Represents the id of the Form Restriction Form.
            /// </summary>
            FormRestrict = 2001,
            /// <summary>
            /// Represents the id of the General Account Master Form.
            /// </summary>
            GeneralAccountMaster = 1,
            /// <summary>
            /// Represents the id of the Supplier Account Master Form.
            /// </summary>
            SupplierAccountMaster = 2,
            /// <summary>
            /// Represents the id of the Customer Account Master Form.
            /// </summary>
            CustomerAccountMaster = 3,
            /// <summary>
            /// Represents the id of the Employee Account Master Form.
            /// </summary>
            EmployeeAccountMaster = 6,
            /// <summary>
            /// Represents the id of the Prspect Account Master Form.
            /// </summary>
            ProspectAccountMaster = 4,
            /// <summary>
            /// Represents the id of the Competitor Account Master Form.
            /// </summary>
            CompetitorAccountMaster = 5,
            /// <summary>
            /// Represents the id of the Book Account Master Form.
            /// </summary>
            BookMaster = 7,
            /// <summary>
            /// Represents the id of the Cost Group Master Form.
            /// </summary>
            CostGroupMaster = 8,
            /// <summary>
            /// Represents the id of the Account Group Master Form.
            /// </summary>
            AccountGroupMaster = 9,
            /// <summary>
            /// Represents the id of the Asset Master Form.
            /// </summary>
            AssetMaster = 10,
            /// <summary>
            /// Represents the id of the Item Group Master Form.
            /// </summary>
            ItemGroupMaster = 11,
            /// <summary>
            /// Represents the id of the Item Master Form.
            /// </summary>
            ItemMaster = 12,
            /// <summary>
            /// Represents the id of the Consumption Master Form.
            /// </summary>
            ConsumptionMaster = 13,
            /// <summary>
            /// Represents the id of the Tax Master Form.
            /// </summary>
            TaxMaster = 16,
            /// <summary>
            /// Represents the id of the Equipment Master Form.
            /// </summary>
            EquipmentMaster = 17,
            /// <summary>
            /// Represents the id of the Transporter Master Form.
            /// </summary>
            TransporterMaster = 18,
            /// <summary>
            /// Represents the id of the Payment Term Master Form.
            /// </summary>
            PaymentTermMaster = 27,
            /// <summary>
            /// Represents the id of the Unit Master Form.
            /// </summary>
            UnitMaster = 55,
            /// <summary>
            /// Represents the id of the Process Master Form.
            /// </summary>
            ProcessMaster = 23,
            /// <summary>
            /// Represents the id of the Company Master Form.
            /// </summary>
            CompanyMaster = 22,
            /// <summary>
            /// Represents the id of the Branch Master Form.
            /// </summary>
            BranchMaster = 14,
            /// <summary>
            /// Represents the id of the Godown Master Form.
            /// </summary>
            GodownMaster = 15,
            /// <summary>
            /// Represents the id of the Division Master Form.
            /// </summary>
            DivisionMaster = 21,
            /// <summary>
            /// Represents the id of the Department Master Form.
            /// </summary>
            DepartmentMaster = 25,

            // Indent Based Receipt
            /// <summary>
            /// Represents the id of the Stock Receipt Form.
            /// </summary>
            StockReceipt = 213,
            /// <summary>
            /// Represents the id of the Godown Transfer Indent Form.
            /// </summary>
            GodownTransferIndent = 240,
            /// <summary>
            /// Represents the id of the Division Transfer Indent Form.
            /// </summary>
            DivisionTransferIndent = 241,
            /// <summary>
            /// Represents the id of the Cost Center Transfer Indent Form.
            /// </summary>
            CostCenterTransferIndent = 242,
            /// <summary>
            /// Represents the id of the Returnable Issue Form.
            /// </summary>
            ReturnableIssue = 263,
            /// <summary>
            /// Represents the id of the Returnable Receipt Form.
            /// </summary>
            ReturnableReceipt = 264,
            /// <summary>
            /// Represents the id of the Returnable Receipt Issue Base Form.
            /// </summary>
            ReturnableReceiptIssueBase = 265,
            /// <summary>
            /// Represents the id of the Returnable Issue Receipt Base Form.
            /// </summary>
            ReturnableIssueReceiptBase = 267,

            /// <summary>
            /// Represents the id of the User Master Form.
            /// </summary>
            UserMaster = 26,

            /// <summary>
            /// Represents the id of the Category Master Form.
            /// </summary>
            CategoryMaster = 24,
            /// <summary>
            /// Represents the id of the City Master Form.
            /// </summary>
            CityMaster = 20,
            /// <summary>
            /// Represents the id of the Process Issue Form.
            /// </summary>
            ProcessIssue = 311,
            /// <summary>
            /// Represents the id of the Cash Receipt Form.
            /// </summary>
            CashReceipt = 221,
            /// <summary>
            /// Represents the id of the BankReceipt Receipt Form.
            /// </summary>
            BankReceipt = 223,

            /// <summary>
            /// Represents the id of the LeaveMaster Form.
            /// </summary>
            LeaveMaster = 501,

            /// <summary>
            /// Represents the id of the LeaveApplication Form.
            /// </summary>
            LeaveApplication = 503,
            /// <summary>
            /// Represents the id of the LeaveApproval Form.
            /// </summary>
            LeaveApproval = 504,
            /// <summary>
            /// Represents the id of the DailyAttendance Form.
            /// </summary>
            DailyAttendance = 505,
            /// <summary>
            /// Represents the id of the MonthlyAttendance Form.
            /// </summary>
            MonthlyAttendance = 508,
            /// <summary>
            /// Represents the id of the EmployeeTransfer Form.
            /// </summary>
            EmployeeTransfer = 510,

            /// <summary>
            /// Represents the id of the Audit trail details Form.
            /// </summary>
            AuditTrailDetails = 1002,

            /// <summary>
            /// Represents the id of the 'None' Form. 
            /// </summary>
            /// <remarks>
            /// Generally this represents a null value and if this value is passed/returned in any operation 
            /// this means that some Error has occured or Failure. 
            /// </remarks>
            None = 0,
            /// <summary>
            /// Represents the Start range of the Master Forms
            /// </summary>
            MasterStartRange = 1,
            /// <summary>
            /// Represents the End range of the Master Forms.
            /// </summary>
            MasterEndRange = 200,
            /// <summary>
            /// Represents the Start range of the Transaction Forms
            /// </summary>
            TransactionStartRange = 201,
            /// <summary>
            /// Represents the End range of the Transaction Forms
            /// </summary>
            TransactionEndRange = 800,
            /// <summary>
            /// Represents the Start range of the Form Replica Forms
            /// </summary>
            FormReplicaStartRange = 2001,
            /// <summary>
            /// Represents the End range of the Form Replica Forms
            /// </summary>
            FormReplicaEndRange = 3001,
            /// <summary>
            /// Represents the Start range of the Utility Forms
            /// </summary>
            UtilityStartRange = 801,
            /// <summary>
            /// Represents the id of the Payroll Additional Head Form.
            /// </summary>
            PayrollAdditionalHead = 511,
            /// <summary>
            /// Represents the End range of the Utility Forms
            /// </summary>
            UtilityEndRange = 1000,
            /// <summary>
            /// Represents the Start range of the Common Forms
            /// </summary>
            CommanFormStartRange = 1001,
            /// <summary>
            /// Represents the End range of the Common Forms
            /// </summary>
            CommanFormEndRange = 1200,

            //UDRM Forms
            /// <summary>
            /// Represents the id of Product Batch Generation.
            /// </summary>
            ProductBatchGeneration = 823,
            /// <summary>
            /// Represents the id of the Form Stock Ledger Report Form.
            /// </summary>
            StockLedgerReport = 702,
            /// <summary>
            /// Represents the id of the Form UserDefined Reports Form.
            /// </summary>
            UserDefinedReports = 701,

            /// <summary>
            /// Represents the id of the Sales Quotation Form.
            /// </summary>
            SalesQuotation = 206,
            /// <summary>
            /// Represents the id of the Product Costing Form.
            /// </summary>
            ProductCosting = 227,

            /// <summary>
            /// Represents the id of the Sales Order Form.
            /// </summary>
            SalesOrder = 207,
            /// <summary>
            /// Represents the id of the Sales Order Cancellation Form.
            /// </summary>
            SalesOrderCancellation = 210,

            /// <summary>
            /// Represents the id of the Form PurchaseOrder Form.
            /// </summary>
            PurchaseOrder = 203,
            /// <summary>
            /// Represents the id of the Form Sales Inquiry Form.
            /// </summary>
            SalesInquiry = 205,
            /// <summary>
            /// Represents the id of the AutoPurchaseOrder class Purchase Order Form.
            /// </summary>
            AutoPurchaseOrder = 447,
            /// <summary>
            /// Represents the id of the Form Purchase Order Cancellation Form.
            /// </summary>
            PurchaseOrderCancellation = 209,
            /// <summary>
            /// Represents the id of the AMC Form.
            /// </summary>
            AMC = 355,
            /// <summary>
            /// Represents the id of the Field Manager Form.
            /// </summary>
            FieldManager = 801,
            /// <summary>
            /// Represents the id of the User Notification Form.
            /// </summary>
            UserNotification = 835,

            /// <summary>
            /// Represents the id of the Shift Setup Form.
            /// </summary>
            ShiftSetup = 501,

            /// <summary>
            /// Represents the id of the Holiday Setup Form.
            /// </summary>
            HolidaySetup = 502,
            /// <summary>
            /// Represents the id of the Form RateFormula Form.
            /// </summary>
            RateFormulaType = 837,
            /// <summary>
            /// Represents the id of the Form RateFormula For Form.
            /// </summary>
            RateFormulaFor = 837,
            /// <summary>
            /// Represents the id of the Form Branch Transfer Indent Form.
            /// </summary>
            BranchTransferIndent = 239,
            /// <summary>
            /// Represents the id of the Form ReportParameterBasics Form.
            /// </summary>
            ReportParameterBasics = 821,
            /// <summary>
            /// Represents the id of the Form Sales Invoice Base Return Form.
            /// </summary>
            SalesInvoiceBaseReturn = 278,

            /// <summary>
            /// Represents the id of the FD Interest Received Form.
            /// </summary>
            FDInterestReceived = 313,


            /// <summary>
            /// Represents the id of the Work Order Form.
            /// </summary>
            WorkOrder = 235,
            /// <summary>
            /// Represents the id of the Work Order On Hold Form.
            /// </summary>
            WorkOrderOnHold = 316,

            /// <summary>
            /// Represents the id of the Work Order Raised Form.
            /// </summary>
            WorkOrderRaised = 296,

            /// <summary>
            /// Represents the id of the Work Order RAISED Cancelling Form.
            /// </summary>
            WorkOrderRaisedCancellation = 536,

            /// <summary>
            /// Represents the id of the Batch Selection Form.
            /// </summary>
            BatchSelection = 1001,

            /// <summary>
            /// The value 1901 falls outside every Start and End range defined in this enum. Several
            /// ids repeat a value: GeneralAccountMaster is MasterStartRange (1), FieldManager is
            /// UtilityStartRange (801), BatchSelection is CommanFormStartRange (1001), FormRestrict
            /// is FormReplicaStartRange (2001), ShiftSetup and LeaveMaster are both 501, and
            /// RateFormulaType and RateFormulaFor are both 837. For any of these, ToString returns
            /// only one of the names.
            /// </summary>
            EmailScheduler = 1901,

            /// <summary>
            /// Represents the id of the ExpenseVoucher Form.
            /// </summary>
            ExpenseVoucher = 270,
            /// <summary>
            /// Represents the id of the PayrollConfirmationAndSalaryGenerate Form.
            /// </summary>
            PayrollConfimationAndSalaryGenerate = 506,

            /// <summary>
            /// Represents the id of the Purchase Indent Form.
            /// </summary>
            PurchaseIndent = 234,
            /// <summary>
            /// Represents the id of the Form Purchase Schedule Transfer Form.
            /// </summary>
            PurchaseScheduleTransfer = 535,
            /// <summary>
            /// Represents the id of the Form InterBranchBalanceTransfer Form.
            /// </summary>
            InterBranchBalanceTransfer = 305,
            /// <summary>
            /// Represents the id of the Form InterDivisionBalanceTransfer Form.
            /// </summary>
            InterDivisionBalanceTransfer = 314,
            /// <summary>
            /// Represents the id of the DayReport Form
            /// </summary>
            DayReport = 507,
            /// <summary>
            /// Represents the id of the Debit Note Form.
            /// </summary>
            DebitNote = 233,
            /// <summary>
            /// Represents the id of the Credit Note Form.
            /// </summary>
            CreditNote = 232,
            /// <summary>
            /// Represents the id of the JobWorkIssueRecovery Form.
            /// </summary>
            JobWorkIssueRecovery = 368,
            /// <summary>
            /// Represents the id of the SalesAdviceCancellation Form.
            /// </summary>
            SalesAdviceCancellation = 369,

            /// <summary>
            /// Represents the id of the Sales Voucher Form.
            /// </summary>
            SalesVoucher = 279,
            /// <summary>
            /// Represents the id of the Purchase Voucher Form.
            /// </summary>
            PurchaseVoucher = 281,
            /// <summary>
            /// Represents the id of the JobWorkIssue Form.
            /// </summary>
            JobWorkIssue = 285,
            /// <summary>
            /// Represents the id of the JobworkReceipt Form.
            /// </summary>
            JobworkReceipt = 361,
            /// <summary>
            /// Represents the id of the GRNBaseReturn Form.
            /// </summary>
            GRNBaseReturn = 287,
            /// <summary>
            /// Represents the id of the Cash Purchase Form.
            /// </summary>
            CashPurchase = 277,
            /// <summary>
            /// Represents the id of the Form Godown Issue Receipt Form.
            /// </summary>
            GodownIssueReceipt = 253,
            /// <summary>
            /// Represents the id of the Form Indent Based On Reorder Level Form.
            /// </summary>
            IndentBasedOnReorderLevel = 244,
            /// <summary>
            /// Represents the id of the Form Indent Based On Other Branch Requisition Form.
            /// </summary>
            IndentBasedOnOtherBranchRequisition = 246,
            /// <summary>
            /// Represents the id of the Form Godown Issue Form.
            /// </summary>
            GodownIssue = 247,
            /// <summary>
            /// Represents the id of the Form Godown Receipt Form.
            /// </summary>
            GodownReceipt = 250,
            /// <summary>
            /// Represents the id of the Form Division Issue Receipt Form.
            /// </summary>
            DivisionIssueReceipt = 262,
            /// <summary>
            /// Represents the id of the Form Division Issue Form.
            /// </summary>
            DivisionIssue = 256,
            /// <summary>
            /// Represents the id of the Form Division Receipt Form.
            /// </summary>
            DivisionReceipt = 258,
            /// <summary>
            /// Represents the id of the Form Branch Issue Form.
            /// </summary>
            BranchIssue = 249,
            /// <summary>
            /// Represents the id of the Form Branch Receipt Form.
            /// </summary>
            BranchReceipt = 254,
            /// <summary>
            /// Represents the id of the Form Branch Issue Receipt Form.
            /// </summary>
            BranchIssueReceipt = 260,
            /// <summary>
            /// Represents the id of the Form MRP Form.
            /// </summary>
            MRP = 245,
            /// <summary>
            /// Represents the id of the Form Purchase Invoice Form.
            /// </summary>
            PurchaseInvoice = 275,
            /// <summary>
            /// Represents the id of the Form Purchase Invoice Return Billing Form.
            /// </summary>
            PurchaseInvoiceReturnBilling = 259,
            /// <summary>
            /// Represents the id of the Form Sales Invoice Form.
            /// </summary>
            SalesInvoice = 266,
            /// <summary>
            /// Represents the id of the Form Sales Invoice Return Billing Form.
            /// </summary>
            SalesInvoiceReturnBilling = 315,
            /// <summary>
            /// Represents the id of the ProcessSOPLog Form.
            /// </summary>
            ProcessSOPLog = 320,
            /// <summary>
            /// Represents the id of the Form Company Issue Form.
            /// </summary>
            CompanyIssue = 343,
            /// <summary>
            /// Represents the id of the Form Company Receipt Form.
            /// </summary>
            CompanyReceipt = 344,
            /// <summary>
            /// Represents the id of the Expvoucherforrtnissueic Form.
            /// </summary>
            ExpvoucherforrtnIssue = 268,
            /// <summary>
            /// Represents the id of the Expvoucherforrtnreceipt Form.
            /// </summary>
            ExpvoucherforrtnReceipt = 269,
            /// <summary>
            /// Represents the id of the ProcessInvoice Form.
            /// </summary>
            ProcessInvoice = 325,
            /// <summary>
            /// Represents the id of the Purchase Suppleinvoice Form.
            /// </summary>
            PurchaseSuppleInvoice = 297,

            /// <summary>
            /// Represents the id of the BranchReceiptAdvice Form.
            /// </summary>
            BranchReceiptAdvice = 283,
            /// <summary>
            /// Represents the id of the GodownReceiptAdvice Form.
            /// </summary>
            GodownReceiptAdvice = 284,
            /// <summary>
            /// Represents the id of the Sales Suppleinvoice Form.
            /// </summary>
            SalesSuppleInvoice = 289,
            /// <summary>
            /// Represents the id of the Sales Advice Form.
            /// </summary>
            SalesAdvice = 212,
            /// <summary>
            /// Represents the id of the Packing List Form.
            /// </summary>
            PackingList = 364,
            /// <summary>
            /// Represents the id of the LoadMaterial Form.
            /// </summary>
            LoadMaterial = 303,

            /// <summary>
            /// Represents the id of the Assured Quality Level Master Form.
            /// </summary>
            AssuredQualityLevelMaster = 56,

            /// <summary>
            /// Represents the id of the Transaction WiseMoreDetails Form.
            /// </summary>
            TransactionWiseMoreDetails = 358,

            /// <summary>
            /// Represents the id of the Sales Inquiry Evaluation Form.
            /// </summary>
            SalesInquiryEvaluation = 445,

            /// <summary>
            /// Represents the id of the Bank Payment Form.
            /// </summary>
            BankPayment = 222,
            /// <summary>
            /// Represents the id of the Journal Voucher Form.
            /// </summary>
            JournalVoucher = 228,

            /// <summary>
            /// Represents the id of the Form Purchase Invoice Base Return Form.
            /// </summary>
            PurchaseInvoiceBaseReturn = 310,
            /// <summary>
            /// Represents the id of the InterBranchAmountTransfer Form.
            /// </summary>
            InterBranchAmountTransfer = 365,

            //Summary / Detail View Forms
            /// <summary>
            /// Represents the id of the ProductRateGeneration Form.
            /// </summary>
            ProductRateGeneration = 345,
            /// <summary>
            /// Represents the id of the Scheme Form.
            /// </summary>
            Scheme = 333,
            /// <summary>
            /// Represents the id of the HSN Form.
            /// </summary>
            HSN = 840,
            //Production related forms
            /// <summary>
            /// Represents the id of the MachineSetPlanning Form.
            /// </summary>
            MachineSetPlanning = 449,
            /// <summary>
            /// Represents the id of the MachineSetCompletion Form.
            /// </summary>
            MachineSetCompletion = 450,

            MachineUnsetIndent = 451,

            MachineUnsetCompletion = 452,
            /// <summary>
            /// Represents the id of the Packing Form.
            /// </summary>
            Packing = 453,
            /// <summary>
            /// Represents the id of the Unpacking Form.
            /// </summary>
            Unpacking = 454,

            /// <summary>
            /// Represents the id of the Form RePacking Form.
            /// </summary>
            RePacking = 335,
            /// <summary>
            /// Represents the id of the Form GRN Form.
            /// </summary>
            GRN = 226,
            /// <summary>
            /// Represents the id of the Reference Transaction Form.
            /// </summary>
            ReferenceTransaction = 456,

            /// <summary>
            /// Represents the id of the Reference Master Form.
            /// </summary>
            ReferenceMaster = 101,
            /// <summary>
            /// Represents the id of the Stock Transfer Form.
            /// </summary>
            StockTransfer = 274,
            /// <summary>
            /// Represents the id of the Cost Center Issue Receipt Form.
            /// </summary>
            CostCenterIssueReceipt = 340,
            /// <summary>
            /// Represents the id of the CompanyTransferIndent Form.
            /// </summary>
            CompanyTransferIndent = 341,

            /// <summary>
            /// Represents the id of the Sample Inward QC Form Report Form.
            /// </summary>
            SampleReceivedFromQCDetails = 255,
            /// <summary>
            /// Represents the id of the Visit Report Form.
            /// </summary>
            VisitReport = 362,
            /// <summary>
            /// Represents the id of the ProcessReceipt Form.
            /// </summary>
            ProcessReceipt = 319,
            /// <summary>
            /// Represents the id of the Disassemble Form.
            /// </summary>
            Disassemble = 376,
            /// <summary>
            /// Represents the id of the Reassemble Form.
            /// </summary>
            Reassemble = 377,
            DigitalSignature = 378,
            /// <summary>
            /// Represents the id of the ProductionReceipt Form.
            /// </summary>
            ProductionReceipt = 327,
            /// <summary>
            /// Represents the id of the AdjustedCashPaymentAdvice Form.
            /// </summary>
            AdjustedCashPaymentAdvice = 329,
            /// <summary>
            /// Represents the id of the AdjustedBankPaymentAdvice Form.
            /// </summary>
            AdjustedBankPaymentAdvice = 330,
            /// <summary>
            /// Represents the id of the UnPlannedProcessIssue Form.
            /// </summary>
            UnPlannedProcessIssue = 338,
            /// <summary>
            /// Represents the id of the UnPlannedProcessReceipt Form.
            /// </summary>
            UnPlannedProcessReceipt = 339,

            /// <summary>
            /// Represents the id of the WeighBridge Form.
            /// </summary>
            WeighBridge = 808,
            /// <summary>
            /// Represents the id of the CommonAuthorization Form.
            /// </summary>
            CommonAuthorization = 824,
            /// <summary>
            /// Represents the id of the MultipleGodownIssueReceipt Form.
            /// </summary>
            MultipleGodownIssueReceipt = 372,
            /// <summary>
            /// Represents the id of the StockVerification Form.
            /// </summary>
            StockVerification = 367,
            /// <summary>
            /// Represents the id of the DeliveryMemo Form.
            /// </summary>
            DeliveryMemo = 229,

            /// <summary>
            /// Represents the id of the BankReconciliationEntry Form.
            /// </summary>
            BankReconciliationEntry = 237,
            /// <summary>
            /// Represents the id of the SampleFeedbackFromParty Form.
            /// </summary>
            SampleFeedbackFromParty = 261,
            /// <summary>
            /// Represents the id of the SampleIssueByQC Form.
            /// </summary>
            SampleIssueByQC = 252,
            /// <summary>
            /// Represents the id of the SampleIssueToParty Form.
            /// </summary>
            SampleIssueToParty = 257,
            /// <summary>
            /// Represents the id of the UnLoadMaterial Form.
            /// </summary>
            UnLoadMaterial = 304,
            /// <summary>
            /// Represents the id of the PurchaseQuotation Form.
            /// </summary>
            PurchaseQuotation = 202,
            /// <summary>
            /// Represents the id of the PurchaseQuotationComparison Form.
            /// </summary>
            PurchaseQuotationComparison = 204,
            /// <summary>
            /// Represents the id of the AdjustedCashPaymentAdviceCancellation Form.
            /// </summary>
            AdjustedCashPaymentAdviceCancellation = 371,
            /// <summary>
            /// Represents the id of the AdjustedBankPaymentAdviceCancellation Form.
            /// </summary>
            AdjustedBankPaymentAdviceCancellation = 370,
            /// <summary>
            /// Represents the id of the UnProcessedReturn Form.
            /// </summary>
            UnProcessedReturn = 322,
            /// <summary>
            /// Represents the id of the DelinkFinancialReference Form.
            /// </summary>
            DelinkFinancialReference = 373,
            /// <summary>
            /// Represents the id of the IndentInterTransfer Form.
            /// </summary>
            IndentInterTransfer = 328,
            /// <summary>
            /// Represents the id of the EwayBillGeneration Form.
            /// </summary>
            EwayBillGeneration = 555,

            /// <summary>
            /// Represents the id of the EInvoiceGeneration Form.
            /// </summary>
            EInvoiceGeneration = 556,

            /// <summary>
            /// Represents the id of the AutoProduction Form.
            /// </summary>
            AutoProduction = 374,
            /// <summary>
            /// Represents the id of the QCInward Form.
            /// </summary>
            QCInward = 321,

            /// <summary>
            /// Represents the id of the QCProduction Form.
            /// </summary>
            QCProduction = 326,

            /// <summary>
            /// Represents the id of the QCReTest Form.
            /// </summary>
            QCReTest = 363,

            /// <summary>
            /// Represents the id of the QCInProcess Form.
            /// </summary>
            QCInProcess = 334,

            /// <summary>
            /// Represents the id of the JobWorkChalanBaseReceipt Form.
            /// </summary>
            JobWorkChalanBaseReceipt = 282,

            /// <summary>
            /// Represents the id of the ProductionReceiptAtJobworkersEnd Form.
            /// </summary>
            ProductionReceiptAtJobworkersEnd = 375,

            /// <summary>
            /// Represents the id of the StockIssue Form.
            /// </summary>
            StockIssue = 214,

            /// <summary>
            /// Represents the id of the UserLoginInformation Form.
            /// </summary>
            UserLoginInformation = 841,

            /// <summary>
            /// Represents the id of the ComplainInward Form.
            /// </summary>
            ComplainInward = 356,

            /// <summary>
            /// Represents the id of the ComplainManagement Form.
            /// </summary>
            ComplainManagement = 357,

            /// <summary>
            /// Represents the id of the WIPGodownIssueIndent Form.
            /// </summary>
            WIPGodownIssueIndent = 379,

            /// <summary>
            /// Represents the id of the WIPGodownIssue Form.
            /// </summary>
            WIPGodownIssue = 380,

            /// <summary>
            /// Represents the id of the WIPGodownReceipt Form.
            /// </summary>
            WIPGodownReceipt = 381,

            /// <summary>
            /// Represents the id of the WIPGodownIssueReceipt Form.
            /// </summary>
            WIPGodownIssueReceipt = 382,

            /// <summary>
            /// Represents the id of the Purchase Indent Cancellation Form.
            /// </summary>
            PurchaseIndentCancellation = 288,

            /// <summary>
            /// Represents the id of the JobWork Indent Cancellation Form.
            /// </summary>
            JobworkIndentCancellation = 291,

            /// <summary>
            /// Represents the id of the Manufacturing Indent Cancellation Form.
            /// </summary>
            ManufacturingIndentCancellation = 290,

            /// <summary>
            /// Represents the id of the PointOfSale Form.
            /// </summary>
            PointOfSale = 408,

            /// <summary>
            /// Represents the id of the Machine Set Indent Form.
            /// </summary>
            MachineSetIndent = 448,
            /// <summary>
            /// Represents the id of the Forecast Form.
            /// </summary>
            Forecast = 218,

            /// <summary>
            /// Represents the id of the SalesFollowup Form.
            /// </summary>
            SalesFollowup = 208,

            /// <summary>
            /// Represents the id of the ProcessSchedule Form.
            /// </summary>
            ProcessSchedule = 446,

            MRPBaseReturnableIssue = 360,
            /// <summary>
            /// Represents the id of the FinancialAuditLevel1 Form.
            /// </summary>
            FinancialAuditLevel1 = 827,

            /// <summary>
            /// Represents the id of the FinancialAuditLevel2 Form.
            /// </summary>
            FinancialAuditLevel2 = 828,

            /// <summary>
            /// Represents the id of the PurchaseAdvice Form.
            /// </summary>
            PurchaseAdvice = 211,

            /// <summary>
            /// Represents the id of the Branch Issue Advice Form.
            /// </summary>
            BranchIssueAdvice = 276,

            /// <summary>
            /// Represents the id of the Godown Issue Advice Form.
            /// </summary>
            GodownIssueAdvice = 272,

            /// <summary>
            /// Represents the id of the BreakDownIndent Form.
            /// </summary>
            BreakDownIndent = 230,

            /// <summary>
            /// Represents the id of the Financial Budget Ledger Ac Wise Form.
            /// </summary>
            FinancialBudgetLedgerAcWise = 217,

            /// <summary>
            /// Represents the id of the Purchase Budget With Inventory Form.
            /// </summary>
            PurchaseBudgetWithInventory = 215,

            /// <summary>
            /// Represents the id of the Sales Budget With Inventory Form.
            /// </summary>
            SalesBudgetWithInventory = 216,

            /// <summary>
            /// Represents the id of the Form Mandatory Control Rights Form.
            /// </summary>
            MandatoryControlRights = 813,

            /// <summary>
            /// Represents the id of the Transaction Group For Common Serial Form.
            /// </summary>
            TransactionGroupForCommonSerial = 802,

            /// <summary>
            /// Represents the id of the Cheque Book Entry Form.
            /// </summary>
            ChequeBookEntry = 803,

            /// <summary>
            /// Represents the id of the Account Grouping Form.
            /// </summary>
            AccountGrouping = 804,

            /// <summary>
            /// Represents the id of the Account Converter Form.
            /// </summary>
            AccountConverter = 805,

            /// <summary>
            /// Represents the id of the Dynamic Menu Form.
            /// </summary>
            DynamicMenu = 806,

            /// <summary>
            /// Represents the id of the Create NewYear Form.
            /// </summary>
            CreateNewYear = 807,

            /// <summary>
            /// Represents the id of the Sample Request To QC Dept Form.
            /// </summary>
            SampleRequestToQCDept = 251,

            /// <summary>
            /// Represents the id of the Currency SetUp Form.
            /// </summary>
            CurrencySetUp = 810,

            /// <summary>
            /// Represents the id of the Change Password Form.
            /// </summary>
            ChangePassword = 811,

            /// <summary>
            /// Represents the id of Enhancement data structure or chnagesin forms.
            /// </summary>
            CreateOrModifyDataStructure = 812,
            /// <summary>
            /// Represents the id of the Form BranchbranchReceiptAdvice Form.
            /// </summary>
            DivisionIssueAdvice = 273,
            /// <summary>
            /// Represents the id of the Form Policy Form.
            /// </summary>
            Policy = 816,

            DivisionReceiptAdvice = 286,
            DivisionTransferIndentCancellation = 292,
            GodownTransferIndentCancellation = 293,
            BranchTransferIndentCancellation = 294,
            CostCenterTransferIndentCancellation = 295,


            /// <summary>
            /// Represents the id of the Form FormReplica Form.
            /// </summary>
            FormReplica = 817,
            ReturnableIssueIndentCancellation = 298,
            ReturnableReceiptIndentCancellation = 299,
            MRSIndentCancellation = 300,
            EquipmentTransfer = 818,

            /// <summary>
            /// Represents the id of the Gate Inward Q4 2017 Form.
            /// </summary>
            GateInward = 301,

            /// <summary>
            /// Represents the id of the Weighbridge Stage Form.
            /// </summary>
            WeighbridgeStage = 302,

            /// <summary>
            /// Represents the id of the MRS Against Work order Form.
            /// </summary>
            MRSAgainstWorkOrder = 309,
            UnholdWorkOrder = 317,
            StockIssueAgainstReference = 318,
            OnsiteQCRequest = 323,
            OnsiteQC = 324,

            /// <summary>
            /// Represents the id of the UnAdjusted Cash Payment Advice Form.
            /// </summary>
            UnadjustedCashPaymentAdvice = 219,

            UnadjustedBankPaymentAdvice = 224,
            UnadjustedCashPaymentAdviceCancellation = 225,
            UnadjustedBankPaymentAdviceCancellation = 231,
            FDPayment = 312,
            BypassPendingPayment = 331,
            BypassPendingReceipt = 332,
            ItemMerge = 819,
            AccountMerge = 820,

            /// <summary>
            /// Represents the id of the CategoryWise Datalock Form.
            /// </summary>
            CategoryWiseDataLock = 822,

            /// <summary>
            /// Represents the id of the CompanyTransferIndentCancellation Form.
            /// </summary>
            CompanyTransferIndentCancellation = 342,

            /// <summary>
            /// Represents the id of the TransactionalIntimation Form.
            /// </summary>
            TransactionalIntimation = 825,

            /// <summary>
            /// Represents the id of the Inter Cost Center Balance Transfer Form.
            /// </summary>
            InterCostCenterBalanceTransfer = 348,

            SampleInward = 349,

            SampleIssuedToQCDept = 351,

            QCAnalysis = 352,
            /// <summary>
            /// Represents the id of the Sample Inward QC Report Form.
            /// </summary>
            SampleInwardQCReport = 350,
            /// <summary>
            /// Represents the id of the Rate Track Form.
            /// </summary>
            RateTrack = 826,
            /// <summary>
            /// Represents the id of the Equipment Utilization Form.
            /// </summary>
            EquipmentUtilization = 353,
            /// <summary>
            /// Represents the id of the Equipment Utilization Invoice Form.
            /// </summary>
            EquipmentUtilizationInvoice = 354,
            /// <summary>
            /// Represents the id of the Form Default Control List Form.
            /// </summary>
            DefaultControlList = 829,


            MRPBaseReturnableReceipt = 359,
            /// <summary>
            /// Represents the id of the FormWiseDefaultTransactionType Form.
            /// </summary>
            FormWiseDefaultTransactionType = 832,
            AccountMasterWiseCreditLimit = 834,
            SalesReturnRestriction = 833,
            /// <summary>
            /// Represents the id of the Account Master Import Form.
            /// </summary>
            AccountMasterImport = 836,
            ScheduleIntimation = 838,
            /// <summary>
            /// Represents the id of the ItemMasterImport Form.
            /// </summary>
            ItemMasterImport = 839,
            /// <summary>
            /// Represents the id of the FDR Form.
            /// </summary>
            FixedDepositReceipt = 346,
            /// <summary>
            /// Represents the id of the FDR Interest Form.
            /// </summary>
            FixedDepositReceiptInterest = 347,

            /// <summary>
            /// Represents the id of the DropDownListMaster Form.
            /// </summary>
            DropDownListMaster = 831,

            /// <summary>
            /// Represents the id of the InterBranchAmountTransfer Form.
            /// </summary>
            AmountTransferToOtherBranch = 366,

            ChequeCancellation = 519,

            OutwardConfirmation = 455,

            /// <summary>
            /// Represents the id of the GSTSetup Form.
            /// </summary>
            GSTSetup = 551,

            /// <summary>
            /// Represents the id of the GST1 Form.
            /// </summary>
            GSTR1 = 552,

            /// <summary>
            /// Represents the id of the GST1Submit Form.
            /// </summary>
            GSTR1Submit = 553,

            /// <summary>
            /// Represents the id of the GST2 Form.
            /// </summary>
            GSTR2 = 554,

            /// <summary>
            /// Represents the id of the IntimationDetails Form.
            /// </summary>
            IntimationDetails = 842,

            /// <summary>
            /// Represents the id of the Digital SignatureSetup Form.
            /// </summary>
            DigitalSignatureSetup = 843,

            /// <summary>
            /// Represents the id of the BatchNoPrefix form.
            /// </summary>
            BatchNoPrefix = 844,

            /// <summary>
            /// Represents the id of the GSTR3B Form.
            /// </summary>
            GSTR3B = 557,

            /// <summary>
            /// Represents the id of the Purchase Inquiry Form.
            /// </summary>
            PurchaseInquiry = 201,
            
            /// <summary>
            /// Represents the id of the IMS Form.
            /// </summary>
            IMS = 558,

            /// <summary>
            /// Represents the id of the PrevCareAndRec Form.
            /// </summary>
            PrevCareAndRec = 271,

        } // End enumeration

        /// <summary>
        /// Enum class that contains the Form Mode
        /// </summary>
        public enum FormMode
        {
            None = 0,
            Add = 1,
            Delete = 2,
            Edit = 3,
            View = 4,
            Amend = 5
        } // End enumeration

        /// <summary>
        /// Enum class that contains the GST Api Class File and Methods
        /// </summary>
        public enum GSTAPIClassFileAndMethods
        {
            /// <summary>
            /// Inward Invoices Class and Upload Method
            /// </summary>
            InwardInvoices_Upload = 0,
            /// <summary>
            /// Outward Invoices Class and Upload Method
            /// </summary>
            OutwardInvoices_Upload = 1,
            /// <summary>
            /// Outward Invoices Class and Search Method
            /// </summary>
            OutwardInvoices_Search = 2
        } // End Enumeration

        /// <summary>
        /// Enum class that contains the GST InwardType
        /// </summary>
        public enum GSTInwardType
        {
            InwardInvoiceB2B = 1,
            InwardInvoiceB2BUR = 2,
            InwardInvoiceIMPG = 3,
            InwardInvoiceIMPS = 4,
            InwardCreditNoteRegistered = 5,
            InwardCreditNoteUnregistered = 6,
            InwardNilData = 7,
            InwardHSNSummary = 8
        } // End enumeration

        /// <summary>
        /// Enum class that contains the GST File Format Type
        /// </summary>
        /// <remarks>
        /// The File Format Name should match with the GST available Format Name.
        /// </remarks>
        public enum GSTNFileFormatType
        {
            AT = 0,
            B2B = 1,
            B2CL = 2,
            B2CS = 3,
            CDNR = 4,
            CDNUR = 5,
            DOC = 6,
            EXP = 7,
            HSN = 8,
            NIL = 9,
            TXPD = 10
        } // End enumeration

        /// <summary>
        /// Enum class that contains the GST OutwardType
        /// </summary>
        public enum GSTOutwardType
        {
            OutwardInvoiceB2B = 1,
            OutwardInvoiceB2CL = 2,
            OutwardInvoiceB2CS = 3,
            ExportInvoice = 4,
            NillData = 5,
            AdvanceTax = 6,
            HSNSummary = 7,
            AdvanceTaxAdjustment = 8,
            CDNoteRegistered = 9,
            CDNoteUnRegistered = 10,
            DocumentIssued = 11
        } // End enumeration

        /// <summary>
        /// Enum class that contains the GST File Format Type
        /// </summary>
        /// <remarks>
        /// The File Format Name should match with the GST available Format Name.
        /// </remarks>
        public enum GSTR2FileFormatType
        {
            B2B = 0,
            B2BUR = 1,
            CDN = 2,
            HSNSUM = 3,
            IMPG = 4,
            IMPS = 5,
            NIL = 6,
            TXI = 7,
            TXPD = 8,
            ITCRVSL = 9,
            CDNUR = 10
        }  // End enumeration

        /// <summary>
        /// Enum class that contains the GST File Types
        /// </summary>
        public enum GSTRType
        {
            GSTR1 = 0,
            GSTR2 = 1
        } // End Enumeration

        /// <summary>
        /// Enum class that contains the GST for appllicable forms
        /// </summary>
        public enum GSTSetupAppllicableForms
        {
            GST1OutwardInvoice = 1,
            GST1CreditOrDebitNote = 2,
            GST1AdvanceTax = 3,
            GST1DeliveryChallan = 4,
            GST2InwardInvoice = 11,
            GST2CreditOrDebitNote = 12,
            GST2AdvanceTax = 13,
            DocumentIssued = 21
        } // End enumeration

        /// <summary>
        /// Enum class that contains the GST Setup Tab Pages
        /// </summary>
        public enum GSTSetupTabPages
        {
            ProvisionalInward = 1,
            ITCReversalOutward = 2,
            ReverseChargesInward = 3,
            ProvisionalOutward = 4,
            ImportInward = 5,
            ReverseChargesOutward = 6,
            ExportOutward = 8,
            TaxStructureOutward = 10,
            SEZWPExport = 11,
            SEZWOPExport = 12,
            ExportWithPayment = 13,
            ExportWithoutPayment = 14,
            TaxStructureInward = 21,
            SEZWPExportInward = 22,
            SEZWOPExportInward = 23,
            ExportWithPaymentInward = 24,
            ExportWithoutPaymentInward = 25,
            ITCReversalInward = 26,
            DocumentIssued = 27
        } // End Enumeration

        /// <summary>
        /// Enum class that checks the Godown Indentification fixed values
        /// </summary>
        public enum GdType
        {
            /// <summary>
            /// The values follow declaration order, from ParentBranch = 0 to All = 5.
            /// </summary>
            ParentBranch, // Parent Branches only
            Branch, // Branches Only
            Godown, // Godwons Only
            GodownWithVirtual, // Godwons flow both Actual and Virtual
            VirtualGodown, // Virtual Godown
            All, // Branches and Godwons
        } // End enumeration

        /// <summary>
        /// Enum class that checks the Gender Type
        /// </summary>
        public enum Gender
        {
            Any,
            Male,
            Female
        } // End enumeration

        /// <summary>
        /// Enum class that contains the general sequence for
        /// </summary>
        public enum GeneralSequenceFor
        {
            AuthorizedDetails,
            ConditionalAuhtorization
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Get Data For Constants
        /// </summary>
        public enum GetDataFor
        {
            None = 0,
            BranchesOnly = 1,
            GodownsOnly = 2,
            GodownsWithVirtualGodowns = 3,
            GodownsAndBranches = 4,
            EquipmentName = 5,
            EquipmentParts = 6,
            State = 7,
            Country = 8,
            City = 9,
            CurrencySetup = 10,
            DivisionMaster = 11,
            ItemGroup = 12,
            ItemMastOnly = 13,
            ItemMastAll = 14,
            TransactionTypeAll = 15,
            TransactionTypePurchase = 16,
            TransactionTypeSales = 17,
            TransactionTypeExpense = 18,
            TransactionTypeProcess = 19,
            AcLedgerAll = 20,
            AcLedgerSupplierOnly = 21,
            AcLedgerCustomerOnly = 22,
            AcLedgerEmployeeOnly = 23,
            AcLedgerCompititorOny = 24,
            AcLedgerProspectOnly = 25,
            FixedAsset = 26,
            BookMasterAll = 27,
            BookMasterCash = 28,
            BookMasterBank = 29,
            BookMasterPettyCash = 30,
            BookMasterPurchase = 31,
            BookMasterSales = 32,
            BookMasterKasar = 33,
            BookMasterCashCredit = 34,
            BookMasterCreditCard = 35,
            BookMasterPOSReturn = 36,
            CostCenter = 37,
            EquipmentGroup = 38,
            EquipmentLocation = 39,
            RgDetail = 40,
            CategoryMasterAll = 41,
            CategoryPurchaseOrder = 42,
            CategoryPurchaseChalan = 43,
            CategoryPurchaseInvoice = 44,
            CategorySaleOrder = 45,
            CategorySaleChalan = 46,
            CategorySaleInvoice = 47,
            PurchaseReference = 48,
            SalesReference = 49
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Godown Types
        /// </summary>
        public enum GodownType
        {
            Saleable_Return = 0,
            Non_Saleable_Expired = 1,
            Non_Saleable_Breakage = 2
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Grid Names
        /// </summary>
        public enum GridNames
        {
            None = 0,
            AssetHistory = 1,
            AccountMasterPaymentTerm = 2,
            AccountConverterFrom = 3,
            AccountConverterTo = 4,
            Authorization = 5,
            AccountGrouping = 6,
            AccountItemProcessRate = 7,
            AccountGroupMasterDetails = 8,
            AccountMasterWiseCreditLimit = 9,
            AccountMasterWisesalaryHead = 10,
            AccountMasterWisePayrollSetup = 11,
            AccountMasterWiseLeave = 12,
            AccountMasterWiseSkill = 13,
            AccountMasterWiseSkillDetails = 14,
            AccountMasterWiseShiftSetup = 15,
            AccountMasterWiseShiftSetupDetails = 16,
            AccountMasterWiseShiftSetupWeekWiseDetails = 17,
            AccountMasterWiseCreditLimitHeader = 18,
            AccountMasterWiseBasicDetails = 19,
            AdditionDeductionDetails = 20,
            PayrollConfirmationAdjustmentDetails = 21,
            AdjustedCashPaymentAdviceDetails = 22,
            AdjustedCashPaymentAdviceAdjustmentDetails = 23,
            AdjustedCashPaymentAdviceOtherAdjustmentDetails = 24,
            AdjustedBankPaymentAdviceDetails = 25,
            AdjustedBankPaymentAdviceAdjustmentDetails = 26,
            AdjustedBankPaymentAdviceOtherAdjustmentDetails = 27,
            AdjustedCreditEntriesDetails = 28,
            AdjustedBankPaymentAdviceCancellationDetails = 29,
            AdjustedBankPaymentAdviceCancellationAdjustment = 30,
            AdjustedDebitEntriesDetails = 31,
            AdjustedCashPaymentAdviceCancellationDetails = 32,
            AdjustedCashPaymentAdviceCancellationAdjustment = 33,
            AdjustedCashPaymentDetails = 34,
            AdjustedBankPaymentDetails = 35,
            AdjustedBankPaymentAdvicePartyHeader = 36,
            AdjustedBankPaymentAdviceHeader = 37,
            AdjustedCashPaymentAdvicePartyHeader = 38,
            AdjustedCashPaymentAdviceHeader = 39,
            AssetAccumulatedDepreciation = 40,
            AuthorizedQuantity = 41,
            AMCOpeningDetails = 42,
            AMCMaterialWarranty = 43,
            AMCDetails = 44,
            AMCDetailsWithoutInvoice = 45,
            AMCSerailDetails = 46,
            AMCSerailDetailsWithoutInvoice = 47,
            AMCSerailWarrantyDetails = 48,
            AuditTrailDetails = 49,
            AttendanceNotImported = 50,
            BatchSelection = 51,
            BatchSelectionReturn = 52,
            BatchGeneration = 53,
            BankPaymentDetails = 54,
            BankPaymentCostCenterDetails = 55,
            BankPaymentAdjustmentDetails = 56,
            BankPaymentOtherAdjustmentDetails = 57,
            BankReceiptDetails = 58,
            BankReceiptCostCenterDetails = 59,
            BankReceiptAdjustmentDetails = 60,
            BankReceiptOtherAdjustmentDetails = 61,
            BankReconciliationDetails = 62,
            BranchIssueIndent = 63,
            BillWiseBreakupUnitStage = 64,
            BranchTransferIndentDetails = 65,
            BookMasterBranchwiseAutoDebitNoteAmount = 66,
            BranchIssueIndentDetails = 67,
            BranchIssueIndentBatchDetails = 68,
            BranchIssueAdditionalItemDetails = 69,
            BranchIssueAdditionalItemBatchDetails = 70,
            BranchReceiptBranchIssue = 71,
            BranchReceiptBranchIssueDetails = 72,
            BranchReceiptBranchIssueBatchDetails = 73,
            BranchTransferIndent = 74,
            BranchIssueReceiptIndent = 75,
            BranchIssueReceiptIndentDetails = 76,
            BranchIssueReceiptIndentBatchDetails = 77,
            BranchIssueReceiptAddItemsDetails = 78,
            BranchIssueReceiptAddItemsBatchDetails = 79,
            BranchIssueAdviceIndent = 80,
            BranchIssueAdviceIndentDetails = 81,
            BranchIssueAdviceAdditional = 82,
            BranchReceiptAdvice = 83,
            BranchReceiptAdviceDetails = 84,
            BranchReceiptAdviceDetailsCalculation = 85,
            BranchIssueBranchIssueAdvice = 86,
            BranchIssueBranchIssueAdviceDetails = 87,
            BranchIssueBranchIssueAdviceBatchDetails = 88,
            BranchReceiptBranchReceiptAdvice = 89,
            BranchReceiptBranchReceiptAdviceDetails = 90,
            BranchReceiptBranchReceiptAdviceBatchDetails = 91,
            BatchItemSpecification = 92,
            ByPassPendingPaymentDetails = 93,
            ByPassPendingReceiptDetails = 94,
            CashPaymentDetails = 95,
            CashPaymentCostCenterDetails = 96,
            CashPaymentAdjustmentDetails = 97,
            CashPaymentOtherAdjustmentDetails = 98,
            CashReceiptDetails = 99,
            CashReceiptCostCenterDetails = 100,
            CashReceiptAdjustmentDetails = 101,
            CashReceiptOtherAdjustmentDetails = 102,
            CategoryAuthorizationDetails = 103,
            CategoryMasterAuthorizationCondition = 104,
            CategoryMasterMMExplorerSetting = 105,
            CategoryAuthorizationSequence = 106,
            CategoryAuthorizationSequenceConditional = 107,
            CategoryRestrictions = 108,
            CategoryRestrictionsPopup = 109,
            CategoryMasterWiseSalaryHead = 110,
            CategoryMasterWiseLeave = 111,
            CategoryMasterWisePayrollSetup = 112,
            CategoryMasterWiseShiftSetup = 113,
            CategoryMasterWiseShiftSetupDetails = 114,
            CategoryMasterWiseShiftSetupWeekWiseDetails = 115,
            CategoryMasterwiseOTSetup = 116,
            CategoryMasterWiseSkill = 117,
            CategoryMasterWiseSkillDetails = 118,
            CreditNoteDetails = 119,
            CreditNoteAdjustmentDetails = 120,
            CreditNoteOtherAdjustmentDetails = 121,
            CreditNoteCostCenterDetails = 122,
            ComplainInwardDetails = 123,
            ComplainInwardHistoryDetails = 124,
            ComplainInwardMaterialRequest = 125,
            RegularDayPeriodicOTMultiplier = 126,
            WeekOffDayPeriodicOTMultiplier = 127,
            HolidayDayPeriodicOTMultiplier = 128,
            SpecialDayPeriodicOTMultiplier = 129,
            ContactPerson = 130,
            ConsumptionMaster = 131,
            ConsumptionDetails = 132,
            ConsumptionProductionToolList = 133,
            ConsumptionProductionToolMaintenance = 134,
            FinishItemConsumptionListDetails = 135,
            ConsumptionAlternateItem = 136,
            ConsumptionQCParameters = 137,
            ConsumptionQcParameter = 138,
            ConsumptionVendorwiseRate = 139,
            ConsumptionProcessParameter = 140,
            CostCenterTransferIndent = 141,
            CurrencySetupDetails = 142,
            CashPurchaseDetails = 143,
            CashPurchaseBatchDetails = 144,
            CashPurchasePaymentDetails = 145,
            CostCenterWiseFinance = 146,
            CategoryWiseDataLock = 147,
            CostCenterIssueReceiptIndent = 148,
            CostCenterIssueReceiptIndentDetails = 149,
            CostCenterIssueReceiptIndentBatchDetails = 150,
            CostCenterIssueReceiptAddtional = 151,
            CostCenterIssueReceiptAddtionalBatchDetails = 152,
            CompanyTransferIndent = 153,
            CompanyTransferIndentCancellationItemDetails = 154,
            CompanyTransferIndentCancellationPendingIndent = 155,
            CompanyIssueIndent = 156,
            CompanyIssueIndentDetails = 157,
            CompanyIssueIndentBatchDetails = 158,
            CompanyIssueAdditionalItemDetails = 159,
            CompanyIssueAdditionalItemBatchDetails = 160,
            CompanyReceiptCompanyIssue = 161,
            CompanyReceiptDetailsCompanyIssue = 162,
            CompanyReceiptBatchDetailsCompanyIssue = 163,
            DayReportDetails = 164,
            DayReportExpenseDetails = 165,
            DefaultTaxDescription = 166,
            DefaultExciseAccounts = 167,
            DebitNoteDetails = 168,
            DebitNoteAdjustmentDetails = 169,
            DebitNoteOtherAdjustmentDetails = 170,
            DebitNoteCostCenterDetails = 171,
            DispatchSalesOrder = 172,
            DispatchSalesOrderDetails = 173,
            DispatchSalesOrderBatchDetails = 174,
            DispatchSalesAdvice = 175,
            DispatchSalesAdviceDetails = 176,
            DispatchSalesAdviceBatchDetails = 177,
            DispatchAdditionalItemDetails = 178,
            DispatchAdditionalItemBatchDetails = 179,
            DivisionTransferIndent = 180,
            DocumentTracking = 181,
            DivisionIssueAdditional = 182,
            DivisionIssueAdditionalBatchDetails = 183,
            DivisionIssueIndent = 184,
            DivisionIssueIndentDetails = 185,
            DivisionIssueIndentBatchDetails = 186,
            DivisionIssueWorkOrderDetails = 187,
            DivisionIssueWorkOrderBatchDetails = 188,
            DivisionIssueAdviceAdditional = 189,
            DivisionIssueAdviceAdditionalBatchDetails = 190,
            DivisionIssueAdviceIndent = 191,
            DivisionIssueAdviceIndentDetails = 192,
            DivisionIssueAdviceIndentBatchDetails = 193,
            DivisionIssueAdviceWorkOrderDetails = 194,
            DivisionIssueAdviceWorkOrderBatchDetails = 195,
            DivisionIssueReceiptAdditional = 196,
            DivisionIssueReceiptAdditionalBatchDetails = 197,
            DivisionIssueReceiptWorkOrderDetails = 198,
            DivisionIssueReceiptWorkOrderBatchDetails = 199,
            DivisionIssueReceiptIndent = 200,
            DivisionIssueReceiptIndentDetails = 201,
            DivisionIssueReceiptIndentBatchDetails = 202,
            DivisionReceiptIssue = 203,
            DivisionReceiptIssueDetails = 204,
            DivisionReceiptIssueBatchDetails = 205,
            DivisionIssueDivisionIssueAdvice = 206,
            DivisionIssueDivisionIssueAdviceDetails = 207,
            DivisionIssueDivisionIssueAdviceBatchDetails = 208,
            DIRAdviceIndent = 209,
            DIRAdviceIndentDetails = 210,
            DIRAdviceIndentBatchDetails = 211,
            DivisionReceiptAdvice = 212,
            DivisionReceiptAdviceDetails = 213,
            DivisionReceiptAdviceDetailsCalculation = 214,
            DivisionReceiptDRA = 215,
            DivisionReceiptDRADetails = 216,
            DivisionReceiptDRABatchDetails = 217,
            DispatchLoadMaterial = 218,
            DispatchLoadMaterialDetails = 219,
            DispatchLoadMaterialBatchDetails = 220,
            DataLockUtility = 221,
            DataLockUtilityCategory = 222,
            DateEmployeeMonthWiseAttendance = 223,
            DataLockUtilityCompany = 224,
            DataLockUtilityBranch = 225,
            DataLockUtilityDivision = 226,
            DataOpenUtility = 227,
            DayWiseEmployeeWiseAttendance = 228,
            DispatchWorkOrderDetails = 229,
            DispatchWorkOrderBatchDetails = 230,
            DropDownListMaster = 231,
            EmployeeDetailsList = 232,
            EmployeeSummary = 233,
            MonthlyLeave = 234,
            EmployeeMasterEmployeeWiseMonthWiseAttendance = 235,
            EmployeeWisePayrollConfirmation = 236,
            EmployeeTransferDetails = 237,
            EmployeeWiseSalaryHeadCalculation = 238,
            ExpenseMaster = 239,
            Skill = 240,
            SkillDetails = 241,
            EquipmentSpecifications = 242,
            EquipmentCauseAction = 243,
            EquipmentItemUsedMinimumStock = 244,
            EquipmentParameters = 245,
            EquipmentCare = 246,
            EquipmentMasterCareItem = 247,
            EVFRIInventory = 248,
            EVFRIInventoryDetails = 249,
            EVFRIInventoryBatchDetails = 250,
            EVFRINonInventory = 251,
            EVFRINonInventoryDetails = 252,
            EVFRINonInventoryBatchDetails = 253,
            EVFRRInventory = 254,
            EVFRRInventoryDetails = 255,
            EVFRRInventoryBatchDetails = 256,
            EVFRRNonInventory = 257,
            EVFRRNonInventoryDetails = 258,
            ExpenseVoucherDetails = 259,
            ExpenseVoucherCostCenterDetails = 260,
            ExpenseVoucherAllocation = 261,
            EventFieldCreation = 262,
            EquipmentTransferDetails = 263,
            EmailScheduler = 264,
            EmailSchedulerAccount = 265,
            EquipmentUtilizationDetails = 266,
            EquipmentUtilizationInvoiceEquipmentDetails = 267,
            EquipmentUtilizationInvoiceUtilizationDetails = 268,
            EquipmentMasterPartyWiseRateDetails = 269,
            FinancialAuditDetailsLevel1 = 270,
            FinancialAuditCostCenterLevel1 = 271,
            FinancialAuditAdjustmentDetailsLevel1 = 272,
            FinancialAuditDetailsLevel2 = 273,
            FinancialAuditCostCenterLevel2 = 274,
            FinancialAuditAdjustmentDetailsLevel2 = 275,
            FollowUp = 276,
            FinanceDetails = 277,
            FinanceEffect = 278,
            AdvanceTaxAdjustment = 279,
            FinanceEffectOption = 280,
            ForecastSalesOrderDetails = 281,
            ForecastFinalDetails = 282,
            FincialOpeningPaymentTerm = 283,
            FDInterestReceiveFDPayment = 284,
            FDInterestReceiveDetails = 285,
            FixedDepositReceiptPaymentDetails = 286,
            FormWiseProvisionalExpenseOption = 287,
            FDInterestPaidFDReceipt = 288,
            FDInterestPaidFDReceiptPending = 289,
            FDInterestPaidDetails = 290,
            FixedAssetAllocation = 291,
            RateFormulaFor = 292,
            RateFormulaType = 293,
            GSTInwardHeader = 294,
            GSTInwardDetails = 295,
            GetInwardOrder = 296,
            GetInwardOrderDetails = 297,
            GetInwardAdvice = 298,
            GetInwardAdviceDetails = 299,
            GLOpeningDetails = 300,
            GLOpeningBranch = 301,
            GLAdditionalAddresses = 302,
            GodownIssueAdviceIndent = 303,
            GodownIssueAdviceIndentBatchDetails = 304,
            GodownIssueAdviceIndentDetails = 305,
            GodownIssueAdviceAddtional = 306,
            GodownIssueAdviceAddtionalBatchDetails = 307,
            GodownIssueAdviceAddtionalDetails = 308,
            GodownIssueAdviceWorkOrderBatchDetails = 309,
            GodownIssueAdviceWorkOrderDetails = 310,
            GodownMasterDefaultGodownList = 311,
            GodownTransferIndent = 312,
            GodownReceiptIssue = 313,
            GodownReceiptIssueDetails = 314,
            GodownReceiptIssueBatchDetails = 315,
            GodownIssueIndent = 316,
            GodownIssueIndentDetails = 317,
            GodownIssueAddtional = 318,
            GodownIssueAddtionalBatchDetails = 319,
            GodownIssueWorkOrder = 320,
            GodownIssueWorkOrderDetails = 321,
            GodownIssueReceiptIndent = 322,
            GodownIssueReceiptIndentDetails = 323,
            GodownIssueReceiptAddtional = 324,
            GodownIssueReceiptAddtionalBatchDetails = 325,
            GodownIssueReceiptAllottedAdditional = 326,
            GodownIssueReceiptAllottedAdditionalBatchDetails = 327,
            GodownIssueReceiptWorkOrder = 328,
            GodownIssueReceiptWorkOrderDetails = 329,
            GodownIssueReceiptIndentBatchDetails = 330,
            GodownIssueReceiptWorkOrderBatchDetails = 331,
            GodownIssueFinanceDetails = 332,
            GodownIssueItemSpecification = 333,
            GodownIssueWorkOrderBatchDetails = 334,
            GodownIssueIndentBatchDetails = 335,
            GRNBaseReturnHeader = 336,
            GRNBaseReturnDetails = 337,
            GRNBaseReturnBatchDetails = 338,
            GRNBaseReturnAddDetails = 339,
            GRNBaseReturnAddBatchDetails = 340,
            GodownReceiptAdvice = 341,
            GodownReceiptAdviceDetails = 342,
            GodownReceiptAdviceDetailsCalculation = 343,
            GodownReceiptGodownReceiptAdvice = 344,
            GodownReceiptGodownReceiptAdviceDetails = 345,
            GodownReceiptGodownReceiptAdviceBatchDetails = 346,
            GRNJobWorkIssueDetails = 347,
            GRNJobWorkIssueBatchDetails = 348,
            GRNUnLoadMaterial = 349,
            GRNUnLoadMaterialDetails = 350,
            GRNUnLoadMaterialBatchDetails = 351,
            HolidaySetup = 352,
            SpecialdayShiftSetupWeekWiseDetails = 353,
            SpecialdayShiftSetupDetails = 354,
            SpecialdayCategoryDetails = 355,
            SpecialdayEmployeeDetails = 356,
            SpecialdaySetup = 357,
            IndentDetails = 358,
            ItemIdentifier = 359,
            ItemCreationParametersList = 360,
            ItemGodownWiseDetails = 361,
            ItemAndProcessStockReceipt = 362,
            ItemAndProcessPurchaseAndSales = 363,
            ItemMasterPurchasePrice = 364,
            ItemMasterSalesPrice = 365,
            ItemAndProcessStock = 366,
            ItemAndProcessSpecification = 367,
            ItemAndProcessAccessory = 368,
            ItemAndProcessEcn = 369,
            ItemMasterOpeningStock = 370,
            ItemMasterAlternateItem = 371,
            ItGroupQCParameter = 372,
            ItQcParameter = 373,
            TransactionFormWiseInventoryEffect = 374,
            InterBranchBalanceTransferDetails = 375,
            InterBranchBalanceTransferBranchWiseDetails = 376,
            InterDivisionBalanceTransferDetails = 377,
            InterDivisionBalanceTransferDivisionWiseDetails = 378,
            ItemGroupParameterList = 379,
            InterTransferDistributionBase = 380,
            InterCostCntrBalanceTransferDetails = 381,
            InterCostCntrBalanceTransferCostCntrWiseDetails = 382,
            InwardSampleQCReportDetails = 383,
            InwardSampleQCReportQCParameter = 384,
            InwardSampleQCReportConsumption = 385,
            JournalVoucherDetails = 386,
            JournalVoucherCostCenterDetails = 387,
            JournalVoucherAdjustmentDetails = 388,
            JournalVoucherOtherAdjustmentDetails = 389,
            LoadMaterialDetails = 390,
            LeaveMaster = 391,
            LeaveApplication = 392,
            LeaveApplicationPending = 393,
            LeaveApproval = 394,
            LoadMaterialBatchDetailsAlloted = 395,
            MaterialAdjustmentItemDetails = 396,
            MaterialAdjustmentItemBatchDetails = 397,
            MaterialRequestDetails = 398,
            MaterialRequisitionSlip = 399,
            MRSApprovalDepartment = 400,
            MRSApprovalFinal = 401,
            MRSApproval = 402,
            MRPForeCasting = 403,
            MRPMTOMTS = 404,
            MRPJobeworkIndentDetails = 405,
            MRPJobworkIndentDetails = 406,
            MRPManufacturingIndentDetails = 407,
            MRPPurchaseIndentDetails = 408,
            MRPItemStockDetails = 409,
            MRPStockPositionDetails = 410,
            MRPLogicalStockHardAllocation = 411,
            ManufacturingIndentDetails = 412,
            MRPStockPosition = 413,
            MRPJobWorkRowMaterial = 414,
            MRPBranchTransferIndent = 415,
            MRPHardAllocation = 416,
            MRSAgainstWorkorder = 417,
            MRSAgainstWorkorderDetails = 418,
            MRPBaseRtnReceiptDetails = 419,
            MRPBaseRtnReceiptBatchDetails = 420,
            MRPBaseRtnIssueDetails = 421,
            MRPBaseRtnIssueBatchDetails = 422,
            MRPBaseRtnIssueMRPBaseRtnReceiptDetails = 423,
            JobworkIndentDetails = 424,
            JobworkIssuePurchaseOrderDetails = 425,
            JobworkIssueDetails = 426,
            JobworkIssueBatchDetails = 427,
            JobworkIssueAddtionalItemDetails = 428,
            JobworkIssueAddtionalItemBatchDetails = 429,
            JobworkIssueAdjustmentDetails = 430,
            JobworkIssueAdjustmentBatchDetails = 431,
            JobworkIssueReprocessIssue = 432,
            JobworkReceiptSalesOrderDetails = 433,
            JobworkReceiptConsumptionDetails = 434,
            JobworkReceiptConsumptionBatchDetails = 435,
            JobworkReceiptAddtionalItemDetails = 436,
            JobworkReceiptAddtionalItemBatchDetails = 437,
            JobworkReceiptAdjustmentDetails = 438,
            JobworkReceiptAdjustmentBatchDetails = 439,
            PayrollAdditionalHeadDetails = 440,
            PayrollAdditionalHeadEmployeeDetails = 441,
            Prescription = 442,
            OpeningBRC = 443,
            OtherBranchIndentDetails = 444,
            OpeningCostCenterDetails = 445,
            PackingListSalesOrderDetails = 446,
            PackingListSalesOrderItemDetails = 447,
            PackingListSalesOrderBatchDetails = 448,
            PackingListSalesAdviceDetails = 449,
            PackingListSalesAdviceItemDetails = 450,
            PackingListSalesAdviceBatchDetails = 451,
            PackingListDetails = 452,
            PackingListBatchDetails = 453,
            PackingListPackingDetails = 454,
            PackingListPackingBatchDetails = 455,
            PolicyDetails = 456,
            ProductCostingDetails = 457,
            ProductCostingTaxDetails = 458,
            ProductCostingAccessories = 459,
            ProcessMasterQcParameter = 460,
            ProductCostingQcParameter = 461,
            ProductCostingProcessParameter = 462,
            PurchaseOrderCancellation = 463,
            PurchaseOrderCancellationDetails = 464,
            PurchaseIndentDetails = 465,
            PurchaseInquiry = 466,
            PurchaseInquiryIndent = 467,
            PurchaseInquiryIndentDetails = 468,
            PurchaseInquiryItemSpecification = 469,
            PurchaseInquiryAdditionalItemDetails = 470,
            PurchaseInquiryPartyDetails = 471,
            PurchaseReference = 472,
            PurchaseQuotationInquiry = 473,
            PurchaseQuotationInquiryDetails = 474,
            PurchaseQuoteComparisonDetails = 475,
            PurchaseQuoteComparisonGroupWisePendingDetails = 476,
            PurchaseQuoteComparisonItemPendingDetails = 477,
            PurchaseAdditional = 478,
            PurchaseAdviceAdditionalItemDetails = 479,
            PurchaseAdviceOrder = 480,
            PurchaseAdviceOrderDetails = 481,
            PurchaseAdviceQCParameter = 482,
            PurchaseBudgetDetails = 483,
            PurchaseOrderIndent = 484,
            PurchaseOrderIndentDetails = 485,
            PurchaseOrderPurchaseIndent = 486,
            PurchaseOrderPurchaseIndentDetails = 487,
            PurchaseOrderJobworkIndent = 488,
            PurchaseOrderJobworkIndentDetails = 489,
            PurchaseOrderQuotation = 490,
            PurchaseOrderQuotationDetails = 491,
            PurchaseOrderAdditionalItemDetails = 492,
            PurchaseOrderQCParameter = 493,
            PurchaseInvoicePurchaseOrder = 494,
            PurchaseInvoicePurchaseAdvice = 495,
            PurchaseInvoiceGRN = 496,
            PurchaseInvoicePurchaseOrderDetails = 497,
            PurchaseInvoicePurchaseAdviceDetails = 498,
            PurchaseInvoiceGRNDetails = 499,
            PurchaseInvoiceAdditionalItemDetails = 500,
            PurchaseInvoicePurchaseOrderBatchDetails = 501,
            PurchaseInvoicePurchaseAdviceBatchDetails = 502,
            PurchaseInvoiceGRNBatchDetails = 503,
            PurchaseInvoiceAdditionalItemBatchDetails = 504,
            PurchaseVoucherDetails = 505,
            PurchaseVoucherCostCenterDetails = 506,
            PurchaseIndentCancellationPendingIndent = 507,
            PurchaseIndentCancellationItemDetails = 508,
            PurchaseSuppleInvoice = 509,
            PurchaseSuppleInvoiceDetails = 510,
            PurchaseSuppleInvoiceDetailsCalculation = 511,
            PurchaseInvoiceBaseReturn = 512,
            PurchaseInvoiceBaseReturnDetails = 513,
            PurchaseInvoiceBaseReturnBatchDetails = 514,
            PurchaseInvoiceBaseReturnAdditionalDetails = 515,
            PurchaseInvoiceBaseReturnAddBatchDetails = 516,
            ProcessInvoiceProcessReceipt = 517,
            ProcessInvoiceItemDetails = 518,
            ProcessInvoiceUnPlannedProcessReceipt = 519,
            ProcessInvoiceUnPlannedProcessReceiptItemDetails = 520,
            ProcessIssueWoBasedIssue = 521,
            ProcessIssueWoBasedIssueDetails = 522,
            ProcessIssueWoBasedIssueBatchDetails = 523,
            ProcessIssueMRSBasedIssue = 524,
            ProcessIssueMRSBasedIssueDetails = 525,
            ProcessSOPLogDetails = 526,
            ProcessSOPLogProcessIssueDetails = 527,
            ProcessIssueMRSBasedIssueBatchDetails = 528,
            ProcessReceiptProcessIssueBase = 529,
            ProcessReceiptProcessIssueBaseDetails = 530,
            ProcessReceiptProcessIssueBaseBatchDetails = 531,
            ProcessReceiptStockIssueAgainstReference = 532,
            ProcessReceiptStockIssueAgainstReferenceDtl = 533,
            ProcessReceiptStockIssueAgainstReferenceBatchDtl = 534,
            ProcessReceiptAdditionalIssueDetails = 535,
            ProcessReceiptAdditionalIssueBatchDetails = 536,
            ProcessReceiptAdditionalReceiptDetails = 537,
            ProcessReceiptAdjustmentDetails = 538,
            ProcessReceiptAdjustmentItemDetails = 539,
            ProcessReceiptAdditionalReceiptBatchDetails = 540,
            ProcessReceiptIdleReason = 541,
            PrvCareAndRcvBreakDownIndentDetails = 542,
            PrvCareAndRcvEquipmentCareDetails = 543,
            PrvCareAndRcvEquipmentOrParameterPending = 544,
            PrvCareAndRcvEquipmentCareEquipmentDetails = 545,
            ProductionReceiptWorkOrderDetails = 546,
            ProductionReceiptWorkOrderReceiptDetails = 547,
            ProductionReceiptWorkOrderReceiptBatchDetails = 548,
            ProductionReceiptMRSAgainstWorkOrderDetails = 549,
            ProductionReceiptMRSAgainstWorkOrderReceiptDetails = 550,
            ProductionReceiptMRSAgainstWorkOrderReceiptBatchDt = 551,
            ProductionReceiptAdditionalReceiptDetails = 552,
            ProductionReceiptAdditionalReceiptBatchDetails = 553,
            ProductionReceiptAdditionalIssueDetails = 554,
            ProductionReceiptAdditionalIssueBatchDetails = 555,
            ProductionReceiptAdjustmentDocDetails = 556,
            ProductionReceiptAdjustmentItemDetails = 557,
            ProcessReceiptAdjustmentBatchDetails = 558,
            ProductionReceiptAdjustmentBatchDetails = 559,
            ProductBatchGenerationDisplay = 560,
            ProductBatchGenerationEntry = 561,
            ProductRateGenerationDetails = 562,
            ProductRateGenerationHeader = 563,
            ProvisionalExpenseDocumentLevel = 564,
            ProvisionalExpenseItemLevel = 565,
            PurchaseInvoiceReturnBilling = 566,
            PurchaseBranchTranIndentDetails = 567,
            PurchaseInvoiceReturnBillingDetails = 568,
            PurchaseInvoiceReturnBillingBatchDetails = 569,
            ProductCostingDocumentLevelTax = 570,
            ProductCostingItemLevelTax = 571,
            PaymentTermMasterDetails = 572,
            PurchaseOrderScheduleDelivery = 573,
            payrollSetup = 574,
            PayrollConfirmationFinanceEffect = 575,
            PayrollConfirmationCostCenterWiseFinance = 576,
            PayrollConfirmationLeaveCarryDetails = 577,
            GRNPurchaseOrder = 578,
            GRNPurchaseOrderDetails = 579,
            GRNPurchaseOrderBatchDetails = 580,
            GRNPurchaseAdvice = 581,
            GRNPurchaseAdviceDetails = 582,
            GRNPurchaseAdviceBatchDetails = 583,
            GRNAdditionalItemDetails = 584,
            GRNAdditionalItemBatchDetails = 585,
            DisassembleReceiptDetails = 586,
            DisassembleReceiptBatchDetails = 587,
            DisassembleIssueDetails = 588,
            DisassembleIssueBatchDetails = 589,
            ReassembleReceiptDetails = 590,
            ReassembleReceiptBatchDetails = 591,
            ReassembleIssueDetails = 592,
            ReassembleIssueBatchDetails = 593,
            ReassembleDisassembleDetails = 594,
            InwardFromJobworkerItemDetails = 595,
            InwardFromJobworkerBatchDetails = 596,
            GodownIssueGodownIssueAdvice = 597,
            GodownIssueGodownIssueAdviceDetails = 598,
            GodownIssueGodownIssueAdviceBatchDetails = 599,
            PaymentAdjustmentDetails = 600,
            QCInwardPending = 601,
            QCInwardParameter = 602,
            QCInwardDefectBreakup = 603,
            QCProductionDefectBreakup = 604,
            QCReTestPending = 605,
            QCReTestParameter = 606,
            QCOnsiteRequestPurchaseOrder = 607,
            QCOnsiteRequestPurchaseOrderDetails = 608,
            QCOnsiteRequestProcessIssue = 609,
            QCOnsiteRequestProcessIssueDetails = 610,
            QCOnsiteProcessIssue = 611,
            QCOnsiteProcessIssueDetails = 612,
            QCOnsitePurchaseOrder = 613,
            QCOnsitePurchaseOrderDetails = 614,
            QCProductionPending = 615,
            QCProductionParameter = 616,
            QCInProcessPending = 617,
            QCInProcessParameter = 618,
            QCProductionProcessDetails = 619,
            QCAnalysisDetails = 620,
            QCAnalysisConsumption = 621,
            QCAnalysisQCParameter = 622,
            RateTrackDetails = 623,
            RegisteredItems = 624,
            RestrictedItem = 625,
            ReorderLevelIndentDetails = 626,
            ReturnableIssueInventory = 627,
            ReturnableIssueInventoryBatchDetails = 628,
            ReturnableIssueNonInventory = 629,
            ReturnableIssueNonInventoryBatchDetails = 630,
            ReturnableReceiptInventory = 631,
            ReturnableReceiptIndent = 632,
            ReturnableReceiptIndentItemDetails = 633,
            ReturnableReceiptIndentBatchDetails = 634,
            ReturnableReceiptInventoryBatchDetails = 635,
            ReturnableReceiptNonInventory = 636,
            ReturnableReceiptNonInventoryBatchDetails = 637,
            RRIBInventory = 638,
            RRIBInventoryDetails = 639,
            RRIBInventoryBatchDetails = 640,
            RRIBNonInventory = 641,
            RRIBNonInventoryDetails = 642,
            RRIBNonInventoryBatchDetails = 643,
            RIRBInventory = 644,
            RIRBInventoryDetails = 645,
            RIRBInventoryBatchDetails = 646,
            RIRBNonInventory = 647,
            RIRBNonInventoryDetails = 648,
            RIRBNonInventoryBatchDetails = 649,
            RePackingReceiptDetails = 650,
            RePackingReceiptBatchDetails = 651,
            RePackingIssueDetails = 652,
            RePackingIssueBatchDetails = 653,
            ReturnableIssueIndent = 654,
            ReturnableIssueIndentItemDetails = 655,
            ReturnableIssueIndentBatchDetails = 656,
            ReturnableIssueMaterialRequest = 657,
            ReturnableIssueMaterialRequestItemDetails = 658,
            ReturnableIssueMaterialRequestBatchDetails = 659,
            ResetPackingNoCompanyWise = 660,
            ResetPackingNoItemWise = 661,
            SampleFeedbackFromPartyDetails = 662,
            ShiftSetup = 663,
            ShiftSetupDetails = 664,
            ShiftSetupWeekWiseDetails = 665,
            SalaryHeadMaster = 666,
            SalesAdviceOrder = 667,
            SalesAdviceOrderDetails = 668,
            SalesAdviceOrderBatchDetails = 669,
            SalesAdviceAdditionalItemDetails = 670,
            SalesAdviceAdditionalBatchDetails = 671,
            SalesAdviceProposnateBillingDetails = 672,
            SalesFollowup = 673,
            SalesFollowupDetails = 674,
            SalesFollowupDetailsParty = 675,
            SalesInquiry = 676,
            SalesInquiryDetails = 677,
            SalesInquiryItemSpecification = 678,
            SalesInquiryReference = 679,
            SalesQuotation = 680,
            SalesQuotationDetails = 681,
            SalesQuotationAdditional = 682,
            SalesQuotationAmendment = 683,
            SalesQuotationItemSpecification = 684,
            SalesQuotationListOfAccessory = 685,
            SalesQuotationReferenceProductCosting = 686,
            SalesQuotationTechnicalQuery = 687,
            SalesQuotationProductCostingDetails = 688,
            ScheduleDelivery = 689,
            SalesOrderCancellation = 690,
            SalesOrderCancellationDetails = 691,
            SalesOrderQuotation = 692,
            SalesOrderQuotationDetails = 693,
            SalesOrderAdditionalItemDetails = 694,
            SalesOrderListOfAccessory = 695,
            SalesOrderProposnateBillingDetails = 696,
            StockValuationAccounts = 697,
            StockReceiptBatchDetails = 698,
            StockReceiptDetails = 699,
            StockIssueBatchDetails = 700,
            StockIssueDetails = 701,
            SalesInvoiceBaseReturn = 702,
            SalesInvoiceBaseReturnDetails = 703,
            SalesInvoiceBaseReturnBatchDetails = 704,
            SalesInvoiceBaseReturnAdditionalDetails = 705,
            SalesInvoiceBaseReturnAddBatchDetails = 706,
            SalesInvoiceSalesOrder = 707,
            SalesInvoiceSalesAdvice = 708,
            SalesInvoiceDispatch = 709,
            SalesInvoiceSalesOrderDetails = 710,
            SalesInvoiceSalesAdviceDetails = 711,
            SalesInvoiceDispatchDetails = 712,
            SalesInvoiceAdditionalItemDetails = 713,
            SalesInvoiceSalesOrderBatchDetails = 714,
            SalesInvoiceSalesAdviceBatchDetails = 715,
            SalesInvoiceDispatchBatchDetails = 716,
            SalesInvoiceAdditionalItemBatchDetails = 717,
            SalesInvoiceVisitReport = 718,
            SalesInvoiceVisitReportBatchDetails = 719,
            SalesInvoiceMaterialRequest = 720,
            StockTransferIssueDetails = 721,
            StockTransferIssueBatchDetails = 722,
            StockTransferReceiptDetails = 723,
            StockTransferReceiptBatchDetails = 724,
            StockTransferByProductReceiptDetails = 725,
            StockTransferByProductReceiptBatchDetails = 726,
            SalesVoucherDetails = 727,
            SalesVoucherCostCenterDetails = 728,
            SalesSuppleInvoice = 729,
            SalesSuppleInvoiceDetails = 730,
            SalesSuppleInvoiceDetailsCalculation = 731,
            SIReturnBilling = 732,
            SIReturnBillingDetails = 733,
            SIReturnBillingDetailsCalculation = 734,
            SIReturnBillingAdjustmentDetails = 735,
            SalesInvoiceReturnBillingSalesInvoice = 736,
            SalesInvoiceComplainInward = 737,
            SalesInvoiceComplainInwardDetails = 738,
            SalesInvoiceComplainInwardBatchDetails = 739,
            SalesInvoiceReturnBillingSalesInvoiceDetails = 740,
            SalesInvoiceReturnBillingSalesInvoiceBatchDetails = 741,
            SalesInvoiceReturnBillingAdditionalDetails = 742,
            SalesInvoiceReturnBillingAddBatchDetails = 743,
            SetUnAdjustmentReferenceDetailsCreditEntries = 744,
            SetUnAdjustmentReferenceDetailsDebitEntries = 745,
            StockIssueAgainstReferenceWODetails = 746,
            StockIssueAgainstReferenceWOIssueDetails = 747,
            StockIssueAgainstReferenceWOIssueBatchDetails = 748,
            StockIssueAgainstReferenceMRSAWODetails = 749,
            StockIssueAgainstReferenceMRSAWOIssueDetails = 750,
            StockIssueAgainstReferenceMRSAWOIssueBatchDetails = 751,
            StockIssueAgainstReferenceMRSIndentDetails = 752,
            StockIssueAgainstReferenceMRSIndentIssueDetails = 753,
            StockIssueAgainstReferenceMRSIndentIssueBatch = 754,
            StockIssueAgainstReferenceIndentDetails = 755,
            SchemeHeader = 756,
            SchemeDetails = 757,
            SalesInvoiceReturnBilling = 758,
            SalesInvoiceReturnBillingDetails = 759,
            SalesInvoiceReturnBillingBatchDetails = 760,
            SampleInwardDetails = 761,
            SampleIssueToQcDetails = 762,
            SalesOrderFormulaBaseItemDetails = 763,
            SalesReturnRestriction = 764,
            SalesReturnRestrictionDetails = 765,
            SalaryPaymentDetails = 766,
            ShowValidatedList = 767,
            TaxCodeMaster = 768,
            TransactionMaster = 769,
            TransporterMasterCityWiseRateDetails = 770,
            TransactionType = 771,
            UserRights = 772,
            UserRistItAc = 773,
            UDFOnTheFlyMaster = 774,
            PurchaseTechnicalQuery = 775,
            UserDefinedField = 776,
            UserSetupDetails = 777,
            UserMasterAuthorizationTransferedRight = 778,
            UserWiseDocableWindowItemAndPartyRight = 779,
            UserWiseDocableWindowItemAndPartyDetailRight = 780,
            UnAdjustmentReferenceDetails = 781,
            UnAdjustmentReferenceAdjustmentDetails = 782,
            UnLoadMaterialDetails = 783,
            UnLoadMaterialBatchDetails = 784,
            UnProcessReturnProcessIssueDetails = 785,
            UnProcessReturnProcessIssueStockDetails = 786,
            UnProcessReturnProcessIssueStockBatchDetails = 787,
            UnProcessReturnUnplannedProcessIssueDetails = 788,
            UnProcessReturnUnplannedProcessIssueStockDetails = 789,
            UnProcessReturnUnplannedProcessIssueStockBatchDtl = 790,
            UnProcessReturnStockIssueAgainstRefDetails = 791,
            UnProcessReturnStockIssueAgainstRefStockDetails = 792,
            UnProcessReturnStockIssueAgainstRefStockBatchDtl = 793,
            UnProcessReturnJobWorkIssueDetails = 794,
            UnProcessReturnJobWorkIssueStockDetails = 795,
            UnProcessReturnJobWorkIssueStockBatchDetails = 796,
            UnAdjustedCashPaymentAdviceDetails = 797,
            UnAdjustedCashPaymentAdviceAdjustmentDetails = 798,
            UnAdjustedBankPaymentAdviceDetails = 799,
            UnAdjustedBankPaymentAdviceAdjustmentDetails = 800,
            UnAdjustedCashPaymentDetails = 801,
            UnAdjustedBankPaymentDetails = 802,
            UnAdjustedCashPaymentAdviceCancellationDetails = 803,
            UnAdjustedBankPaymentAdviceCancellationDetails = 804,
            UnPlannedProcessReceiptProcessIssueDetails = 805,
            UnPlannedProcessReceiptItemDetails = 806,
            UnPlannedProcessReceiptBatchDetails = 807,
            UnPlannedProcessReceiptAdjustmentDetails = 808,
            UnPlannedProcessReceiptAdjustmentItemDetails = 809,
            UnPlannedProcessReceiptAdjustmentBatchDetails = 810,
            UnPlannedProcessReceiptAdditionalReceiptDetails = 811,
            UnPlannedProcessReceiptAdditionalReceiptBatchDt = 812,
            UnPlannedProcessReceiptAdditionalIssueDetails = 813,
            UnPlannedProcessReceiptAdditionalIssueBatchDt = 814,
            UnPlannedProcessIssueProcessDetails = 815,
            UnPlannedProcessIssueItemDetails = 816,
            UnPlannedProcessIssueBatchDetails = 817,
            UnPlannedProcessReceiptIdleReason = 818,
            UnProcessReturnWorkOrderRaisedDetails = 819,
            UnProcessReturnWorkOrderRaisedStockDetails = 820,
            UnProcessReturnWorkOrderRaisedStockBatchDetails = 821,
            UserMasterWiseMobileAccessRights = 822,
            UserMasterDiscount = 823,
            UserNotification = 824,
            ItemServiceList = 825,
            ItemServiceReplaceList = 826,
            ItemServiceToDoList = 827,
            ItemWarrantyList = 828,
            IndentBasedPurchaseInquiry = 829,
            IndentBasedParties = 830,
            IndentBasedPurchaseInquiryDetails = 831,
            IndentInterTransferIndentDetails = 832,
            IndentInterTransferIndentItemDetails = 833,
            SalesQuotationInquiry = 834,
            SalesQuotationInquiryDetails = 835,
            SalesQuotationAdditionalItemDetails = 836,
            SalesQuotationPaymentTerms = 837,
            SampleReqByMarketingDetails = 838,
            SampleReqToQCDetails = 839,
            SampleReceivedFromQCDetails = 840,
            SampleReceivedFromQCBatchDetails = 841,
            SampleIssueByQCDetails = 842,
            SampleIssueByQCBatchDetails = 843,
            SampleIssueToPartyDetails = 844,
            SampleIssueToPartyBatchDetails = 845,
            SampleIssueToPartyAdditionalDetails = 846,
            SampleIssueToPartyAdditionalBatchDetails = 847,
            TransactionFormWiseOption = 848,
            TransactionFormWiseOptionDetails = 849,
            PaymentTermTransactionDetails = 850,
            PurchaseQuotationAdditionalItemDetails = 851,
            PrvCareAndRcvEquipmentOrParameter = 852,
            PrvCareAndRcvStockIssueDetail = 853,
            PrvCareAndRcvStockIssueBatchDetail = 854,
            ItemSpecification = 855,
            ProductCostingSalesInquirySpecification = 856,
            PurchaseQuotationTechnicalQuery = 857,
            TransactionPropertyBase = 858,
            VisitReportComplainManagementDetails = 859,
            VisitReportEmployeeListDetails = 860,
            VisitReportMaterialRequestDetails = 861,
            WorkOrder = 862,
            WorkOrderMTO = 863,
            WorkOrderMTS = 864,
            WorkOrderIndent = 865,
            WorkOrderSalesOrderDetails = 866,
            WorkOrderForecastDetails = 867,
            WorkOrderConsumptionDetails = 868,
            WorkOrderProcessParameter = 869,
            WorkOrderProcessQCParameter = 870,
            WorkOrderEquiepmentDetails = 871,
            WeighBridgeStageDetailsStage1 = 872,
            WorkOrderBBU = 873,
            WorkOrderOnHoldWorkOrderDetails = 874,
            tempGridName = 875,
            ManufacturingIndentCancellationPendingIndent = 876,
            ManufacturingIndentCancellationItemDetails = 877,
            JobWorkIndentCancellationPendingIndent = 878,
            JobWorkIndentCancellationItemDetails = 879,
            DivisionTransferIndentCancellationPendingIndent = 880,
            DivisionTransferIndentCancellationItemDetails = 881,
            GodownTransferIndentCancellationPendingIndent = 882,
            GodownTransferIndentCancellationItemDetails = 883,
            BranchTransferIndentCancellationPendingIndent = 884,
            BranchTransferIndentCancellationItemDetails = 885,
            CostCenterTransferIndentCancellationPendingIndent = 886,
            CostCenterTransferIndentCancellationItemDetails = 887,
            WorkOrderRaisedWorkOrderDetails = 888,
            WorkOrderRaisedStockDetails = 889,
            WorkOrderUnHoldWorkOrderDetails = 890,
            WorkOrderRaisedProcessDetails = 891,
            WorkOrderRaisedProcessWiseSupplierDetails = 892,
            WorkOrderBillWiseBreakupUnitStage = 893,
            WorkOrderRaisedCancellationWorkOrderRaisedDetails = 894,
            ProcessScheduleWorkOrderDetails = 895,
            MachineSetIndentMachinePlanning = 896,
            MachineSetIndentToolStock = 897,
            MachineSetIndentProcessDetails = 898,
            MachineSetPlanningDetails = 899,
            MachineSetPlanningToolList = 900,
            MachineSetCompletionDetails = 901,
            OutwardConfirmation = 902,
            OutwardConfirmationDetails = 903,
            ProcessScheduleWorkOrderProcessDetails = 904,
            ProcessScheduleEquipmentDetails = 905,
            ProcessWiseEquipmentDetails = 906,
            AutoPurchaseOrderIndentWiseParty = 907,
            AutoPurchaseOrderIndentWiseItem = 908,
            AutoPurchaseOrderIndentWisePartyDetails = 909,
            AutoPurchaseOrderIndentWiseItemDetails = 910,
            ReturnableIssueIndentCancellationPendingIndent = 911,
            ReturnableIssueIndentCancellationItemDetails = 912,
            ReturnableReceiptIndentCancellationPendingIndent = 913,
            ReturnableReceiptIndentCancellationItemDetails = 914,
            MRSIndentCancellationPendingIndent = 915,
            MRSIndentCancellationItemDetails = 916,
            ReturnableIssueIndentDetails = 917,
            ReturnableReceiptIndentDetails = 918,
            MRSIndentDetails = 919,
            AccountMasterConsigneeList = 920,
            FormWiseDefaultTransactionType = 921,
            FormWiseDefaultTransactionTypeAccountMismatch = 922,
            AccountMasterFormWiseDefaultTransactionType = 923,
            AccountMasterEmployeeEducationDetails = 924,
            AccountMasterEmployeeFamilyDetails = 925,
            AccountMasterEmployeeExperienceDetails = 926,
            AccountMasterEmployeeMedicalDetails = 927,
            EmailUtility = 928,
            PurchaseSchedule = 929,
            PurchaseScheduleItemDetails = 930,
            PurchaseScheduleDetails = 931,
            PurchaseScheduleTransferDetails = 932,
            PurchaseScheduleTransferLink = 933,
            CashPurchasePurchaseIndent = 934,
            CashPurchasePurchaseIndentDetails = 935,
            CashPurchasePurchaseIndentBatchDetails = 936,
            ItemGroupMasterTaxDetail = 937,
            CategoryMasterWiseCity = 938,
            CategoryMasterWiseExpense = 939,
            AccountMasterWiseCity = 940,
            AccountMasterWiseExpense = 941,
            ItemGroupMasterSpecification = 942,
            SalesInvoicePackingList = 943,
            SalesInvoicePackingListDetails = 944,
            SalesInvoicePackingListDetailsCalculation = 945,
            EquipmentCapacity = 946,
            ConsumptionEstimatedCostMaster = 947,
            ConsumptionEstimatedCost = 948,
            AccountMasterBankersDetails = 949,
            CategoryMasterOTSetupSalaryHeadDetails = 950,
            StockVerificationIssueBatchDetails = 951,
            StockVerificationIssueDetails = 952,
            StockVerificationItemList = 953,
            StockVerificationReceiptBatchDetails = 954,
            StockVerificationReceiptDetails = 955,
            JobWorkIssueRecoveryDetails = 956,
            JobWorkIssueRecoveryBatchLink = 957,
            ChequeCancellationDetails = 958,
            AmountTransferInterBranchExpenseDetails = 959,
            AmountTransferOtherBranchExpenseDetails = 960,
            SampleFeedbackFromPartyBatchDetails = 961,
            SalesAdviceCancellation = 962,
            SalesAdviceCancellationDetails = 963,
            SalesAdviceCancellationBatchWiseDetails = 964,
            CashLimitValidation = 965,
            DayReportExpenseValidation = 966,
            AssuredQualityLevelDeatils = 967,
            UnitMasterDetail = 968,
            SalesInquiryEvaluationInquiry = 969,
            SalesInquiryEvaluationInquiryDetails = 970,
            PurchaseOrderValidation = 971,
            ExpenseVoucherAllocationValidation = 972,
            ExpenseVoucherUsedQuantityValidation = 973,
            EmailProfiler = 974,
            SMSProfiler = 975 ,
            WhatsAppProfiler = 976,
            MachineUnsetIndentDetails = 977,
            MachineUnSetCompletionDetails = 978,
            GSTOutwardInvoiceB2B = 979,
            GSTOutwardInvoiceB2BDetails = 980,
            GSTOutwardInvoiceB2cl = 981,
            GSTOutwardInvoiceB2CLDetails = 982,
            OutwardInvoiceB2CS = 983,
            OutwardInvoiceB2CSDetails = 984,
            ExportInvoice = 985,
            ExportInvoiceDetails = 986,
            OutwardInvoiceAdvanceTax = 987,
            OutwardInvoiceAdvanceTaxDetails = 988,
            OutwardInvoiceAdvanceTaxAdjusted = 989,
            OutwardInvoiceHSNSummary = 990,
            OutwardInvoiceHSNSummaryDetails = 991,
            OutwardInvoiceAdvanceTaxAdjustedDetails = 992,
            HSNDetails = 993,
            UnpackingDetails = 994,
            PackingDetails = 995,
            BankReceiptAdvanceTax = 996,
            BankReceiptAdvanceTaxDetails = 997,
            BankPaymentAdvanceTax = 998,
            BankPaymentAdvanceTaxDetails = 999,
            CashReceiptAdvanceTax = 1000,
            CashReceiptAdvanceTaxDetails = 1001,
            CashPaymentAdvanceTax = 1002,
            CashPaymentAdvanceTaxDetails = 1003,
            OutwardInvoiceCreditNoteRegistered = 1004,
            OutwardInvoiceCreditNoteRegisteredDetails = 1005,
            OutwardInvoiceCreditNoteUnregistered = 1006,
            OutwardInvoiceCreditNoteUnregisteredDetails = 1007,
            OutwardInvoiceDocumentIssued = 1008,
            OutwardInvoiceDocumentIssuedDetails = 1009,
            OutwardSupplyNilData = 1010,
            OutwardSupplyNilDataDetails = 1011,
            ReferenceTransactionDetails = 1012,
            ReferenceTransactionDetailsCalculation = 1013,
            ReferenceMasterDetails = 1014,
            ReferenceMasterDetailsCalculation = 1015,
            GSTInwardInvoiceB2BDetails = 1016,
            GSTInwardInvoiceB2BITCDetails = 1017,
            GSTInwardInvoiceB2B = 1018,
            GSTInwardInvoiceB2BURDetails = 1019,
            GSTInwardInvoiceB2BURITCDetails = 1020,
            GSTInwardInvoiceB2BUR = 1021,
            GSTInwardInvoiceIMPG = 1022,
            GSTInwardInvoiceIMPGDetails = 1023,
            GSTInwardInvoiceIMPS = 1024,
            GSTInwardInvoiceIMPSDetails = 1025,
            GSTInwardCreditNoteRegistered = 1026,
            GSTInwardCreditNoteRegisteredDetails = 1027,
            GSTInwardCreditNoteRegisteredITCDetails = 1028,
            GSTInwardCreditNoteUnregistered = 1029,
            GSTInwardCreditNoteUnregisteredDetails = 1030,
            GSTInwardCreditNoteUnregisteredITCDetails = 1031,
            InwardNilData = 1032,
            InwardNilDataDetails = 1033,
            InwardHSNSummary = 1034,
            InwardHSNSummaryDetails = 1035,
            MultipleGodownIssueReceiptItemDetails = 1036,
            MultipleGodownIssueReceiptOutwardBatchDetails = 1037,
            MultipleGodownIssueReceiptInwardBatchDetails = 1038,
            StockVerificationGodownWiseStock = 1039,
            DelinkFinancialReferenceDetails = 1040,
            DelinkFinancialReferenceAdjustmentDetails = 1041,
            MRPJobworkIndentDetailsForMRP = 1042,
            MachineSettingDetailsWiseQCParameter = 1043,
            EwayBillGeneration = 1044,
            EwayBillGenerationDetails = 1045,
            EInvoiceGeneration = 1046,
            EInvoiceGenerationDetails = 1047,
            ProdRecAtJobworkerDetails = 1048,
            ProdRecAtJobworkerBatchDetails = 1049,
            JobWorkChallanBaseReceiptAdditionalItemBatchDetail = 1050,
            JobWorkChallanBaseReceiptAdditionalItemDetails = 1051,
            JobWorkChallanBaseReceiptJobWorkIssueBatchDetails = 1052,
            JobWorkChallanBaseReceiptJobWorkIssueDetails = 1053,
            JobWorkChallanBaseReceiptPurchaseOrder = 1054,
            JobWorkChallanBaseReceiptPurchaseOrderBatchDetails = 1055,
            JobWorkChallanBaseReceiptPurchaseOrderDetails = 1056,
            ItemTransactionFormWiseInventoryEffect = 1057,
            LoginDetails = 1058,
            LoginDetailsTransaction = 1059,
            CMInTransit001 = 1060,
            DigitalSignatureSetup = 1061,
            DigitalSignatureDetails = 1062,
            GridColumnDisplayColorCalculation = 1063,
            BatchNoPrefix = 1064,
            WIPGodownIssueIndentProcessReceiptItemDetails = 1065,
            WIPGodownIssueIndentProcessReceiptBatchDetails = 1066,
            WIPGodownIssueWIPGodownIssueIndentDetails = 1067,
            WIPGodownIssueWIPGodownIssueIndentBatchDetails = 1068,
            WIPGodownIssueAdditionalItemBatchDetails = 1069,
            WIPGodownIssueAdditionalItemDetails = 1070,
            WIPGodownReceiptWIPGodownIssueDetails = 1071,
            WIPGodownReceiptWIPGodownIssueBatchDetails = 1072,
            WIPGodownIssueReceiptWIPGodownIssueIndentDetails = 1073,
            WIPGodownIssueRecWIPGodownIssueIndentBatchDetails = 1074,
            WIPGodownIssueReceiptAdditionalItemDetails = 1075,
            WIPGodownIssueReceiptAdditionalItemBatchDetails = 1076,
            PointOfSaleOnHoldDocDetails = 1077,
            PointOfSaleDetails = 1078,
            PointOfSaleBatchDetails = 1079,
            PointOfSalePaymentDetails = 1080,
            PointOfSaleSalesOrderItemDetails = 1081,
            PointOfSaleSalesOrderBatchDetails = 1082,
            PointOfSaleSalesOrderDetails = 1083,
            NextMachineSetIndent = 1084,
            MachineSetIndentOverLapDetails = 1085,
            SalesInvoiceReturnBillingPointOfSale = 1086,
            SalesInvoiceReturnBillingPointOfSaleDetails = 1087,
            SalesInvoiceReturnBillingPointOfSaleBatchDetails = 1088,
            PurchaseAdvicePurchaseOrderBatchDetails = 1089,
            PurchaseAdviceAdditionalItemBatchDetails = 1090,
            LeaveBalanceDetails = 1091,
            GSTR2BSystemData = 1092,
            ConsigneeAddressMoreDetails = 1093,
            ShippingAddressMoreDetails = 1094,
            IMSInvoices = 1095,
            IMSSystemData = 1096,
            DigitalSignatureProfiler = 1097,
            SalesInvoiceAMC = 1098,
            SalesInvoiceAMCDetails = 1099,
            SalesInvoiceAMCBatchDetails = 1100,
            OCRSetup = 1101,
            ConsumptionAreaCauseAction = 1102,
            ComplainArea = 1103,
            ComplainCause = 1104,
            ComplainAction = 1105,
            VisitReportArea = 1106,
            VisitReportCause = 1107,
            VisitReportAction = 1108
        } // End enumeration

		/// <summary>
		/// Enum class that contains the Group Type Constant
		/// </summary>
		public enum GroupType
        {
            /// <summary>
            /// Parent Group Only
            /// </summary>
            Group,

            /// <summary>
            /// Parent Sub Group Only
            /// </summary>
            SubGroup,

            /// <summary>
            /// Parent Sub Group with Childs
            /// </summary>
            SubOfSubGroup,

            /// <summary>
            /// Contains all the listed items
            /// </summary>
            All
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Fixed Indentification  A, D, M
        /// </summary>
        public enum Identification
        {
            /// <summary>
            /// The values follow declaration order, from A = 0 to N = 3.
            /// </summary>
            A,
            D,
            M,
            N
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Fixed Indentification Group D, C
        /// </summary>
        public enum IdentificationGroup
        {
            D,
            C
        } // End enumeration

        /// <summary>
        /// Enum class that contains the different indent types.
        /// </summary>
        public enum IndentTableNamePrefix
        {
            Purchase = 1,
            Manufacturing = 2,
            Jobwork = 3,
            BranchTransfer = 4,
            GodownTransfer = 5,
            DivisionTransfer = 6,
            CostCenterTransfer = 7,
            MRS = 8,
            ReorderLevel = 9,
            OtherBranch = 10,
            ReturnableIssue = 11,
            ReturnableReceipt = 12,
            CompanyTransfer = 13
        }

        /// <summary>
        /// Enum class that contains the itemspecification from types
        /// </summary>
        public enum ItemSpecificationFrom
        {
            None = 0,
            ItemMaster = 1,
            Details = 2,
            BatchDetails = 3
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Machine Integration Through
        /// </summary>
        public enum MachineIntegrationThrough
        {
            ComPort = 0,
            URL = 1
        } // End enumeration

        /// <summary>
        /// Enum class that contains the machine status.
        /// </summary>
        public enum MachineStatus
        {
            In_Process = 0,
            Completed = 1
        }// End enumeration

        /// <summary>
        /// Enum class that contains the Mode Insert, Update, Delete
        /// </summary>
        /// <remarks>
        /// This enum is used in the global method Execute() class
        /// </remarks>
        public enum Mode
        {
            /// <summary>
            /// These numbers do not line up with FormMode. Amend is 3 here but 5 there, and Update
            /// has no counterpart named the same way. Convert between the two by name, not by cast.
            /// </summary>
            Insert = 0,
            Update = 1,
            Delete = 2,
            Amend = 3
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Data Type
        /// </summary>
        /// <remarks>
        /// This enum is used for Fetching Equipment Data based on the Cause/Action and Parameter.
        /// </remarks>
        public enum MultipleEquipmentDataType
        {
            CauseOrActions,
            Parameters,
            PreventiveActions,
            Services,
            EquipmentCare
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Different Control Types for OCR
        /// </summary>
        public enum OCRControlType
        {
            None = 0,
            DocumentLevel = 1,
            ParentGrid = 2,
            ItemDetailGrid = 3,
            BatchDetailGrid = 4
        } // End enumeration

        /// <summary>
        /// Enum class that contains the OCR Model Type
        /// </summary>
        public enum OCRModelType
        {
            Gemini = 1,
            OpenAI = 2,
            Azure = 3
        } // End enumeration
  
        /// <summary>
        /// Enum class that contains the Parent, Child, All
        /// </summary>
        public enum ParentChildAllBranch
        {
            Parent = 0,
            Child = 1,
            All = 2
        } // End enumeration

        /// <summary>
        /// Enum class that contains the different payment modes.
        /// </summary>
        public enum PaymentMode
        {
            Cross_Cheque = 0,
            Bearer_Cheque = 1,
            Fund_Transfer = 2,
            RTGS_NEFT = 3,
            ECS = 4,
            Card = 5,
            RTGS = 6,
            NEFT = 7,
            IMPS = 8
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Payment Term table names 
        /// </summary>
        /// <remarks>
        /// This is used for the Validation operation and after deleting a form all the remaining records in
        /// Payment tern tables are deleted. For example After deleting a SO's all the remaining records in 
        /// PaymentTermTransactionDetails table will be deleted whose TableName is SO and whose EntryId is SO's
        /// EntryId. 
        /// </remarks>
        public enum PaymentTermTableList
        {
            D_AdjustedBankPaymentAdvice = 0, // Corresponding T_AdjustedBankPaymentAdvice in the PaymentTermTransactionDetail table
            D_AdjustedCashPaymentAdvice = 1, // Corresponding T_AdjustedCashPaymentAdvice in the PaymentTermTransactionDetail table
            C_AmountTransfer = 2, // Corresponding T_AmountTransfer in the PaymentTermTransactionDetail table
            D_BankPayment = 3, // Corresponding T_BankPayment in the PaymentTermTransactionDetail table
            C_BankReceipt = 4, // Corresponding T_BankReceipt in the PaymentTermTransactionDetail table
            D_CashPayment = 5, // Corresponding T_CashPayment in the PaymentTermTransactionDetail table
            C_CashReceipt = 6, // Corresponding T_CashReceipt in the PaymentTermTransactionDetail table
            R_CompanyIssue = 7, // Corresponding T_CompanyIssue in the PaymentTermTransactionDetail table
            P_CompanyReceipt = 8, // Corresponding T_CompanyReceipt in the PaymentTermTransactionDetail table
            C_CreditNote = 9, // Corresponding T_CreditNote in the PaymentTermTransactionDetail table
            C_DayReport = 10, // Corresponding T_DayReport in the PaymentTermTransactionDetail table
            D_DebitNote = 11, // Corresponding T_DebitNote in the PaymentTermTransactionDetail table
            R_Dispatch = 12, // Corresponding T_Dispatch in the PaymentTermTransactionDetail table
            P_EquipmentUtilizationInvoice = 13, // Corresponding T_EquipmentUtilizationInvoice in the PaymentTermTransactionDetail table
            P_ExpenseVoucher = 14, // Corresponding T_ExpenseVoucher in the PaymentTermTransactionDetail table
            P_ExpVoucherForRtnIssue = 15, // Corresponding T_ExpVoucherForRtnIssue in the PaymentTermTransactionDetail table
            R_ExpVoucherForRtnReceipt = 16, // Corresponding T_ExpVoucherForRtnReceipt in the PaymentTermTransactionDetail table
            P_GRN = 17, // Corresponding T_GRN in the PaymentTermTransactionDetail table
            R_JobWorkIssue = 18, // Corresponding T_JobWorkIssue in the PaymentTermTransactionDetail table
            D_JobWorkIssueRecovery = 19, // Corresponding T_JobWorkIssueRecovery in the PaymentTermTransactionDetail table
            P_JobworkReceipt = 20, // Corresponding T_JobworkReceipt in the PaymentTermTransactionDetail table
            C_JournalVoucher = 21, // Corresponding T_JournalVoucher in the PaymentTermTransactionDetail table
            C_PayrollConfirmation = 22, // Corresponding T_PayrollConfirmation in the PaymentTermTransactionDetail table
            P_ProcessInvoice = 23, // Corresponding T_ProcessInvoice in the PaymentTermTransactionDetail table
            P_PurchaseAdvice = 24, // Corresponding T_PurchaseAdvice in the PaymentTermTransactionDetail table
            P_PurchaseInvoice = 25, // Corresponding T_PurchaseInvoice in the PaymentTermTransactionDetail table
            R_PurchaseInvoiceReturnBilling = 26, // Corresponding T_PurchaseInvoiceReturnBilling in the PaymentTermTransactionDetail table
            P_PurchaseOrder = 27, // Corresponding T_PurchaseOrder in the PaymentTermTransactionDetail table
            P_PurchaseQuotation = 28, // Corresponding T_PurchaseQuotation in the PaymentTermTransactionDetail table
            P_PurchaseSuppleInvoice = 29, // Corresponding T_PurchaseSuppleInvoice in the PaymentTermTransactionDetail table
            P_PurchaseVoucher = 30, // Corresponding T_PurchaseVoucher in the PaymentTermTransactionDetail table
            P_ReturnableIssue = 31, // Corresponding T_ReturnableIssue in the PaymentTermTransactionDetail table
            R_ReturnableIssueReceiptBase = 32, // Corresponding T_ReturnableIssueReceiptBase in the PaymentTermTransactionDetail table
            R_ReturnableReceipt = 33, // Corresponding T_ReturnableReceipt in the PaymentTermTransactionDetail table
            P_ReturnableReceiptIssueBase = 34, // Corresponding T_ReturnableReceiptIssueBase in the PaymentTermTransactionDetail table
            D_SalaryPayment = 35, // Corresponding T_SalaryPayment in the PaymentTermTransactionDetail table
            R_SalesAdvice = 36, // Corresponding T_SalesAdvice in the PaymentTermTransactionDetail table
            R_SalesInvoice = 37, // Corresponding T_SalesInvoice in the PaymentTermTransactionDetail table
            P_SalesInvoiceReturnBilling = 38, // Corresponding T_SalesInvoiceReturnBilling in the PaymentTermTransactionDetail table
            R_SalesOrder = 39, // Corresponding T_SalesOrder in the PaymentTermTransactionDetail table
            R_SalesQuotation = 40, // Corresponding T_SalesQuotation in the PaymentTermTransactionDetail table
            R_SalesSuppleInvoice = 41, // Corresponding T_SalesSuppleInvoice in the PaymentTermTransactionDetail table
            R_SalesVoucher = 42, // Corresponding T_SalesVoucher in the PaymentTermTransactionDetail table
            R_PointOfSale = 43, // Corresponding T_PointOfSale in the PaymentTermTransactionDetail table
            D_BranchIssue = 44, // Corresponding T_BranchIssue in the PaymentTermTransactionDetail table
            C_BranchReceipt = 45, // Corresponding T_BranchReceipt in the PaymentTermTransactionDetail table
            D_GodownIssue = 46, // Corresponding T_GodownIssue in the PaymentTermTransactionDetail table
            C_GodownReceipt = 47, // Corresponding T_GodownReceipt in the PaymentTermTransactionDetail table
            D_DivisionIssue = 48, // Corresponding T_DivisionIssue in the PaymentTermTransactionDetail table
            C_DivisionReceipt = 49, // Corresponding T_DivisionReceipt in the PaymentTermTransactionDetail table
            D_StockIssue = 50, // Corresponding T_StockIssue in the PaymentTermTransactionDetail table
            C_StockReceipt = 51, // Corresponding T_StockReceipt in the PaymentTermTransactionDetail table
            D_BranchIssueReceipt = 52,
            C_BranchIssueReceipt = 53,
            D_DivisionIssueReceipt = 54,
            C_DivisionIssueReceipt = 55,
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Payment Term Document types
        /// </summary>
        public enum PaymentTermsEvents
        {
            /// <summary>
            /// Represents the Quotation
            /// </summary>
            Quotation = 1,
            /// <summary>
            /// Represents the Order
            /// </summary>
            Order = 2,
            /// <summary>
            /// Represents the Advice
            /// </summary>
            Advice = 3,
            /// <summary>
            /// Represents the Chalan
            /// </summary>
            Chalan = 4,
            /// <summary>
            /// Represents the Invoice
            /// </summary>
            Invoice = 5,
            /// <summary>
            /// Represents the Installation
            /// </summary>
            Installation = 6
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Calculation Method
        /// </summary>
        public enum PayrollCalculationMethod
        {
            PerMonth = 0,
            PerHour = 1,
            PerMinutes = 2
        } // End enumeration

        /// <summary>
        /// Enum class that contains the kind of UTuple Names
        /// </summary>
        public enum PropertyDataFor
        {
            ItemMaster,
            AccountMaster
        } // End enumeration

        /// <summary>
        /// Enum class that contains the QC result
        /// </summary>
        public enum QCResult
        {
            None = 0,
            Pass = 1,
            Rejected = 2,
            ReTest = 3,
            InTestProcess = 4,
            ReProcess = 5,
            NonConfirmation = 6
        } // End enumeration

        /// <summary>
        /// Enum class that holds the values for QcTest Mode
        /// </summary>
        public enum QcTestMode
        {
            None = 0, //Provides nothing (Error)
            AfterProcess = 1,
            InProcess = 2,
            Both = 3
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Qualified option
        /// </summary>
        public enum QualifiedOption
        {
            Qualified = 0,
            Rejected = 1,
            Salvage = 2
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Quantity or Time Base Rate Unit
        /// </summary>
        public enum QuantityorTimeBaseRateUnit
        {
            H = 0, // Hours
            M = 1, // Minutes
            D = 2 // Days
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Reference Source Table
        /// </summary>
        public enum ReferenceSourceTable
        {
            PurchaseInquiry = 0,
            SalesInquiry = 1
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Export File Type
        /// </summary>
        public enum ReportExportType
        {
            Microsoft_Excel = 0,
            Microsoft_Word = 1,
            Portable_Document_Format = 2,
            HTML_Format = 3
        }

        /// <summary>
        /// Enum class that contains the Sql TableName
        /// </summary>
        public enum SQLTableName
        {
            None = 0,
            AcLedgerAll = 1,
            AcLedgerForMobileAll = 2,
            AccountMaster = 3,
            AccountGroupMaster = 4,
            AcLedgerSupplierOnly = 5,
            AcLedgerCustomerOnly = 6,
            AcLedgerEmployeeOnly = 7,
            AcLedgerCompititorOny = 8,
            AcLedgerProspectOnly = 9,
            AssetMaster = 10,
            AssetMastAll = 11,
            BranchesOnly = 12,
            GodownMaster = 13,
            BookMaster = 14, 
            BookMasterAll = 15,
            BookMasterCash = 16,
            BookMasterBank = 17,
            BookMasterPettyCash = 18,
            BookMasterPurchase = 19,
            BookMasterSales = 20,
            BookMasterKasar = 21,
            BookMasterCashCredit = 22,
            BookMasterCreditCard = 23,
            BookMasterPOSReturn = 24,
            CostCenter = 25,
            Country = 26,
            City = 27,
            CurrencySetup = 28,
            CategoryMaster = 29,
            CategoryMasterTerms = 30,
            CategoryMasterAll = 31,
            CategoryPurchaseOrder = 32,
            CategoryPurchaseChalan = 33,
            CategoryPurchaseInvoice = 34,
            CategorySaleOrder = 35,
            CategorySaleChalan = 36,
            CategorySaleInvoice = 37,
            CityMaster = 38,
            CompanyMaster = 39,
            ComplainInwardDetails = 40,
            ComplainInwardMaterialRequest = 41,
            complainManagement = 42,
            ConsumptionMaster = 43,
            ContactPersonDetail = 44,
            CostGroupMaster = 45,
            CMView_StockInwardBatchDetails = 46,
            CMView_StockInwardBatchNo = 47,
            CMView_QCProduction = 48,
            DepartmentMaster = 49,
            DivisionMaster = 50,
            DropDownListMaster = 51,
            EquipmentName = 52,
            EquipmentParts = 53,
            EquipmentCategory = 54,
            EquipmentGroup = 55,
            EquipmentLocation = 56,
            EquipmentMaster = 57,
            EquipMastAll = 58,
            FixedAsset = 59,
            FinancialEffectFormWise = 60,
            FinancialEffectFormWiseDetails = 61,
            Forecast = 62,
            ForecastDetails = 63,
            ForecastSalesOrderDetails = 64,
            GodownsOnly = 65,
            GodownsWithVirtualGodowns = 66,
            GodownsAndBranches = 67,
            Indent = 68,
            ItemGroupMaster = 69,
            ItemGroupAll = 70,
            ItemGroupOnly = 71,
            ItemSubGroupOnly = 72,
            ItemMastOnly = 73,
            ItemMastAll = 74,
            ItemMaster = 75,
            ItQcParaCategoryOnly = 76,
            ItemIdentifier = 77,
            ItUnits = 78,                   
            ItAlternateUnits = 79,
            ItAdditionalUnit = 80,
            ItMaterial = 81,
            LedgerGroupAll = 82,
            LedgerGroupDebit = 83,
            LoginAttempts = 84,
            LeaveMaster = 85,
            OptionDetails = 86,
            PaymentTerms = 87,
            ProcessMastOnly = 88,
            ProcessMaster = 89,
            PaymentTermMaster = 90,
            PurchaseReference = 91,
            ProcessQCParameter = 92,
            ProductBatchGeneration = 93,
            QcReceiptALL = 94,
            QCInProcess = 95,
            RgDetail = 96,
            RestrictionMaster = 97,
            ShiftSetup = 98,
            State = 99,
            SalesReference = 100,
            SalesInvoice = 101,
            TaxMaster = 102,
            TransactionTypeAll = 103,
            TransactionTypePurchase = 104,
            TransactionTypeSales = 105,
            TransactionTypeExpense = 106,
            TransactionTypeProcess = 107,
            TransactionGroupWiseSerial = 108,
            QcReceiptAll = 109,
            UserMaster = 110,
            UserIdOnly = 111,
            UserWiseControlRights = 112,
            TransportMasterAll = 113,
            TransactionTypeApplicableForm = 114,
            WorkOrder = 115,
            WorkOrderRaised = 116,
            SampleInwardDetails = 117,
            ItemGroupMasterTaxDetail = 118,
            ItemGroupMasterSpecification = 119,
            PurchaseInvoice = 120,
            BranchIssue = 121,
            GRN = 122,
            Dispatch = 123,
            PurchaseOrder = 124,
            MonthlyAttendance = 125,
            DailyAttendance = 126,
            LeaveApproval = 127,
            AssuredQualityLevelMaster = 128,
            UnitMaster = 129,
            SalesInquiryEvaluation = 130,
            HSN = 131,
            Packing = 132,
            Unpacking = 133,
            OutwardInvoiceB2B = 134,
            OutwardInvoiceB2CS = 135,
            OutwardInvoiceB2CL = 136,
            OutwardInvoiceAdvanceTax = 137,
            OutwardInvoiceAdvanceTaxAdjusted = 138,
            CreditNoteRegistered = 139,
            CreditNoteUnregistered = 140,
            HSNSummary = 141,
            DocumentIssued = 142,
            ExportInvoice = 143,
            OutwardSupplyNilData = 144,
            AccountMasterEmployeeDetails = 145,
            SalesInvoiceBatchDetails = 146,
            InwardInvoiceB2B = 147,
            InwardCreditNoteRegistered = 148,
            InwardCreditNoteUnregistered = 149,
            InwardNilData = 150,
            InwardHSNSummary = 151,
            InwardInvoiceB2BUR = 152,
            InwardInvoiceIMPG = 153,
            InwardInvoiceIMPS = 154
        } // End enumeration

        /// <summary>
        /// Enum class that contains the salary calculation base on
        /// </summary>
        /// <remarks>
        /// The salary head will be calculated w.r.to the calendar month defined or w.r.to working days selected 
        /// based on the Payroll setup.
        /// </remarks>
        public enum SalaryCalculationBasedOn
        {
            MonthDay = 0,
            WorkingDay = 1
        } // End enumeration

        /// <summary>
        /// Enum class to specify the Stock Maintain
        /// </summary>
        public enum StockMaintain
        {
            /// <summary>
            /// Several names share a value. Batch_Wise and Capital_Batch are both 1, Capital_Serial
            /// and Serial_Number are both 2, and Non_Inventorial_Item and Service are both 4.
            /// ToString returns only one name per value, and a switch cannot list both names of a
            /// pair.
            /// </summary>
            Auto_Fill_FIFO_Base = 0,
            Batch_Wise = 1,
            Capital_Batch = 1,
            Capital_Serial = 2,
            Serial_Number = 2,
            Project = 3,
            Non_Inventorial_Item = 4,
            Service = 4,
            None = 5
        } // End enumeration

        /// <summary>
        /// Enum class to specify the Stock Maintain
        /// </summary>
        public enum StockMaintainBaseServiceOrCapitalGoods
        {
            /// <summary>
            /// These values equal StockMaintain.Capital_Batch, Capital_Serial and Service. A cast
            /// between the two enums keeps its meaning only while both stay in step.
            /// </summary>
            Capital_Batch = 1,
            Capital_Serial = 2,
            Service = 4
        } // End enumeration

        /// <summary>
        /// Enum class that contains the stock type
        /// </summary>
        public enum StockType
        {
            Opening,
            Current,
            Reject,
            Salvage
        } // End enumeration

        /// <summary>
        /// Enum class that contains the SubSupplyType Type
        /// </summary>
        public enum SubSupplyType
        {
            Supply = 1,
            Import = 2,
            Export = 3,
            JobWork = 4,
            ForOwnUse = 5,
            JobworkReturns = 6,
            SalesReturn = 7,
            Others = 8,
            SKD_CKD_Lots = 9,
            LineSales = 10,
            RecipientNotKnown = 11,
            ExhibitionOrFairs = 12
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Supply for GTS Invoice
        /// </summary>
        public enum SupplyType
        {
            I = 73,
            O = 79
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Tax Applicable fixed values
        /// </summary>
        public enum TaxAppplicableType
        {
            After_Tax,
            Before_Tax
        } // End enumeration

        /// <summary>
        /// Enum class that contains the transaction flow identification
        /// </summary>
        public enum TransactionFlowIdentification
        {
            Order = 0,
            Advice = 1,
            GateInward = 2,
            Challan = 3,
            PackingList = 4,
            Invoice = 5,
            WeighBridgeStage = 6,
            JobworkChallanBaseReceipt = 7
        } // End enumeration

        /// <summary>
        /// Enum class that contains the transaction mode Unplanned or add projects
        /// </summary>
        public enum TransactionMode
        {
            U,
            A
        } // End enumeration

        /// <summary>
        /// Enum class that contains the types of options.
        /// </summary>
        public enum TransactionTypeFor
        {
            Process = 0,
            Purchase = 1,
            Sales = 2,
            Expense = 3,
            All = 4
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Transaction Type for GST
        /// </summary>
        public enum TransactionTypes
        {
            Regular = 1,
            BillToShipTo = 2,
            BillFromDispatchFrom = 3,
            CombinationOf2and3 = 4
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Transporter Mode
        /// </summary>
        public enum TransporterMode
        {
            Road = 1,
            Rail = 2,
            Air = 3,
            Ship_or_Ship_cum_Road_Rail = 4
        } // End enumeration

        /// <summary>
        /// Enum class that contains the checking type
        /// </summary>
        public enum TypeofChecking
        {
            GreaterThan = 0,
            LessThan = 1,
            GreaterThanEqual = 2,
            LessThanEqual = 3
        } // End enumeration

        /// <summary>
        /// Enum class that contains the type of payment
        /// </summary>
        public enum TypeofPayment
        {
            Cash = 0,
            Cheque = 1,
            Card = 2,
            CreditNote = 3,
            Credit = 4,
            Wallet = 5,
            AutoAdjustment = 6
        } // End enumeration

        /// <summary>
        /// Enum class that contains the deduct or add stock
        /// </summary>
        public enum TypeofStockPosition
        {
            Deduct = 0,
            Add = 1
        } // End enumeration

        /// <summary>
        /// Enum class that contains UDR menu type
        /// </summary>
        public enum UDRMenuType
        {
            Main = 0,
            Sub = 1
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Fixed Identification  Undefine Value 
        /// </summary>
        public enum UndefineItem
        {
            Undefine = 0
        } // End enumeration

        /// <summary>
        /// Enum class that contains update for quantity, reject, salvage
        /// </summary>
        public enum UpdateFor
        {
            Quantity = 0,
            Rejected = 1,
            Salvage = 2
        } // End enumeration

        /// <summary>
        /// Enum class that contains the Uploaded By 
        /// </summary>
        public enum UploadedBy
        {
            Suppler = 83, //ASCII Value - S
            Receiver = 82 //ASCII Value - R
        } // End enumeration

        /// <summary>
        /// Enum class that contains the UserSessionTime option Minutes/Seconds
        /// </summary>
        public enum UserSessionTimeIn
        {
            Minutes = 0,
            Seconds = 1
        } // End enumeration

        /// <summary>
        /// Enum class that contains the ValidatedList Name
        /// </summary>
        public enum ValidatedListName
        {
            DuplicateItemWorkorder = 0,
            NotAllowImportAttendance = 1,
            MaxCashLimitValidation = 2,
            DayReportExpenseValidation = 3,
            PurchaseOrderValidation = 4,
            ProdcutRateGenration = 5,
            Scheme = 6,
            ExpenseVoucherAllocationValidation = 7,
            ExpenseVoucherUsedQuantityValidation = 8,
            AdjustedPaymentAdviceValidation = 9,
            VersionUpdateValidation = 10,
            AdjustedBankPaymentAdviceCancellationValidation = 11,
            PackingDetailsMissMatch = 12,
            CreateORModifyDataStructure = 13,
            NextIndentDetails = 14,
            MachineSetOverLapDetails = 15
        } // End enumeration

        /// <summary>
        /// Enum class that contains the vehicle position
        /// </summary>
        public enum VehiclePosition
        {
            GetInward = 0,
            WeightBridgeStage1 = 1,
            LoadUnloadMaterial = 2,
            PendingMaterial = 3,
            WeightBridgeStage2 = 4,
            Close = 5
        } // Enumeration

        /// <summary>
        /// Enum class that contains the week list
        /// </summary>
        public enum WeekList
        {
            /// <summary>
            /// The numbering is zero-based, so Week1 is 0.
            /// </summary>
            Week1 = 0,
            Week2 = 1,
            Week3 = 2,
            Week4 = 3,
            Week5 = 4
        } // End enumeration

        /// <summary>
        /// Enum class that contains the What's App Profiler content type
        /// </summary>
        public enum WhatsAppProfilerContentType
        {
            Text = 1,
            Media = 2
        } // End enumeration

        /*
         * Searchbox Criterias are maintained here for ProcessReceipt, ProcessIssue, ProcessWorkOrderCancellation
         */
        private static Hashtable _searchCriteriaForProcessReceipt = new Hashtable();
        /// <summary>
        /// These static members hold process-wide state. Every form sees the same tables and flags,
        /// and values stay until something overwrites them.
        /// </summary>
        private static Hashtable _searchCriteriaForProcessIssue = new Hashtable();
        private static Hashtable _searchCriteriaForWoRaisedCancellation = new Hashtable();
        private static Hashtable _packingWeightBridge = new Hashtable();
        private static bool _isAutoProductionForm = false;

        /// <summary>
        /// Hashtable for Searchbox Criterias with key and genUtilty fster = as the key
        /// </summary>
        public static Hashtable SearchCriteriaForProcessReceipt
        {
            get { return _searchCriteriaForProcessReceipt; }
            set { _searchCriteriaForProcessReceipt = value; }
        }

        /// <summary>
        /// Hashtable for Searchbox Criterias with key and genUtilty fster = as the key
        /// </summary>
        public static Hashtable SearchCriteriaForProcessIssue
        {
            get { return _searchCriteriaForProcessIssue; }
            set { _searchCriteriaForProcessIssue = value; }
        }

        /// <summary>
        /// Hashtable for Searchbox Criterias with key and genUtilty fster = as the key
        /// </summary>
        public static Hashtable SearchCriteriaForWoRaisedCancellation
        {
            get { return _searchCriteriaForWoRaisedCancellation; }
            set { _searchCriteriaForWoRaisedCancellation = value; }
        }

        /// <summary>
        /// Hashtable for the packing weigh bridge values
        /// </summary>
        public static Hashtable PackingWieghBridge
        {
            get { return _packingWeightBridge; }
            set { _packingWeightBridge = value; }
        }

        /// <summary>
        /// Identifies whether the form is the Auto Production form
        /// </summary>
        public static bool IsAutoProductionForm
        {
            get { return _isAutoProductionForm; }
            set { _isAutoProductionForm = value; }
        }

        private static bool _isFromShowDialog = false;

        /// <summary>
        /// Identifies from where the form is called using ShowDialog method
        /// </summary>
        public static bool IsFromShowDialog { get { return _isFromShowDialog; } set { _isFromShowDialog = value; } }

        private static string _tableName = string.Empty;
        private static string _gridTableName = string.Empty;

        public static string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }

        }

        public static string GridTableName
        {
            get { return _gridTableName; }
            set { _gridTableName = value; }

        }

        public static DataTable dtSearchGridSchemaOrder = new DataTable();

        #region Scheme

        /// <summary>
        /// The scheme and account-group tables start out null. Readers must check for null before
        /// use.
        /// </summary>
        private static DataTable _dtSchemeWithOthers = null;
        public static DataTable dtSchemeWithOthers
        {
            get { return _dtSchemeWithOthers; }
            set { _dtSchemeWithOthers = value; }
        }

        private static DataTable _dtPackingUnpackingDetails = null;
        public static DataTable dtPackingUnpackingDetails
        {
            get { return _dtPackingUnpackingDetails; }
            set { _dtPackingUnpackingDetails = value; }
        }
        

        private static DataTable _dtSchemeWithAll = null;
        public static DataTable dtSchemeWithAll
        {
            get { return _dtSchemeWithAll; }
            set { _dtSchemeWithAll = value; }
        }

        private static DataTable _dtPartyAccountGroup = null;
        public static DataTable dtPartyAccountGroup
        {
            get { return _dtPartyAccountGroup; }
            set { _dtPartyAccountGroup = value; }
        }

        private static DataTable _dtSchemewithParty = null;
        public static DataTable dtSchemewithParty
        {
            get { return _dtSchemewithParty; }
            set { _dtSchemewithParty = value; }
        }

        private static DataTable _dtConsigneeAccountGroup = null;
        public static DataTable dtConsigneeAccountGroup
        {
            get { return _dtConsigneeAccountGroup; }
            set { _dtConsigneeAccountGroup = value; }
        }

        private static DataTable _dtSchemeWithConsignee = null;
        public static DataTable dtSchemeWithConsignee
        {
            get { return _dtSchemeWithConsignee; }
            set { _dtSchemeWithConsignee = value; }
        }

        private static short _schemeFormId = 0;
        public static short SchemeFormId
        {
            get { return _schemeFormId; }
            set { _schemeFormId = value; }
        }

        #endregion



        #region ColorCode


        /// <summary>
        /// Datatable property to store all formats applicable along with Color Codes
        /// </summary>
        public static DataTable dtGridColumnDisplayColor = new DataTable();

        /// <summary>
        /// Datatable property to store all formats applicable along with Column Names Page1
        /// </summary>
        public static DataTable dtGridColumnDisplayColorFormula = new DataTable();


        #endregion

        /// <summary>
        /// Variable that indentifies the form is Row Filtering or not
        /// </summary>
        private static bool _fromRowFilterMethod = false;
        /// <summary>Property that identifies the form is Row Filtering or not</summary>
        public static bool FromRowFilterMethod { get { return _fromRowFilterMethod; } set { _fromRowFilterMethod = value; } }

        /// <summary>
        /// Variable that stores the Current form Mode as Adding, Editing, NONE
        /// </summary>
        private static string _CurrentFormMode = "NONE";

        /// <summary>
        /// Property that access the _CurrentFormMode variable
        /// </summary>
        public static string CurrentFormMode
        {
            get { return _CurrentFormMode; }
            set { _CurrentFormMode = value; }
        } // End property

        /// <summary>
        /// This variable stores the Transaction Id of the current entered transaction
        /// </summary>
        private static int _TransactionId = 0;
        /// <summary>
        /// This property can access/modify the Transaction Id of the current running transaction
        /// </summary>
        public static int TransactionId
        {
            get { return _TransactionId; }
            set { _TransactionId = value; }
        } // End property

        /// <summary>
        /// This variable stores wather the Current user is a super user or not
        /// </summary>
        private static bool _IsSuperUser = true;
        /// <summary>
        /// This property can access /modify wether the Current user is the Superuser or a Normal one
        /// </summary>
        public static bool IsSuperUser
        {
            // The backing field starts as true, so until something assigns it, every check treats
            // the user as a super user.
            get { return _IsSuperUser; }
            set { _IsSuperUser = value; }
        }// End property

        /// <summary>
        /// Property that allows blank godown
        /// </summary>
        public static bool IsAllowBlankGodown
        {

            // The backing field starts as false.
            get { return _isAllowBlankGodown; }
            set { _isAllowBlankGodown = value; }
        }

        /// <summary>
        /// Private data member that allows blank godown when godown entry should be restricted for Production Receipt Item With No Material Consumption .
        /// </summary>
        private static bool _isAllowBlankGodown = false;



        public static BrowseAndSearchMode CurrentBrowseAndSearchMode
        {
            get { return _CurrentBrowseAndSearchMode; }
            set { _CurrentBrowseAndSearchMode = value; }
        }

        /// <summary>
        /// The mode starts at F5 until a form assigns it.
        /// </summary>
        private static BrowseAndSearchMode _CurrentBrowseAndSearchMode = BrowseAndSearchMode.F5;

        private static Hashtable _UserOptions = new Hashtable();
        /// <summary>
        /// UserOptions and GlMastTabRestrictions have no setter. Their contents can change, but the
        /// instances themselves are never replaced.
        /// </summary>
        public static Hashtable UserOptions { get { return GlobalRepository._UserOptions; } }
        private static DataTable _GlMastTabRestrictions = new DataTable();
        public static DataTable GlMastTabRestrictions { get { return GlobalRepository._GlMastTabRestrictions; } }

        private static DataTable _FormRestrictions = new DataTable();
        public static DataTable FormRestrictions
        {
            get { return GlobalRepository._FormRestrictions; }
            set { GlobalRepository._FormRestrictions = value; }
        }

        /// <summary>Private variable do store the weight which to be coming from the Weight Bridge Setup</summary>
        private static decimal _finalWeight = 0;
        /// <summary>Public property to return the Final weight read from the Weight Bridge(serial port)</summary>
        public static decimal FinalWeight { get { return _finalWeight; } }
        /// <summary>Private constant that stores the Allow Fraction value in Itemdetails</summary>
        private const decimal _allowFractionValue = 0.09M;
        /// <summary>Public property to return the Allow Fraction value in Itemdetails</summary>
        public static decimal AllowFractionValue { get { return _allowFractionValue; } }

        /// <summary>
        /// Variable to store Session's Objects
        /// </summary>
        private static object _sessionObjects = null;
        /// <summary>
        /// Returns the List of Session Objects
        /// </summary>
        public static object SessionObjects { get { return GlobalRepository._sessionObjects; } set { GlobalRepository._sessionObjects = value; } }

        /// <summary>
        /// variable to store the version update log file name
        /// </summary>
        private static string _VersionUpdateLogFileName = "NONE";

        /// <summary>
        /// Property that returns the VersionUpdateLogFileName
        /// </summary>
        public static string VersionUpdateLogFileName
        {
            get { return GlobalRepository._VersionUpdateLogFileName; }
            set { _VersionUpdateLogFileName = value; }
        }
        /// <summary>
        /// variable to store the Version Update Validation in CMMisMatchTableList log
        /// </summary>
        private static string _MismatchTableListLogFileName = "NONE";

        /// <summary>
        /// Property that returns the MismatchTableListLogFileName
        /// </summary>
        public static string MismatchTableListLogFileName
        {
            get { return _MismatchTableListLogFileName; }
            set { _MismatchTableListLogFileName = value; }
        }
        /// <summary>
        /// variable to store the CMOnlinError Log in Application Error log
        /// </summary>
        private static string _cMOnlineErrorLogFileName = "NONE";

        /// <summary>
        /// Property that returns the CMOnlineErrorLogFileName
        /// </summary>
        public static string CMOnlineErrorLogFileName
        {
            get { return GlobalRepository._cMOnlineErrorLogFileName; }
            set { _cMOnlineErrorLogFileName = value; }
        }
        /// <summary>
        /// variable to store the Mobile Error Log in Application Error log
        /// </summary>
        private static string _mobileErrorLogFileName = "NONE";

        /// <summary>
        /// Property that returns the MobileErrorLogFileName
        /// </summary>
        public static string MobileErrorLogFileName
        {
            get { return GlobalRepository._mobileErrorLogFileName; }
            set { _mobileErrorLogFileName = value; }
        }
        /// <summary>Gets or sets the StrTMPEmpty</summary>
        public static string StrTMPEmpty = string.Empty;
        /// <summary>Gets or sets the StrGBLPreFixInCodeGen</summary>
        public static string StrGBLPreFixInCodeGen = string.Empty;
        /// <summary>Gets or sets the PaddingCharacter for CmView_StockInwardBatchNo</summary>
        public static string PaddingCharacter = "0";

        /// <summary>
        /// Gets or sets the strPreFix
        /// </summary>
        public static string strPrefix = "     [ ";
        /// <summary>
        /// Gets or sets the strSuffix
        /// </summary>
        public static string strSuffix = " ]";
        /// <summary>
        /// Gets or sets the strMidFix
        /// </summary>
        public static string strMidfix = " ] [ ";

        /// <summary>Global Hastable to hold the Cmoptions [Cm+FormId+action+fieldname ]</summary>
        public static Hashtable htCMOptions = new Hashtable();

        /// <summary>Stores the adjusted payments</summary>
        public static DataTable dtPaymentAdjusted = new DataTable();
        public static string MRPWorkOrderIdTemp = string.Empty;
        public static MRPAutoWorkOrder oMRPAutoWorkOrder = new MRPAutoWorkOrder();



        /// <summary>
        /// public property that stores the Expression in DataTable
        /// </summary>
        public static DataTable dtExpressions = new DataTable();

        /// <summary>
        /// public property to Check user yet save or not
        /// </summary>
        public static bool isSaved = false;
        public static decimal PrevTaxPercentage = decimal.Zero;
        public static int prevTaxSerialNo = 0;
        /// <summary>
        /// Cash Payment Adjustment Details - isCallEditEventWithoutQuantity flag
        /// </summary>
        public static bool isCallEditEventWithoutQuantity = false;
        /// <summary>flag to alive the connection on serialport</summary>
        public static bool KeepAlive = false;
        /// <summary>Stores the chequeNo length 8</summary>
        public const decimal chequeNoLength = 8M;

        /// <summary>Table that stores the last selected values per form</summary>
        private static DataTable pvdtLastSelection;

        /// <summary>Characters to be omitted from the weight bridge data</summary>
        private static string removeCharacter = string.Empty;

        /// <summary>
        /// lReadData, VerifiedInput and bCounter are shared by ConnectSerialPort and
        /// serialPort_DataReceived. The two counters are bytes, so VerifyCounter is limited to the
        /// range 0 to 255.
        /// </summary>
        private static List<decimal> lReadData = new List<decimal>();
        private static byte VerifiedInput = 0, bCounter = 0;

        #endregion Variables + Properties

        #region Private Methods

        /// <summary>
        /// This method shows the amount restriction message.
        /// </summary>
        /// <param name="warning">true to ask the user whether to continue</param>
        /// <param name="messageString">message to be shown</param>
        /// <param name="partyName">name of the party</param>
        /// <param name="amount">amount</param>
        /// <returns>true if the user may continue</returns>
        public static bool AmountRistrictionShowMessage(bool warning, string messageString, string partyName, string amount)
        {
            if (!warning)
            {
                // The <P1>, <P2> and <P3> markers in the resource text are replaced with the party
                // name, the amount and messageString, in that order.
                MessageBox.Show(Resources.GetString("WarnAmount").Replace("<P1>", partyName).Replace("<P2>", amount.ToString()).Replace("<P3>", messageString),
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // The Yes/No box offers only those two results, so one of the two returns below
                // always applies in this branch.
                DialogResult dialogResult = MessageBox.Show(Resources.GetString("AmountRestrictionValidation").Replace("<P1>", partyName).Replace("<P2>", amount.ToString()),
                                Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (dialogResult == DialogResult.Yes)
                {
                    return true;
                }
                if (dialogResult == DialogResult.No)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This method is used to gets the DefaultColorForm.
        /// And Set's BackGround Color For each Control. 
        /// </summary>
        /// <param name="controlColor">Collection DataBase Default ColorForm </param>
        /// <returns>System.Drawing.Color</returns>
        public static Color GetColor(ControlColor controlColor)
        {
            Color color = new Color();
            switch (controlColor)
            {
                case ControlColor.SearchBox:
                    color = Color.LightSkyBlue;
                    break;
                case ControlColor.AuthorizationMessage:
                    color = Color.FromArgb(255, 192, 128);
                    break;
                case ControlColor.UserMandatoryControl:
                    color = Color.LightPink;
                    break;
                case ControlColor.UserLockedControl:
                    color = Color.LightGray;
                    break;
                case ControlColor.ProcessTree:
                    color = Color.Blue;
                    break;
                case ControlColor.Process:
                    color = Color.LightBlue;
                    break;
                case ControlColor.Item:
                    // Item, Qualified and DefaultCellStyleBackColor share the RGB value 218, 237,
                    // 255, so they look the same on screen.
                    color = Color.FromArgb(218, 237, 255);
                    break;
                case ControlColor.NonAssignedForm:
                    color = Color.Red;
                    break;
                case ControlColor.SemiFinish:
                    color = Color.Pink;
                    break;
                case ControlColor.AssignedSemiFinish:
                    color = Color.Cyan;
                    break;
                case ControlColor.AssignedForm:
                    color = Color.Purple;
                    break;
                case ControlColor.MMDocumentAvailable:
                    color = Color.BurlyWood;
                    break;
                case ControlColor.SPNoteWritten:
                    color = Color.FromArgb(73, 73, 255);
                    break;
                case ControlColor.Salvage:
                    color = Color.FromArgb(193, 171, 236);
                    break;
                case ControlColor.Qualified:
                    color = Color.FromArgb(218, 237, 255);
                    break;
                case ControlColor.SampleReqByMarketing:
                    color = Color.LightGoldenrodYellow;
                    break;
                case ControlColor.SampleReqToQC:
                    color = Color.LightGreen;
                    break;
                case ControlColor.SampleReceivedFromQC:
                    color = Color.MediumTurquoise;
                    break;
                case ControlColor.SampleFeedbackFromParty:
                    color = Color.MediumSpringGreen;
                    break;
                case ControlColor.AccountRestrictionColor:
                    color = Color.Red;
                    break;
                case ControlColor.AccountWarningColor:
                    color = Color.Green;
                    break;
                case ControlColor.AccountRestrictionColor2:
                    color = Color.DarkRed;
                    break;
                case ControlColor.AccountWarningColor2:
                    color = Color.DarkGreen;
                    break;
                case ControlColor.HighlightItem:
                    color = Color.Orange;
                    break;
                case ControlColor.UDFColor:
                    color = Color.LightGoldenrodYellow;
                    break; 
                case ControlColor.UserMessageColor:
                    color = Color.SkyBlue;
                    break;
                case ControlColor.FinancialCurrentYearColor:
                    color = Color.ForestGreen;
                    break;
                case ControlColor.FinancialPreviousYearColor:
                    color = Color.Red;
                    break;
                case ControlColor.ResetColor:
                    color = Color.Black;
                    break;
                case ControlColor.SOSColor:
                    color = Color.FromArgb(255, 155, 155);
                    break;
                case ControlColor.ObservationColor:
                    color = Color.FromArgb(183, 255, 183);
                    break;
                case ControlColor.LastLayerColor:
                    color = Color.FromArgb(102, 203, 234);
                    break;
                case ControlColor.NoneInventorialItem:
                    color = Color.DarkSlateBlue;
                    break;
                case ControlColor.AppliedFilterOnGridColumn:
                    color = Color.MistyRose;
                    break;
                case ControlColor.ProcessIssueDone:
                    color = Color.FromArgb(61, 228, 228);
                    break;
                case ControlColor.CMButton:
                    // oil blue
                    color = Color.FromArgb(24, 92, 155);
                    break;
                case ControlColor.CMTextBox:
                    //White text box
                    color = Color.FromArgb(237, 247, 255);
                    break;
                case ControlColor.TabPage:
                    // This hex colour equals Color.FromArgb(194, 222, 255).
                    color = ColorTranslator.FromHtml("#c2deff");
                    break;
                case ControlColor.FormBackground:
                    color = Color.White;
                    break;
                case ControlColor.HeaderCellBackColor:
                    color = Color.FromArgb(159, 191, 234);
                    break;
                case ControlColor.DefaultCellStyleBackColor:
                    color = Color.FromArgb(218, 237, 255);
                    break;
                case ControlColor.CMButtonText:
                    color = Color.White;
                    break;
                case ControlColor.HeaderCellForeColor:
                    color = Color.Black;
                    break;
                default:
                    // This default is reached by any ControlColor member without its own case
                    // above. A new member needs a case here.
                    throw new Exception(Resources.GetString("CaseNotImplemented"));
            }
            return color;
        }


        /// <summary>
        /// This method is used to Process(Decrypt or Encrypt) the Password.
        /// </summary>
        /// <param name="stringToProcess">Password to be Decrypted or Encrypted</param>
        /// <param name="processMode">Decrypt or Encrypt</param>
        /// <returns>Decrypted or Encrypted Password</returns>
        public static string ProcessPassword(string stringToProcess, CryptograhicMode processMode)
        {
            string strResult = string.Empty;
            try
            {
                // The text is handled with code page 1252. Decrypt turns each computed number back
                // into one byte of that code page, and Encrypt writes each computed number
                // straight out as a char.
                System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(1252);
                switch (processMode)
                {
                    case CryptograhicMode.Decrypt:
                        // Decrypt inverts Encrypt one position at a time. With n characters, char
                        // i is halved (integer division), then (n - 1 - i) * 3 is added and (i +
                        // 1) * 2 is subtracted. For the two chars with codes 128 and 140: 128 / 2
                        // + 3 - 2 = 65 ('A') and 140 / 2 + 0 - 4 = 66 ('B').
                        for (int intIndex = 0; intIndex < stringToProcess.Length; intIndex++)
                        {
                            // Decryption only round-trips when the stored text still holds the
                            // exact char codes that Encrypt produced, because the offset depends
                            // on both the position and the total length.
                            byte[] b = { (byte)((stringToProcess[intIndex] / 2) + ((stringToProcess.Length -
                                                  (intIndex + 1)) * 3) - ((intIndex + 1) * 2)) };
                            strResult = strResult + encoding.GetString(b);
                        }
                        break;
                    case CryptograhicMode.Encrypt:
                        // Encrypt shifts char i by -(n - 1 - i) * 3 + (i + 1) * 2 and then doubles
                        // it, so every output code is even. For "AB": (65 - 3 + 2) * 2 = 128 and
                        // (66 - 0 + 4) * 2 = 140. If a shifted value falls below zero,
                        // Convert.ToChar throws, and the catch below rethrows it.
                        for (int intIndex = 0; intIndex < stringToProcess.Length; intIndex++)
                        {
                            strResult = strResult + Convert.ToChar((stringToProcess[intIndex] - ((stringToProcess.Length -
                                                   (intIndex + 1)) * 3) + ((intIndex + 1) * 2)) * 2).ToString();
                        } break;
                    default: break;
                }
                return strResult;
            }
            catch (Exception exc)
            {
                // Callers get a plain Exception whose InnerException holds the original exception,
                // so catching a specific exception type around this call does not match.
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// This Method check munim configuration file exists.
        /// If Exists, then, this Method reads the local munim config file and Adds it to Hashtable and returns it.
        /// </summary>
        /// <param name="serverSettingsFilePath">Path that contains the MunimConfig file</param>
        /// <returns>Hashtable</returns>
        public static Hashtable ReadServerSettingsXML(string serverSettingsFilePath)
        {
            Hashtable htServerSettings = new Hashtable();
            XmlDocument xmldoc = new XmlDocument();
            // The resolver is null, so loading does not fetch any external DTD or entity that the
            // file names.
            xmldoc.XmlResolver = null;

            try
            {
                try
                {
                    // The file name is fixed and the folder is joined with a backslash. Only
                    // malformed XML returns null from here. A missing folder or file throws and is
                    // rethrown wrapped at the bottom.
                    xmldoc.Load(serverSettingsFilePath + "\\munimconfig.xml");
                }
                catch (XmlException) { return null; }


                // An empty root gives no children, so the count check below returns null.
                XmlNodeList xmlnode = xmldoc.DocumentElement.ChildNodes;
                foreach (XmlNode node in xmlnode)
                {
                    // Only the element named exactly "password" is decrypted. The keys keep the
                    // element names as written, and Hashtable keys are case-sensitive.
                    if (node.Name == "password")
                    {
                        htServerSettings.Add(node.Name, ProcessPassword(node.InnerText, CryptograhicMode.Decrypt));
                    }
                    else
                    {
                        // Element names must be unique. A repeated name makes Hashtable.Add throw
                        // ArgumentException, which the outer catch rethrows wrapped.
                        htServerSettings.Add(node.Name, node.InnerText);
                    }
                }
                // The file is accepted only if the root has exactly these four children. Any extra
                // child node also counts, and that includes an XML comment, which arrives as a
                // node named "#comment". In that case the method returns null instead of a partial
                // table.
                if (htServerSettings.Count == 4 && htServerSettings.ContainsKey("servername") && htServerSettings.ContainsKey("userid") &&
                    htServerSettings.ContainsKey("password") && htServerSettings.ContainsKey("group"))
                {
                    return htServerSettings;
                }
                return null;
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// This Method is used to convert a delimited string to a sorted list.
        /// SepartorofOneKey is your Key-Value separator.
        /// SeparatorOfKeysTable is your record separator.
        /// in StringSplitOptions value is selected from enum value loaded in the form.
        /// </summary>
        /// <param name="delimitedStringToBeConvertToSortedList"></param>
        /// <param name="separatorOfMainString"></param>
        /// <param name="separatorOfSubString"></param>
        /// <param name="separationOption"></param>
        /// <returns></returns>
        public static SortedList GetSortedListFromDelimitedString(string delimitedStringToBeConvertToSortedList,
                   string separatorOfMainString, string separatorOfSubString, StringSplitOptions separationOption)
        {
            try
            {


                // The same split option applies to records and to pairs. With RemoveEmptyEntries,
                // empty records and a pair like "a=" are dropped. With None, "a=" is kept with an
                // empty value.
                string[] arrayOfPairedKeys = delimitedStringToBeConvertToSortedList.Split(new string[] { separatorOfMainString },
                                                                                                 separationOption);
                SortedList sortedListToReturn = new SortedList();

                if (arrayOfPairedKeys.Length > 0)
                {
                    string[] arrayOfKeys;
                    foreach (string strKeysPair in arrayOfPairedKeys)
                    {
                        arrayOfKeys = strKeysPair.Split(new string[] { separatorOfSubString }, separationOption);

                        // A record without a second part is skipped, and parts after the second
                        // are dropped. With ";" and "=", "a=1;b;c=2=3" gives {a:1, c:2}.
                        if (arrayOfKeys.Length > 1)
                        {
                            // A repeated key makes SortedList.Add throw ArgumentException. A null
                            // input string throws before this point.
                            sortedListToReturn.Add(arrayOfKeys[0], arrayOfKeys[1]);
                        }
                    }
                }
                return sortedListToReturn;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This Method is used to construct the string from the Sorted list using the separators specified such as SepartorofOneKey or SeparatorOfKeysTable.
        /// This function uses whenever two lists need to be compared and grab the Major Key from one list and minor Key from another List.
        /// This function returns a SortedList
        /// </summary>
        /// <param name="sortedListToBeConvertToString"></param>
        /// <param name="separatorOfMainString"></param>
        /// <param name="separatorOfSubString"></param>
        /// <param name="separationOption"></param>
        /// <returns></returns>
        public static string GetDelimitedStringFromSortedTable(SortedList sortedListToBeConvertToString,
               string separatorOfMainString, string separatorOfSubString, StringSplitOptions separationOption)
        {
            try
            {
                string delimitedSortedList = String.Empty;
                // Entries come out in key order, with the sub separator inside a pair and the main
                // separator between pairs. {a:1, b:2} with ";" and "=" gives "a=1;b=2". An empty
                // list gives an empty string, and a null value throws.
                foreach (DictionaryEntry de in sortedListToBeConvertToString)
                {
                    if (delimitedSortedList == "")
                    {
                        delimitedSortedList = de.Key.ToString() + separatorOfSubString + de.Value.ToString();
                    }
                    else
                    {
                        delimitedSortedList = delimitedSortedList + separatorOfMainString + de.Key.ToString()
                                              + separatorOfSubString + de.Value.ToString();
                    }
                }
                return delimitedSortedList;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This Function is used to replace a hashtable of strings in the target string.
        /// If the Hashtable key length is shorter, then use the replaceValueHastable containing the List of Strings
        /// and the Target string, where the value in the List is replaced with the Target String.
        /// </summary>
        /// <param name="replaceValueHastable">Hashtable</param>
        /// <param name="target">String</param>
        /// <returns>string</returns>
        public static string ReplaceValueInString(Hashtable replaceValueHashTable, string target)
        {
            try
            {
                string sourceString = target;
                // A null or empty target is returned as it is, without touching the table.
                if (sourceString != null && sourceString != "")
                {
                    foreach (DictionaryEntry de in replaceValueHashTable)
                    {
                        // The key is escaped, so it is matched literally, ignoring case. Going
                        // through a MatchEvaluator keeps a "$" in the value from being read as a
                        // substitution. Hashtable order is not defined, so a value that contains
                        // another key may or may not be replaced again.
                        sourceString = Regex.Replace(sourceString, Regex.Escape(de.Key.ToString()), match => de.Value.ToString(), RegexOptions.IgnoreCase);
                    }
                }
                return sourceString;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// This method validates if DbNull value is to be returned or Object value
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static object CheckAndReturnDBNull(object a)
        {
            try
            {
                // ADO.NET sends DBNull.Value as SQL NULL, whereas a null parameter value is
                // treated as not supplied.
                return a == null ? DBNull.Value : a;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// This Method is used to get the String which contains the File Path
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="bRecursive">This is a boolean variable to set for Recursion, it is set to false because while binding the gridview it will do this opaeration</param>
        /// <returns></returns>
        public static string GetFilePath(string filter, bool bRecursive)
        {
            try
            {
                string defaultPath = string.Empty;
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = filter;

                while (true)
                {
                    // Cancelling the dialog ends the whole process with exit code 0. Nothing is
                    // returned to the caller.
                    if (openFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        Environment.Exit(0);
                    }
                    // Paths longer than 255 characters are refused, and the dialog opens again
                    // until a shorter one is chosen.
                    if (openFileDialog.FileName.Length > 255)
                    {
                        MessageBox.Show(Resources.GetString("FileLength"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        continue;
                    }
                    break;
                }
                defaultPath = openFileDialog.FileName;
                if (bRecursive == true && openFileDialog.FileName == string.Empty)
                {
                    GetFilePath(filter, bRecursive);
                }
                return defaultPath;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        ///  This Method is used to get the string which contains the Folder Path
        /// </summary>
        /// <param name="bRecursive">This is a boolean variable to set for Recursion, it is set to false because while binding the gridview it will do this opaeration</param>
        /// <returns></returns>
        public static string GetFolderPath(bool bRecursive)
        {
            try
            {
                string selectedFolderPath = string.Empty;
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

                // Cancelling, or confirming without a folder, ends the whole process with exit
                // code 0.
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK && folderBrowserDialog.SelectedPath != string.Empty)
                {
                    selectedFolderPath = folderBrowserDialog.SelectedPath;
                }
                else { Environment.Exit(0); }
                if (bRecursive == true && folderBrowserDialog.SelectedPath == string.Empty)
                {
                    GetFolderPath(bRecursive);
                }
                return selectedFolderPath;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// This Method is used to get the Date difference between two days
        /// </summary>
        /// <param name="from">(From)DateTime</param>
        /// <param name="to">(To)Datetime</param>
        /// <returns>int</returns>
        public static int DateDiff(DateTime from, DateTime to)
        {
            try
            {
                // The result is from minus to, in whole days truncated toward zero. A span of 1
                // day 23 hours gives 1, and the same span backwards gives -1.
                TimeSpan t = from.Subtract(to);
                return t.Days;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// This Method extracts and returns the hashtable of expressions present in the columns of the DataColumnCollection and removes them from the columns
        /// </summary>
        /// <param name="columns">DataColumnCollection</param>
        /// <returns>Hashtable</returns>
        public static Hashtable GetExpressions(DataColumnCollection columns)
        {
            try
            {
                Hashtable htExpressions = new Hashtable();
                // The lambda always returns true, so All visits every column and serves here only
                // as a loop. Clearing the expression turns a computed column into a plain one
                // whose values can be written. SetExpressions puts the expressions back.
                columns.Cast<DataColumn>().Where(o => o.Expression.Length > 0)
                      .All(dc =>
                            {
                                htExpressions.Add(dc.ColumnName, dc.Expression);
                                dc.Expression = string.Empty;
                                return true;
                            });
                return htExpressions;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// This Method sets the expressions from the hashtable to the columns if they are present in the column collection
        /// </summary>
        /// <param name="expressions">Hashtable</param>
        /// <param name="columns">DataTable</param>
        public static void SetExpressions(Hashtable expressions, DataColumnCollection columns)
        {
            try
            {
                foreach (DictionaryEntry de in expressions)
                {
                    // Names no longer in the collection are skipped. Setting an expression can
                    // still throw if it refers to a column that is gone.
                    if (columns.Contains(de.Key.ToString()))
                    {
                        columns[de.Key.ToString()].Expression = de.Value.ToString();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// This Method sets the EditEnty to null
        /// </summary>
        /// <param name="obj">OtherInformationBase</param>
        public static void SetEntryEditNull(OtherInformationBase obj)
        {
            try
            {
                // This clears every edit stamp, leaving the date null, the text fields empty and
                // the IDs 0.
                obj.EditDateTime = null;
                obj.EditComputer = string.Empty;
                obj.EditUserMasterId = 0;
                obj.EditDepartmentMasterId = 0;
                obj.EditVersion = string.Empty;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// This Method bases on the Form Mode Performs Add/Edit
        /// </summary>
        /// <param name="obj">OtherInformationBase</param>
        /// <param name="formMode">FormMode(Edit/Add)</param>
        public static void SetEntryAddEdit(OtherInformationBase otherInformationBase, GlobalRepository.FormMode formMode)
        {
            try
            {
                // Add stamps the Entry fields, while Edit and Amend stamp the Edit fields. Every
                // other mode, including Delete and View, changes nothing. Times are local, from
                // DateTime.Now.
                if (formMode == GlobalRepository.FormMode.Add)
                {
                    otherInformationBase.EntryDateTime = DateTime.Now;
                    otherInformationBase.EntryComputer = System.Environment.MachineName;
                    otherInformationBase.EntryUserMasterId = SessionInformation.UserMasterId;
                    otherInformationBase.EntryDepartmentMasterId = SessionInformation.DepartmentMasterId;
                    otherInformationBase.EntryVersion = SessionInformation.CurrentVersion;
                }
                else if (formMode == GlobalRepository.FormMode.Edit || formMode == FormMode.Amend)
                {
                    otherInformationBase.EditDateTime = DateTime.Now;
                    otherInformationBase.EditComputer = System.Environment.MachineName;
                    otherInformationBase.EditUserMasterId = SessionInformation.UserMasterId;
                    otherInformationBase.EditDepartmentMasterId = SessionInformation.DepartmentMasterId;
                    otherInformationBase.EditVersion = SessionInformation.CurrentVersion;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// This Method is used to set the tax properties
        /// </summary>
        /// <param name="transactionType">DataTable</param>
        /// <param name="propertyBase">PropertyBase</param>
        /// <remarks>
        /// SetTaxProperties is called to set the TAX properties from the TAX accounts of the document.
        /// </remarks>
        public static void SetTaxProperties(DataTable transactionType, PropertyBase propertyBase)
        {
            try
            {
                if (transactionType != null)
                {
                    // The slots are cleared first, so tax slots missing from this table do not
                    // keep values from an earlier document. A null table skips the clearing as
                    // well and leaves every slot unchanged.
                    ResetTransactionTypeValues(propertyBase);
                    foreach (DataRow row in transactionType.Rows)
                    {
                        // SerialNo picks the slot from 1 to 12, and any other number is ignored.
                        // If two rows share a SerialNo, the later row wins. DBNull in
                        // AccountMasterId, Rate or Amount makes Convert.ToDecimal throw
                        // InvalidCastException.
                        switch (Convert.ToInt16(row["SerialNo"]))
                        {
                            case 1:
                                propertyBase.TaxAccountMasterId1 = Convert.ToDecimal(row["AccountMasterId"]);
                                propertyBase.TaxAccountName1 = Convert.ToString(row["AccountName"]);
                                propertyBase.TaxPercentage1 = Convert.ToDecimal(row["Rate"]);
                                propertyBase.TaxAmount1 = Convert.ToDecimal(row["Amount"]);
                                break;
                            case 2:
                                propertyBase.TaxAccountMasterId2 = Convert.ToDecimal(row["AccountMasterId"]);
                                propertyBase.TaxAccountName2 = Convert.ToString(row["AccountName"]);
                                propertyBase.TaxPercentage2 = Convert.ToDecimal(row["Rate"]);
                                propertyBase.TaxAmount2 = Convert.ToDecimal(row["Amount"]);
                                break;
                            case 3:
                                propertyBase.TaxAccountMasterId3 = Convert.ToDecimal(row["AccountMasterId"]);
                                propertyBase.TaxAccountName3 = Convert.ToString(row["AccountName"]);
                                propertyBase.TaxPercentage3 = Convert.ToDecimal(row["Rate"]);
                                propertyBase.TaxAmount3 = Convert.ToDecimal(row["Amount"]);
                                break;
                            case 4:
                                propertyBase.TaxAccountMasterId4 = Convert.ToDecimal(row["AccountMasterId"]);
                                propertyBase.TaxAccountName4 = Convert.ToString(row["AccountName"]);
                                propertyBase.TaxPercentage4 = Convert.ToDecimal(row["Rate"]);
                                propertyBase.TaxAmount4 = Convert.ToDecimal(row["Amount"]);
                                break;
                            case 5:
                                propertyBase.TaxAccountMasterId5 = Convert.ToDecimal(row["AccountMasterId"]);
                                propertyBase.TaxAccountName5 = Convert.ToString(row["AccountName"]);
                                propertyBase.TaxPercentage5 = Convert.ToDecimal(row["Rate"]);
                                propertyBase.TaxAmount5 = Convert.ToDecimal(row["Amount"]);
                                break;
                            case 6:
                                propertyBase.TaxAccountMasterId6 = Convert.ToDecimal(row["AccountMasterId"]);
                                propertyBase.TaxAccountName6 = Convert.ToString(row["AccountName"]);
                                propertyBase.TaxPercentage6 = Convert.ToDecimal(row["Rate"]);
                                propertyBase.TaxAmount6 = Convert.ToDecimal(row["Amount"]);
                                break;
                            case 7:
                                propertyBase.TaxAccountMasterId7 = Convert.ToDecimal(row["AccountMasterId"]);
                                propertyBase.TaxAccountName7 = Convert.ToString(row["AccountName"]);
                                propertyBase.TaxPercentage7 = Convert.ToDecimal(row["Rate"]);
                                propertyBase.TaxAmount7 = Convert.ToDecimal(row["Amount"]);
                                break;
                            case 8:
                                propertyBase.TaxAccountMasterId8 = Convert.ToDecimal(row["AccountMasterId"]);
                                propertyBase.TaxAccountName8 = Convert.ToString(row["AccountName"]);
                                propertyBase.TaxPercentage8 = Convert.ToDecimal(row["Rate"]);
                                propertyBase.TaxAmount8 = Convert.ToDecimal(row["Amount"]);
                                break;
                            case 9:
                                propertyBase.TaxAccountMasterId9 = Convert.ToDecimal(row["AccountMasterId"]);
                                propertyBase.TaxAccountName9 = Convert.ToString(row["AccountName"]);
                                propertyBase.TaxPercentage9 = Convert.ToDecimal(row["Rate"]);
                                propertyBase.TaxAmount9 = Convert.ToDecimal(row["Amount"]);
                                break;
                            case 10:
                                propertyBase.TaxAccountMasterId10 = Convert.ToDecimal(row["AccountMasterId"]);
                                propertyBase.TaxAccountName10 = Convert.ToString(row["AccountName"]);
                                propertyBase.TaxPercentage10 = Convert.ToDecimal(row["Rate"]);
                                propertyBase.TaxAmount10 = Convert.ToDecimal(row["Amount"]);
                                break;
                            case 11:
                                propertyBase.TaxAccountMasterId11 = Convert.ToDecimal(row["AccountMasterId"]);
                                propertyBase.TaxAccountName11 = Convert.ToString(row["AccountName"]);
                                propertyBase.TaxPercentage11 = Convert.ToDecimal(row["Rate"]);
                                propertyBase.TaxAmount11 = Convert.ToDecimal(row["Amount"]);
                                break;
                            case 12:
                                propertyBase.TaxAccountMasterId12 = Convert.ToDecimal(row["AccountMasterId"]);
                                propertyBase.TaxAccountName12 = Convert.ToString(row["AccountName"]);
                                propertyBase.TaxPercentage12 = Convert.ToDecimal(row["Rate"]);
                                propertyBase.TaxAmount12 = Convert.ToDecimal(row["Amount"]);
                                break;
                            default: break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// This Method is used to re-set tax properties
        /// </summary>
        /// <param name="propertyBase">PropertyBase</param>
        public static void ReSetTaxProperties(PropertyBase propertyBase)
        {
            try
            {
                // The descriptor reset depends on how each property defines its default. The
                // explicit zeroes below make the IDs, percentages and amounts 0 in any case, while
                // the names are left to the reset alone.
                ResetTransactionTypeValues(propertyBase);

                propertyBase.TaxAccountMasterId1 = 0;
                propertyBase.TaxPercentage1 = 0.0M;
                propertyBase.TaxAmount1 = 0.0M;
                propertyBase.TaxAccountMasterId2 = 0;
                propertyBase.TaxPercentage2 = 0.0M;
                propertyBase.TaxAmount2 = 0.0M;
                propertyBase.TaxAccountMasterId3 = 0;
                propertyBase.TaxPercentage3 = 0.0M;
                propertyBase.TaxAmount3 = 0.0M;
                propertyBase.TaxAccountMasterId4 = 0;
                propertyBase.TaxPercentage4 = 0.0M;
                propertyBase.TaxAmount4 = 0.0M;
                propertyBase.TaxAccountMasterId5 = 0;
                propertyBase.TaxPercentage5 = 0.0M;
                propertyBase.TaxAmount5 = 0.0M;
                propertyBase.TaxAccountMasterId6 = 0;
                propertyBase.TaxPercentage6 = 0.0M;
                propertyBase.TaxAmount6 = 0.0M;
                propertyBase.TaxAccountMasterId7 = 0;
                propertyBase.TaxPercentage7 = 0.0M;
                propertyBase.TaxAmount7 = 0.0M;
                propertyBase.TaxAccountMasterId8 = 0;
                propertyBase.TaxPercentage8 = 0.0M;
                propertyBase.TaxAmount8 = 0.0M;
                propertyBase.TaxAccountMasterId9 = 0;
                propertyBase.TaxPercentage9 = 0.0M;
                propertyBase.TaxAmount9 = 0.0M;
                propertyBase.TaxAccountMasterId10 = 0;
                propertyBase.TaxPercentage10 = 0.0M;
                propertyBase.TaxAmount10 = 0.0M;
                propertyBase.TaxAccountMasterId11 = 0;
                propertyBase.TaxPercentage11 = 0.0M;
                propertyBase.TaxAmount11 = 0.0M;
                propertyBase.TaxAccountMasterId12 = 0;
                propertyBase.TaxPercentage12 = 0.0M;
                propertyBase.TaxAmount12 = 0.0M;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// This methods replaces the DataSource's Property's Property name value into the sorceTable.This will help while Business Validation.
        /// </summary>
        /// <param name="objectSource">TransactionProperties</param>
        /// <param name="criteria">string to be replaced</param>
        /// <returns></returns>
        [Obsolete("This functionality is done in CMDataGridView so no need to use this method.")]
        public static string ReplaceCriteria(string criteria, TransactionProperties transactionProperties)
        {
            try
            {
                // Placeholders take the form <PROPERTYNAME> and are matched without regard to
                // case. A property whose placeholder is absent from the criteria is never read.
                PropertyDescriptorCollection catalog = TypeDescriptor.GetProperties(transactionProperties);
                foreach (PropertyDescriptor property in catalog)
                {
                    string replaceString = "<" + property.Name.ToUpper() + ">";
                    if (criteria.ToUpper().Contains(replaceString))
                    {
                        switch (property.PropertyType.Name.ToUpper())
                        {
                            case "DATETIME":
                            case "DATE":
                                DateTime date = Convert.ToDateTime(property.GetValue(transactionProperties));
                                // Dates go in quoted as MM-dd-yyyy. The time of day is dropped.
                                criteria = Regex.Replace(criteria, Regex.Escape(replaceString), match => "'" + date.ToString("MM-dd-yyyy") + "'", RegexOptions.IgnoreCase);
                                break;
                            case "STRING":
                                // Strings are quoted, and embedded single quotes are doubled. A
                                // null value becomes ''.
                                criteria = Regex.Replace(criteria, Regex.Escape(replaceString), match => "'" + Convert.ToString(property.GetValue(transactionProperties)).Replace("'", "''") + "'", RegexOptions.IgnoreCase);
                                break;
                            case "BYTE":
                            case "DOUBLE":
                            case "DECIMAL":
                            case "BOOLEAN":
                            case "INT":
                            case "INT32":
                            case "INT16":
                            case "INT64":
                            case "SHORT":
                                // Numbers and booleans use ToString under the current culture. A
                                // culture with a comma decimal separator therefore writes 1,5 for
                                // one and a half, and a boolean becomes True or False.
                                criteria = Regex.Replace(criteria, Regex.Escape(replaceString), match => property.GetValue(transactionProperties).ToString(), RegexOptions.IgnoreCase);
                                break;
                            default:
                                // Only types listed above are supported. Nullable properties
                                // report the type name Nullable`1, so they end here too, but only
                                // when their placeholder occurs.
                                throw new NotImplementedException(property.PropertyType.Name + " is not implemented in the GlobalReporsitory.ReplaceCriteria method.");
                        }
                    }
                }
                return criteria;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// This Method is created to give a DataTable Object containing the all the Porties of a Class
        /// </summary>
        /// <param name="propertyDescriptorCollection"></param>
        /// <param name="control"></param>
        /// <returns></returns>
        public static DataTable GetProperties(PropertyDescriptorCollection propertyDescriptorCollection, object control)
        {
            DataTable dt = new DataTable("Properties");
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("SerialNo", typeof(int)), new DataColumn("Name", typeof(string)), 
                                                    new DataColumn("Value", typeof(string)), new DataColumn("Type", typeof(string)) });
            try
            {
                if (propertyDescriptorCollection != null)
                {
                    // Rows are numbered from 1 in the order the descriptors are listed.
                    int serialNo = 1;
                    foreach (PropertyDescriptor pd in propertyDescriptorCollection)
                    {
                        DataRow dr = dt.NewRow();
                        dr["SerialNo"] = serialNo;
                        dr["Name"] = pd.Name;
                        dr["Value"] = pd.GetValue(control);
                        dr["Type"] = pd.PropertyType.Name;
                        dt.Rows.Add(dr);
                        serialNo++;
                    }
                }
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dt.Dispose();
            }
        }

        /// <summary>
        /// This Method is used to check the Party TaxMaster FieldValues
        /// </summary>
        /// <param name="accountMaster">AccountMaster</param>
        /// <param name="transactionDetails">DataRow</param>
        /// <returns>Boolean</returns>
        public static bool CheckTaxMasterFieldValues(AccountMaster accountMaster, DataRow[] transactionDetails)
        {
            try
            {
                PropertyDescriptorCollection catalog = TypeDescriptor.GetProperties(accountMaster);
                foreach (DataRow row in transactionDetails)
                {
                    // FieldName must match a property name of AccountMaster exactly, including
                    // case. An unknown name leaves property null, and the next line throws.
                    PropertyDescriptor property = catalog[row["FieldName"].ToString()];
                    object value = property.GetValue(accountMaster);
                    // Zero, an empty string and null count as missing. Types not listed here, such
                    // as bool or DateTime, always pass. The first missing field shows its message
                    // and returns false, and the rest are not checked.
                    switch (property.PropertyType.Name.ToUpper())
                    {
                        case "INT32":
                        case "INT16":
                        case "BYTE":
                            if (Convert.ToInt32(value) == 0)
                            {
                                string message = Resources.GetString("PartyValidation");
                                MessageBox.Show(message.Replace("<P1>", row["FieldName"].ToString()).Replace("<P2>", accountMaster.AccountName), Application.ProductName,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                            break;
                        case "DECIMAL":
                            if (Convert.ToDecimal(value) == 0)
                            {
                                string message = Resources.GetString("PartyValidation");
                                MessageBox.Show(message.Replace("<P1>", row["FieldName"].ToString()).Replace("<P2>", accountMaster.AccountName), Application.ProductName,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                            break;
                        case "STRING":
                            if (string.IsNullOrEmpty(Convert.ToString(value)))
                            {
                                string message = Resources.GetString("PartyValidation");
                                MessageBox.Show(message.Replace("<P1>", row["FieldName"].ToString()).Replace("<P2>", accountMaster.AccountName), Application.ProductName,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                            break;
                        // Every Nullable<T> reports this type name. Only null fails, so a nullable
                        // that holds 0 passes.
                        case "NULLABLE`1":
                            if (value == null)
                            {
                                string message = Resources.GetString("PartyValidation");
                                MessageBox.Show(message.Replace("<P1>", row["FieldName"].ToString()).Replace("<P2>", accountMaster.AccountName), Application.ProductName,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                return false;
                            }
                            break;
                        default: break;
                    }
                }
                // An empty row array returns true.
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// This Method is used to GetItemWiseLandedAmount having Party TaxInclusion Wise Adding and Substracting Tax.
        /// </summary>
        /// <param name="sourceTable">DataTable</param>
        /// <param name="currentRow">DataRow</param>
        /// <param name="grossAmount">decimal</param>
        /// <param name="landedAmountWithoutItemLevel">decimal</param>
        /// <returns>decimal</returns>
        public static decimal GetItemWiseLandedAmount(DataTable sourceTable, DataRow currentRow, decimal grossAmount,
                                                        decimal landedAmountWithoutItemLevel)
        {
            try
            {
                decimal taxAmount = 0, landedAmountInItemLevel;
                // The range 1 to 12 matches the TaxAmount1 to TaxAmount12 columns. A column counts
                // only when both extended properties are present and CalculateLandedAmount is 'Y'.
                for (int index = 1; index <= 12; index++)
                {
                    if (sourceTable.Columns.Contains("TaxAmount" + index.ToString()) &&
                        sourceTable.Columns["TaxAmount" + index.ToString()].ExtendedProperties.Contains("AddDeduction") &&
                         sourceTable.Columns["TaxAmount" + index.ToString()].ExtendedProperties.Contains("CalculateLandedAmount"))
                    {
                        var columnName = sourceTable.Columns["TaxAmount" + index.ToString()].ColumnName.ToUpper();
                        // The extended property must convert to a single character. A longer
                        // string makes Convert.ToChar throw FormatException.
                        if (Convert.ToChar(sourceTable.Columns[columnName].ExtendedProperties["CalculateLandedAmount"]) == 'Y')
                        {
                            string addDeducatble = sourceTable.Columns[columnName].ExtendedProperties["AddDeduction"].ToString();
                            // DBNull counts as 0. "A" adds the tax, and any other AddDeduction
                            // value subtracts it.
                            taxAmount += (currentRow[columnName] == DBNull.Value ? 0 : (addDeducatble == "A" ?
                                             Convert.ToDecimal(currentRow[columnName]) : Convert.ToDecimal(currentRow[columnName]) * -1));
                        }
                    }
                }

                // A gross of zero returns 0 instead of dividing by zero.
                if (grossAmount == 0)
                {
                    landedAmountInItemLevel = 0;
                }
                else
                {
                    // The document-level landed amount is spread in proportion to the item's share
                    // of gross. ItemAmount 250 of gross 1000 with 1200 landed gives 300. With
                    // taxes +18 and -5, the method returns 313.
                    decimal landedAmount = Math.Round(Convert.ToDecimal(currentRow["ItemAmount"])
                                                        * landedAmountWithoutItemLevel / grossAmount, 2, MidpointRounding.AwayFromZero);
                    // When the prorated share is 0 or negative, the item's own amount is returned
                    // and the item-level taxes are not applied.
                    if (landedAmount > 0)
                    {
                        landedAmountInItemLevel = Math.Round(taxAmount + landedAmount, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        landedAmountInItemLevel = Convert.ToDecimal(currentRow["ItemAmount"]);
                    }
                }
                return landedAmountInItemLevel;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// This Method is used to check IsNegative for value- Taking decimal type parameter, Checks whether it is negative.
        /// </summary>
        /// <param name="value">decimal</param>
        /// <returns>boolean</returns>
        public static bool IsNegative(decimal value)
        {
            try
            {
                if (value < 0)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                throw;
            }

        }



        public static SerialPort serialPort;

        /// <summary>
        /// This Method is used to ConnectSerialPort configurations
        /// </summary>
        /// <param name="weightBridgeSetup">WeightBridgeSetup</param>
        public static void ConnectSerialPort(WeightBridgeSetup weightBridgeSetup)
        {
            // Opens the configured COM port, reads one weight into _finalWeight, and closes the
            // port again. Any failure leaves _finalWeight at 0, so callers cannot tell a failed
            // read from a real zero weight.
            try
            {
                string MunimConfigurationPath = CommonParams.MunimConfigurationPath;
                string LogFileName = "WeighBridgeLog.txt";
                serialPort = new SerialPort();
                serialPort.Handshake = Handshake.None;
                // 63 is the code of '?', the character that replaces bytes with a parity error. A
                // ParityReplace value in the setup overrides it below.
                serialPort.ParityReplace = 63;
                serialPort.WriteTimeout = SerialPort.InfiniteTimeout;
                serialPort.PortName = weightBridgeSetup.ComportName;
                serialPort.BaudRate = weightBridgeSetup.Speed;
                // Parity and StopBits come from their text form. Enum.Parse accepts either a
                // member name or its number. Text that matches neither throws ArgumentException,
                // which ends in the generic catch. StopBits.None is refused by the SerialPort
                // setter.
                serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), weightBridgeSetup.Parity.ToString());
                serialPort.DataBits = weightBridgeSetup.DataBits;
                serialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), weightBridgeSetup.StopBits.ToString());
                serialPort.DiscardNull = weightBridgeSetup.NullDiscard;
                serialPort.DtrEnable = weightBridgeSetup.DTR;
                serialPort.RtsEnable = weightBridgeSetup.RTS;
                serialPort.ReadTimeout = 5000; // a weighbridge that sends nothing ends in the TimeoutException handler
                removeCharacter = weightBridgeSetup.RemoveChars.ToString();// passing Omit Character
                if (!string.IsNullOrEmpty(weightBridgeSetup.ParityReplace))
                {
                    // ParityReplace must be a number from 0 to 255, or Convert.ToByte throws.
                    serialPort.ParityReplace = Convert.ToByte(weightBridgeSetup.ParityReplace);
                }
                // Buffer sizes can only be changed while the port is closed, so these assignments
                // must stay before Open. A configured size is used only when it is larger than the
                // current one, so the buffers never shrink.
                if (Convert.ToInt32(weightBridgeSetup.InBufferSize) > 0)
                {
                    if (Convert.ToInt32(weightBridgeSetup.InBufferSize) > serialPort.ReadBufferSize)
                    {
                        serialPort.ReadBufferSize = Convert.ToInt32(weightBridgeSetup.InBufferSize);
                    }
                }
                else
                {
                    // 4096 and 2048 are the SerialPort defaults for the read and write buffers.
                    serialPort.ReadBufferSize = 4096;
                }
                if (Convert.ToInt32(weightBridgeSetup.OutBufferSize) > 0)
                {
                    if (Convert.ToInt32(weightBridgeSetup.OutBufferSize) > serialPort.WriteBufferSize)
                    {
                        serialPort.WriteBufferSize = Convert.ToInt32(weightBridgeSetup.OutBufferSize);
                    }
                }
                else
                {
                    serialPort.WriteBufferSize = 2048;
                }
                // Both counters take the same setup value. VerifiedInput is the number of matching
                // readings required. bCounter is the countdown used by serialPort_DataReceived.
                VerifiedInput = weightBridgeSetup.VerifyCounter;
                bCounter = weightBridgeSetup.VerifyCounter;
                // The port was created just above, so it is always closed at this point and Open
                // always runs.
                if (!serialPort.IsOpen)
                {
                    serialPort.Open();
                    serialPort.DtrEnable = true;  // the weightbridge disconnects while DTR is False
                    try
                    {
                        // There are three read strategies. If VerifyCounter is 0 or 1, one reading
                        // is taken as it comes. If VerifyCounter is 2 or more, that many non-zero
                        // readings plus one extra reading must all be equal. In each case,
                        // CheckAgainWeightBridgeWeight sets how many attempts are made before
                        // giving up.
                        if (VerifiedInput != 0)
                        {
                            if (VerifiedInput > 1)
                            {
                                if (weightBridgeSetup.CheckAgainWeightBridgeWeight > 0)
                                {
                                    // Each attempt starts from an empty list, so readings from an
                                    // attempt that did not agree never count toward the next one.
                                    for (int i = 0; i < weightBridgeSetup.CheckAgainWeightBridgeWeight; i++)
                                    {
                                        lReadData.Clear();
                                        for (int j = 0; j < VerifiedInput; j++)
                                        {
                                            var weight = GetWeight(weightBridgeSetup.WeightDivisionFactor,weightBridgeSetup.RThreshold);
                                            // Zero readings are dropped, so the list can end up
                                            // shorter than VerifiedInput. A list left empty makes
                                            // CheckList return 0.
                                            if (weight != 0)
                                                lReadData.Add(weight);
                                        }
                                        // The extra reading is compared with every collected one.
                                        // With VerifyCounter 3, the readings 1250, 1250, 1250 and
                                        // then 1250 give 1250. A single 1249 anywhere gives 0, and
                                        // the loop tries again.
                                        decimal weightValue = CheckList(GetWeight(weightBridgeSetup.WeightDivisionFactor, weightBridgeSetup.RThreshold), lReadData);
                                        // If every attempt disagrees, the loop ends with
                                        // _finalWeight at 0.
                                        if (weightValue == 0)
                                        {
                                            _finalWeight = 0;
                                        }
                                        else
                                        {
                                            if (weightBridgeSetup.RemoveDecimalValue)
                                            {
                                                // RemoveDecimalValue rounds to whole units, with
                                                // halves rounded away from zero: 1234.5 gives 1235,
                                                // and 1234.4 gives 1234.
                                                _finalWeight = Math.Round(weightValue, 0, MidpointRounding.AwayFromZero);
                                                break;
                                            }
                                            else
                                            {
                                                _finalWeight = weightValue;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    lReadData.Clear();
                                    for (int i = 0; i < VerifiedInput; i++)
                                    {
                                        var weight = GetWeight(weightBridgeSetup.WeightDivisionFactor,weightBridgeSetup.RThreshold);
                                        if (weight != 0)
                                            lReadData.Add(weight);
                                    }
                                    _finalWeight = CheckList(GetWeight(weightBridgeSetup.WeightDivisionFactor,weightBridgeSetup.RThreshold), lReadData);
                                }
                            }
                            else
                            {
                                if (weightBridgeSetup.CheckAgainWeightBridgeWeight > 0)
                                {
                                    for (int i = 0; i < weightBridgeSetup.CheckAgainWeightBridgeWeight; i++)
                                    {
                                        if (weightBridgeSetup.RemoveDecimalValue)
                                        {
                                            _finalWeight = Math.Round(GetWeight(weightBridgeSetup.WeightDivisionFactor,weightBridgeSetup.RThreshold), 0, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            _finalWeight = GetWeight(weightBridgeSetup.WeightDivisionFactor,weightBridgeSetup.RThreshold);
                                        }

                                        // The loop stops at the first non-zero reading. Up to
                                        // CheckAgainWeightBridgeWeight attempts are made while the
                                        // bridge reports nothing usable.
                                        if (_finalWeight != 0)
                                            break;
                                    }
                                }
                                else
                                {
                                    if (weightBridgeSetup.RemoveDecimalValue)
                                    {
                                        _finalWeight = Math.Round(GetWeight(weightBridgeSetup.WeightDivisionFactor,weightBridgeSetup.RThreshold), 0, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        _finalWeight = GetWeight(weightBridgeSetup.WeightDivisionFactor,weightBridgeSetup.RThreshold);
                                    }

                                }
                            }
                        }
                        else
                        {
                            if (weightBridgeSetup.CheckAgainWeightBridgeWeight > 0)
                            {
                                for (int i = 0; i < weightBridgeSetup.CheckAgainWeightBridgeWeight; i++)
                                {
                                    if (weightBridgeSetup.RemoveDecimalValue)
                                    {
                                        _finalWeight = Math.Round(GetWeight(weightBridgeSetup.WeightDivisionFactor,weightBridgeSetup.RThreshold), 0, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        _finalWeight = GetWeight(weightBridgeSetup.WeightDivisionFactor,weightBridgeSetup.RThreshold);
                                    }

                                    if (_finalWeight != 0)
                                        break;
                                }
                            }
                            else
                            {
                                if (weightBridgeSetup.RemoveDecimalValue)
                                {
                                    _finalWeight = Math.Round(GetWeight(weightBridgeSetup.WeightDivisionFactor,weightBridgeSetup.RThreshold), 0, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    _finalWeight = GetWeight(weightBridgeSetup.WeightDivisionFactor,weightBridgeSetup.RThreshold);
                                }

                            }
                        }
                        // The port is closed and released after every read, so the next call and
                        // other programs can open it again.
                        serialPort.Close();
                        serialPort.Dispose();
                        serialPort = null;
                    }
                    catch (TimeoutException)
                    {
                        if (serialPort.IsOpen == true)
                        {
                            serialPort.Close();
                            serialPort.Dispose();
                            serialPort = null;
                        }
                        _finalWeight = 0;
                        MessageBox.Show(Resources.GetString("MachineNotConnect"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (UnauthorizedAccessException ae)
            {
                // Open raises UnauthorizedAccessException when the port is already held, for
                // example by another process. The message is shown, and nothing is rethrown.
                if (serialPort.IsOpen == true)
                {
                    serialPort.Close();
                    serialPort.Dispose();
                    serialPort = null;
                }
                _finalWeight = 0;
                MessageBox.Show(ae.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                // Any other failure closes the port, zeroes the weight, and still rethrows to the
                // caller.
                if (serialPort.IsOpen == true)
                {
                    serialPort.Close();
                    serialPort.Dispose();
                    serialPort = null;
                }
                _finalWeight = 0;
                throw;
            }
        }

        /// <summary>
        /// This Method is used to OmitCharacter for Weight Bridge
        /// </summary>
        /// <param name="characterString"></param>
        /// <param name="stringValue"></param>
        /// <returns>string[]</returns>
        public static string[] GetOmitCharacterWeightBridge(string characterString, string stringValue)
        {
            try
            {
                // The omit list is taken character by character. Commas are skipped, so it may be
                // written as "+,k,g".
                char[] chartempResult = characterString.ToCharArray();
                string[] strarray;
                int k = 7 + chartempResult.Count();
                strarray = new string[k];
                // Besides the omitted characters, the text is split on CR, LF, CRLF, space and the
                // lowercase letters s, b and z. The split is case-sensitive, so an upper-case S or
                // B stays in the token.
                strarray[0] = "\r";
                strarray[1] = "\n";
                strarray[2] = "\r\n";
                strarray[3] = " ";
                strarray[4] = "s";
                strarray[5] = "b";
                strarray[6] = "z";
                // Each listed character is removed wherever it occurs. With the omit list "+,k,g",
                // the text "+01250kg\r\n" becomes "01250\r\n", and the split returns ["01250"].
                if (characterString.Length > 0 && characterString.ToString() != string.Empty)
                {
                    char[] chOmitCharacter = characterString.ToCharArray();
                    foreach (char alpha in chOmitCharacter)
                    {
                        if (alpha.ToString() != ",")
                        {
                            while (stringValue.Contains(alpha.ToString()))
                            {
                                int index = stringValue.IndexOf(alpha.ToString());
                                stringValue = stringValue.Remove(index, 1);
                            }
                        }
                    }
                }
                // Empty pieces are removed, so text made only of separators gives an empty array.
                // GetWeight treats that as "no data yet".
                return stringValue.Split(strarray, StringSplitOptions.RemoveEmptyEntries);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// This method is used to get weight from the weight bridge serial port if weight bridge stage is enabled
        /// </summary>
        /// <param name="RThreshold">Platform threshold status</param>
        /// <param name="divisionFactor">Weight machine division factor</param>
        /// <returns>Weight as decimal</returns>
        private static decimal GetWeight(decimal divisionFactor,decimal RThreshold)
        {
            // Reads one weight from the open serialPort. A return of 0 means no usable reading.
            // The read mode comes from RThreshold.
            string MunimConfigurationPath = CommonParams.MunimConfigurationPath;
            string LogFileName = "WeighBridgeLog.txt";
            // repeatCount allows exactly one retry when a read yields no tokens. The second empty
            // read returns 0 instead of looping forever.
            int repeatCount = 0;
            string str = string.Empty;
            try
            {
                while (true)
                {
                    // RThreshold selects how the port is read. 1 is ReadLine, 3 is ReadExisting,
                    // and any other value is a raw Read of bytes.
                    if (RThreshold == 1)//1.Readline()
                    {
                        // ReadLine blocks until the NewLine text arrives or ReadTimeout expires.
                        // The TimeoutException reaches the handler in ConnectSerialPort.
                        str = serialPort.ReadLine();
                    }
                    else if (RThreshold == 3)//3.ReadExisting()
                    {
                        // ReadExisting returns at once with whatever is buffered, possibly
                        // nothing. That is the case the single retry below is for.
                        str = serialPort.ReadExisting();
                    }
                    else//2.read()
                    {
                        byte[] inData = new byte[serialPort.ReadBufferSize];
                        // Read waits for at least one byte, up to ReadTimeout, and returns no more
                        // than the buffer length. Only the first count bytes are decoded.
                        int count = serialPort.Read(inData, 0, inData.Length);

                        // ASCII decoding turns every byte above 127 into '?', which then fails the
                        // number parse.
                        str = System.Text.Encoding.ASCII.GetString(inData, 0, count);
                    }
                    string[] result = GetOmitCharacterWeightBridge(removeCharacter.ToString(), str.ToString());
                    if (result.Length > 0)
                    {
                        // The last token is used because a bridge that streams continuously puts
                        // its newest reading last. "1250\r\n1252\r\n" gives 1252.
                        var weightText = result[result.Length - 1];
                        decimal weightValue = 0;
                        // The token is parsed with the current culture. A last token that is not a
                        // number returns 0 at once, without the retry.
                        if (!string.IsNullOrEmpty(weightText) && decimal.TryParse(weightText, out weightValue))
                        {
                            // The division factor scales raw counts to weight, rounded to 3
                            // places. 12345 with factor 10 gives 1234.5, and 1000 with factor 3
                            // gives 333.333. A factor of 0 or less leaves the raw value unchanged.
                            if (divisionFactor > 0)
                            {
                                return Math.Round(weightValue / divisionFactor, 3, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                return weightValue;
                            }
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        if (repeatCount == 1)
                        {
                            return 0;
                        }
                        repeatCount = 1;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This Method is used to write log details for all the services.
        /// </summary>
        /// <param name="mainPath"></param>
        /// <param name="fileName"></param>
        /// <param name="Message"></param>
        public static void WriteCommanLog(string mainPath, string fileName, string Message) // which contains the Main Folder where log saations are saved
        {
            StreamWriter ws = null;
            FileStream fs = null;
            try
            {
                string LogSaveYesOrNo = string.Empty;
                if (ConfigurationManager.AppSettings["WriteLog"] != null)
                {
                    LogSaveYesOrNo = ConfigurationManager.AppSettings["WriteLog"].ToString();
                }
                else
                {
                    LogSaveYesOrNo = "false";
                }
                // The comparison ignores case, so "True" or "TRUE" also enable logging. A missing
                // WriteLog key turns logging off.
                if (LogSaveYesOrNo.ToUpper() != "true".ToUpper()) //if the LogSaveYesOrNo is not true, then log info not saved
                {
                    return;
                }
                string FilePath = string.Empty;
                bool folderExists = Directory.Exists(mainPath);
                if (!folderExists) //checks for folder
                {
                    Directory.CreateDirectory(mainPath);  //if folder doesnt exist, create it
                }
                // Windows accepts "/" as a path separator, so the joined path works.
                FilePath = mainPath + "/" + fileName; //joins the path and the fileName
                if (!File.Exists(FilePath))
                {
                    // Disposing the stream from File.Create releases the handle, so that the
                    // FileStream below can open the same file.
                    File.Create(FilePath).Dispose();
                }
                fs = new FileStream(FilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                ws = new StreamWriter(fs);
                // Seeking to the end makes each call append rather than overwrite.
                ws.BaseStream.Seek(0, SeekOrigin.End);
                // The "\n" inside the text adds a blank line before the divider line.
                ws.WriteLine("At " + DateTime.Now.ToString() + " " + Message + "\n ");
                ws.WriteLine("---------------------------------------------------------------------------------------------------");
                return;
            }
            catch (Exception)
            {
                // Logging failures are swallowed, so a log that cannot be written never interrupts
                // the caller.
                return;
            }
            finally
            {
                if (ws != null)
                {
                    ws.Close();
                    ws.Dispose();
                }
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
            }
        }

        /// <summary>
        /// Serial port Data recieved
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on one of its own worker threads, not the UI thread.
            // The handler shares lReadData, bCounter and _finalWeight with ConnectSerialPort.
            try
            {
                if (serialPort.IsOpen)
                {
                    // bCounter is the number of readings still allowed. When it has reached 0, the
                    // next event closes the port with weight 0.
                    if (bCounter > 0)
                    {
                        string SerialPortData = serialPort.ReadLine();
                        if (!string.IsNullOrEmpty(SerialPortData))
                        {
                            // Only the text after the last carriage return counts. "ST\r1250"
                            // gives "1250". A line without '\r' is used whole.
                            int i = SerialPortData.LastIndexOf("\r") + 1;
                            string weightText = SerialPortData.Substring(i, (SerialPortData.Length - i));
                            // Text that is not a number makes Convert.ToDecimal throw. The catch
                            // below then closes the port, zeroes the weight and rethrows.
                            lReadData.Add(Convert.ToDecimal(weightText));
                            if (VerifiedInput != 0)
                            {
                                List<decimal> Templist = new List<decimal>();
                                int LCount = lReadData.Count;
                                // Until VerifiedInput readings have arrived, Templist stays empty,
                                // CheckList returns 0, and the handler waits for more data.
                                if (LCount >= VerifiedInput)
                                {
                                    // This collects the newest VerifiedInput readings, the current
                                    // one included. With VerifiedInput 3 and readings 1248, 1250,
                                    // 1250, 1250, the last three agree and 1250 is accepted.
                                    for (int Index = 0, ic = LCount; Index < VerifiedInput; Index++)
                                    {
                                        Templist.Add(lReadData[ic - 1]);
                                        ic--;
                                    }
                                }
                                decimal weightValue = CheckList(Convert.ToDecimal(weightText), Templist);
                                if (weightValue != 0)
                                {
                                    if (serialPort.IsOpen == true)
                                    {
                                        _finalWeight = weightValue;
                                        serialPort.Close();
                                        serialPort.Dispose();
                                        serialPort = null;
                                    }
                                }
                            }
                            // The countdown runs for every non-empty line, whether or not it was
                            // accepted.
                            bCounter = Convert.ToByte(bCounter - 1);
                        }
                    }
                    else
                    {
                        if (serialPort.IsOpen)
                        {
                            _finalWeight = 0;
                            serialPort.Close();
                            serialPort.Dispose();
                            serialPort = null;
                        }
                    }
                }
            }
            catch (Exception)
            {
                if (serialPort.IsOpen == true)
                {
                    serialPort.Close();
                    serialPort.Dispose();
                    serialPort = null;
                }
                _finalWeight = 0;
                throw;
            }
        }

        /// <summary>
        /// This method is used to check weight is same or not
        /// </summary>
        /// <param name="value">this parameter is used to check is same if same repeat to check</param>
        /// <param name="list">Weight List to check</param>
        /// <returns>Decimal</returns>
        private static decimal CheckList(decimal value, List<decimal> list)
        {
            try
            {
                // An empty list returns 0, so "nothing to compare" is never read as agreement.
                if (list.Count == 0)
                {
                    return 0;
                }
                foreach (decimal o in list)
                {
                    // Every element must equal value exactly. For 1250 against [1250, 1250] the
                    // result is 1250, and for 1250 against [1250, 1249] it is 0. A real weight of
                    // 0 therefore looks the same as disagreement.
                    if (value != o)
                    {
                        return 0;
                    }
                }
                return value;
            }
            catch (Exception)
            {
                throw;
            }
        }




        /// <summary>
        /// Method to generate LastSelectedTable
        /// </summary>
        public static void GenerateLastSelectedTable()
        {
            try
            {
                // The table is created once and then kept. InsertDataInLastSelectedTable needs it,
                // since a null table makes NewRow throw there.
                if (pvdtLastSelection == null)
                {
                    pvdtLastSelection = new DataTable("LastSelectedRecords");
                    pvdtLastSelection.Columns.AddRange(new[]
                        {
                        new DataColumn("FormId",typeof(short)),
                        new DataColumn("CompanyMasterId",typeof(decimal)),
                        new DataColumn("BranchGodownMasterId",typeof(decimal)),
                        new DataColumn("CategoryMasterId",typeof(decimal)),
                        new DataColumn("DivisionMasterId",typeof(decimal)),
                        new DataColumn("GodownMasterId",typeof(decimal)),
                        new DataColumn("SupervisorAccountMasterId",typeof(decimal)),
                        new DataColumn("SupervisorName",typeof(string)),
                        new DataColumn("OperatorAccountMasterId",typeof(decimal)),
                        new DataColumn("OperatorName",typeof(string)),
                        new DataColumn("GodownName",typeof(string)),
                        new DataColumn("TransactionSourceFormId",typeof(short)),
                        new DataColumn("WeighbridgeSetupId",typeof(decimal))
                        });
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Method to Insert the data intoLastSelection table
        /// </summary>
        /// <param name="transactionProperties"></param>
        /// <param name="formId"></param>
        public static void InsertDataInLastSelectedTable(TransactionProperties transactionProperties, short formId,
                                                                short baseFormId = 0)
        {
            try
            {
                // The table keeps at most one row per FormId. A second save for the same form
                // overwrites that row.
                DataRow row = ChecksFormIdExistsInLastTable(formId);
                if (row == null)
                {
                    
                    DataRow dr = pvdtLastSelection.NewRow();
                    dr["FormId"] = formId;
                    dr["CompanyMasterId"] = transactionProperties.CompanyMasterId;
                    dr["BranchGodownMasterId"] = transactionProperties.BranchGodownMasterId;
                    dr["DivisionMasterId"] = transactionProperties.DivisionMasterId;
                    dr["CategoryMasterId"] = transactionProperties.CategoryMasterId;
                    dr["GodownMasterId"] = transactionProperties.GodownMasterId;
                    dr["SupervisorAccountMasterId"] = transactionProperties.SupervisorAccountMasterId;
                    dr["OperatorAccountMasterId"] = transactionProperties.OperatorAccountMasterId;
                    // TransactionSourceFormId is written only for TransactionWiseMoreDetails, and
                    // WeighbridgeSetupId only for AutoProduction. In every other case a new row
                    // keeps DBNull in them, and an updated row keeps its old values.
                    if (baseFormId == Convert.ToInt16(FormId.TransactionWiseMoreDetails))
                    {
                        dr["TransactionSourceFormId"] = transactionProperties.TransactionFormWiseMoreDetailsTransactionSourceFormId;
                    }
                    if (baseFormId == Convert.ToInt16(FormId.AutoProduction))
                    {
                        dr["WeighbridgeSetupId"] = transactionProperties.WeighbridgeSetupId;
                    }
                    dr["OperatorName"] = transactionProperties.OperatorName;
                    dr["SupervisorName"] = transactionProperties.SupervisorName;
                    dr["GodownName"] = transactionProperties.GodownName;
                    pvdtLastSelection.Rows.Add(dr);
                }
                else
                {
                    
                    row["CompanyMasterId"] = transactionProperties.CompanyMasterId;
                    row["BranchGodownMasterId"] = transactionProperties.BranchGodownMasterId;
                    row["DivisionMasterId"] = transactionProperties.DivisionMasterId;
                    row["CategoryMasterId"] = transactionProperties.CategoryMasterId;
                    row["GodownMasterId"] = transactionProperties.GodownMasterId;
                    row["SupervisorAccountMasterId"] = transactionProperties.SupervisorAccountMasterId;
                    row["OperatorAccountMasterId"] = transactionProperties.OperatorAccountMasterId;
                    if (baseFormId == Convert.ToInt16(FormId.TransactionWiseMoreDetails))
                    {
                        row["TransactionSourceFormId"] = transactionProperties.TransactionFormWiseMoreDetailsTransactionSourceFormId;
                    }
                    if (baseFormId == Convert.ToInt16(FormId.AutoProduction))
                    {
                        row["WeighbridgeSetupId"] = transactionProperties.WeighbridgeSetupId;
                    }
                    row["OperatorName"] = transactionProperties.OperatorName;
                    row["SupervisorName"] = transactionProperties.SupervisorName;
                    row["GodownName"] = transactionProperties.GodownName;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This method is to check formId exists
        /// </summary>
        /// <param name="formId"></param>
        /// <returns></returns>
        public static DataRow ChecksFormIdExistsInLastTable(short formId)
        {
            try
            {
                // If the table has not been generated, the lookup returns null instead of
                // throwing.
                if (pvdtLastSelection != null)
                {
                    EnumerableRowCollection<DataRow> query =
                                    from enumRow in pvdtLastSelection.AsEnumerable()
                                    where enumRow.Field<short>("FormId") == formId
                                    select enumRow;
                    if (query.Count() > 0)
                    {
                        return query.First();
                    }
                    return null;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Method tp remove Last selected Data
        /// </summary>
        /// <param name="formId"></param>
        public static void RemoveLastSelectedData(short formId)
        {
            try
            {
                // A form without a stored row is a no-op.
                DataRow row = ChecksFormIdExistsInLastTable(formId);
                if (row != null)
                {
                    pvdtLastSelection.Rows.Remove(row);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This Method is used to reset the transaction value.
        /// </summary>
        /// <param name="propertyBase"></param>
        public static void ResetTransactionTypeValues(PropertyBase propertyBase)
        {
            var taxAccountMasterId = string.Empty;
            var taxPercentage = string.Empty;
            var taxAmount = string.Empty;
            var taxAccountName = string.Empty;

            try
            {
                // Properties are looked up by name, and slots that the type does not have are
                // skipped. A type with fewer than 12 tax slots can use this method without error.
                var catalog = TypeDescriptor.GetProperties(propertyBase);
                for (int i = 1; i <= 12; i++)
                {
                    taxAccountMasterId = "TaxAccountMasterId" + i.ToString();
                    taxPercentage = "TaxPercentage" + i.ToString();
                    taxAmount = "TaxAmount" + i.ToString();
                    taxAccountName = "TaxAccountName" + i.ToString();

                    PropertyDescriptor TaxAccountMasterId = catalog[taxAccountMasterId];
                    if (TaxAccountMasterId != null)
                    {
                        TaxAccountMasterId.ResetValue(propertyBase);
                    }

                    PropertyDescriptor TaxPercentage = catalog[taxPercentage];
                    if (TaxPercentage != null)
                    {
                        TaxPercentage.ResetValue(propertyBase);
                    }

                    PropertyDescriptor TaxAmount = catalog[taxAmount];
                    if (TaxAmount != null)
                    {
                        TaxAmount.ResetValue(propertyBase);
                    }

                    PropertyDescriptor TaxAccountName = catalog[taxAccountName];
                    if (TaxAccountName != null)
                    {
                        TaxAccountName.ResetValue(propertyBase);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        ///  This method is used to get the SP wise index criteria
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public static string SPWiseIndexCriteriaGet(string criteria)
        {
            try
            {
                string conditionString = string.Empty;
                string fieldString = string.Empty;
                if (!string.IsNullOrEmpty(criteria))
                {
                    // Only upper-case " AND " and " OR " with a space on each side split
                    // conditions. Any comma in the text, such as one inside a value, splits as
                    // well.
                    conditionString = criteria.Replace(" AND ", ",");
                    conditionString = conditionString.Replace(" OR ", ",");
                    conditionString = conditionString.Replace(")", "");
                    conditionString = conditionString.Replace("(", "");
                    string[] separators = new string[] { "," };
                    string[] conditions = conditionString.Split(separators, StringSplitOptions.None);
                    if (conditions.Length > 0)
                    {
                        foreach (string condition in conditions)
                        {
                            string[] sides = condition.Trim().Split(new char[] { '=' });
                            // The text before '=' is trimmed, and everything up to the first '.'
                            // is dropped. "(t.A = 1 AND t.B = 2) OR t.A = 3" gives "A,B". A name
                            // without a dot is kept whole.
                            string fieldName = sides[0].Trim().Substring(sides[0].IndexOf('.') + 1);
                            // Each field appears once, in the order it first occurs.
                            if (!fieldString.Split(',').Contains(fieldName))
                            {
                                if (string.IsNullOrEmpty(fieldString))
                                {
                                    fieldString = fieldName;
                                }
                                else
                                {
                                    fieldString = fieldString + "," + fieldName;
                                }
                            }
                        }
                    }

                }
                return fieldString;
            }
            catch (Exception)
            {
                throw;
            }
        }

        
        /// <summary>
        /// This method is used to convert Image to byte array
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static byte[] ImageToByteArray(System.Drawing.Image img)
        {
            try
            {
                using (var stream = new MemoryStream())
                {
                    // The image is saved in the format it was loaded with, so the bytes keep the
                    // original encoding.
                    img.Save(stream, img.RawFormat);
                    return stream.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        
        /// <summary>
        ///  This method is used to convert byte array into Image.
        /// </summary>
        /// <param name="byteArrayIn"></param>
        /// <returns></returns>
        public static System.Drawing.Image ByteArrayToImage(byte[] byteArrayIn)
        {
            try
            {
                // The image reads from its stream for as long as it lives, so the stream stays open.
                return Image.FromStream(new MemoryStream(byteArrayIn));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This method is used to get Image from File
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static System.Drawing.Image GetImageFromFile(string filePath)
        {
            try
            {
                // Image.FromFile keeps the file open for as long as the image lives. Copying
                // through a byte array gives an image that does not depend on the file.
                System.Drawing.Image iOriginal = System.Drawing.Image.FromFile(filePath);
                byte[] iBytes = ImageToByteArray(iOriginal);
                System.Drawing.Image iConverted = ByteArrayToImage(iBytes);
                // Disposing the original releases the file, so it can be moved or deleted while
                // the copy stays in use.
                iOriginal.Dispose();
                return iConverted;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion Private Methods
    }
}
