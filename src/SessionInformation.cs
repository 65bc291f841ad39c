/*
 * Holds process-wide session state for a Windows Forms application in two static-style classes.
 * SessionInformation keeps the logged-in user, department, company, financial-year, connection,
 * function-key report and GST values, and CommonParams supplies fixed file extensions and folder
 * paths built from one configuration root. Almost every member is a static property over a static
 * field, so a value set by one form is seen by every other caller until it is overwritten.
 * CommonParams reads SessionInformation.CompanyDatabaseName in its static constructor, in its
 * MunimConfigurationPath setter and in its CompanyLogoPath getter. The company database name
 * therefore needs to be set before CommonParams is first touched and before the configuration root
 * is assigned.
 */
using VellaNo.Entities;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace VellaNo.Global
{
    /// <summary>
    /// Every member except UserPassword is static, so an instance holds no session of its own;
    /// callers read and write session values through the type itself.
    /// </summary>
    public class SessionInformation
    {
        /// <summary>
        /// The constructor does nothing. All fields are static and are initialized once, when the
        /// type is first used.
        /// </summary>
        public SessionInformation()
        {
        }

        //Literal variables for the Common Use in Application
        //user specific
        private static decimal _userMasterId = 0;
        /// <summary>
        /// The user and department ids are decimals and are compared by numeric value, as
        /// IsTheUserSuperOrSupervisor does against enum values converted to decimal.
        /// </summary>
        private static decimal _UserRestrictionId = 0;
        /// <summary>
        /// UserPassword is the only instance property that reaches this field, but the field itself
        /// is static.
        /// </summary>
        private static string _UserPassword = string.Empty;
        private static string _MachineIpAddress = string.Empty;
        private static string _MachineDomain = string.Empty;
        /// <summary>
        /// The company and master server names, user names and passwords are plain storage; nothing
        /// in this class combines them into a connection string.
        /// </summary>
        private static string _CompanyServerName = string.Empty;
        private static string _CompanyDatabaseName = string.Empty;
        private static string _MasterServerName = string.Empty;
        private static string _MasterServerUsername = string.Empty;
        private static string _MasterServerPassword = string.Empty;
        private static string _CompanyServerUsername = string.Empty;
        private static string _CompanyServerPassword = string.Empty;
        private static string _CurrentVersion = string.Empty;
        private static string _DatabaseRecordId = "200";
        /// <summary>
        /// As a byte, the year id can range from 0 to 255.
        /// </summary>
        private static byte _yearID = 0;
        private static bool _currentFinancialYear = false;
        /// <summary>
        /// The three dates are parsed from literal text by Convert.ToDateTime with the current
        /// culture during type initialization; an exception there would surface as a
        /// TypeInitializationException on first use of any member.
        /// </summary>
        private static System.DateTime _ExtremeOpeningDate = Convert.ToDateTime("01/April/2005");
        private static System.DateTime _OpeningDate = Convert.ToDateTime("01/April/2007");
        private static System.DateTime _ClosingDate = Convert.ToDateTime("31/March/2008"); 
        private static string _CompanyName = "EVNEREN";
        private static decimal _departmentMasterId = 0;
        private static string _userName = string.Empty;
        private static string _ComputerName = "WORKSTATION01";
        /// <summary>
        /// Both roots are fixed literals here; unlike CommonParams.ItemPicturesPath, they are not
        /// derived from Application.StartupPath.
        /// </summary>
        private static string _ApplicationPath = @"D:\";
        private static string _ImagesPath = @"D:\";
        private static decimal _accountMasterId = 0;
        private static decimal _fromEmployeeAccountMasterId = 0;
        private static decimal _reportingToAccountMasterId = 0;

        ////Company 
        private static Hashtable _companyAndYearId = new Hashtable();
        /// <summary>
        /// Starts as an empty DataTable with no columns, so reading Rows before a caller replaces
        /// or fills it gives zero rows rather than null.
        /// </summary>
        private static DataTable _companyAndYearIdDetails = new DataTable();
        /// <summary>
        /// These per-company tables are untyped Hashtables: keys and values are object, so readers
        /// cast what they get back, and the indexer returns null for a missing key instead of
        /// throwing.
        /// </summary>
        private static Hashtable _companyOpeningDate = new Hashtable();
        private static Hashtable _companyClosingDate = new Hashtable();
        private static Hashtable _companyWiseMaxYearId = new Hashtable();
       
        private static decimal _loginDetailsId = 0;
        private static decimal _companyGroupId = 0;

        /// <summary>
        /// Holds a login-details transaction id stored separately from LoginDetailsId, so the two
        /// can differ within one session.
        /// </summary>
        private static decimal _abnormalLoginDetailsTransactionId = 0;

        /// <summary>
        /// Defaults to 10 until a caller assigns BatchNoLength; as a byte it holds 0 to 255.
        /// </summary>
        private static byte _batchNoLength = 10;

        private static bool _isAbnormalTermination = false;
        private static string _databaseConnectionDriverDetails = string.Empty;

        /// <summary>
        /// Seven report names, one per function key from F2 to F8. Each is paired with the byte
        /// default setting of the same key declared below.
        /// </summary>
        private static string _reportOnF2  = string.Empty;
        private static string _reportOnF3 = string.Empty;
        private static string _reportOnF4 = string.Empty;
        private static string _reportOnF5 = string.Empty;
        private static string _reportOnF6 = string.Empty;
        private static string _reportOnF7 = string.Empty;
        private static string _reportOnF8 = string.Empty;

        private static string _defaultApplicationReport = string.Empty;        

        /// <summary>
        /// Nothing here links a default setting to its ReportOn string, so updating one leaves the
        /// other unchanged.
        /// </summary>
        private static byte _reportOnF2DefaultSetting = 0;
        private static byte _reportOnF3DefaultSetting = 0;
        private static byte _reportOnF4DefaultSetting = 0;
        private static byte _reportOnF5DefaultSetting = 0;
        private static byte _reportOnF6DefaultSetting = 0;
        private static byte _reportOnF7DefaultSetting = 0;
        private static byte _reportOnF8DefaultSetting = 0;
       
        /// <summary>
        /// Both coordinates are captured once from the primary screen's working area when the type
        /// initializes, so later display changes are not reflected.
        /// </summary>
        private static int _mousePointerX = Screen.PrimaryScreen.WorkingArea.X;
        private static int _mousePointerY = Screen.PrimaryScreen.WorkingArea.Y;

        private static byte _applicationType = 0;

        /// <summary>
        /// These restriction and authorization flags are independent booleans, and nothing here
        /// stops conflicting combinations such as both restriction flags being true.
        /// </summary>
        private static bool _considerRestrictionDataAsAllowed = false;
        private static bool _considerRestrictionUnSelectedDataAsRestricted = false;
        private static bool _autoFillRepresentative = false;
        private static bool _disableEditDeleteAuthorizationBase = false;
        private static decimal _employeeAccountMasterId = 0;
        private static string _employeeAccountName = string.Empty;
        private static bool _restrictAllTransactionToRetrieve = false;
        private static decimal _entryDepartmentMasterId = 0;
        private static decimal _editDepartmentMasterId = 0;
        /// <summary>
        /// The GST token strings and ids below are held only in memory; this class never loads,
        /// refreshes or expires them.
        /// </summary>
        private static string _gSTAcessToken = string.Empty;
        private static string _gSTAuthorizationToken = string.Empty;

        private static decimal _gSTSubscriptionID = 0;
        private static decimal _gSTSubscriberID = 0;
        private static decimal _gSTSubscriberBusinessID = 0;
        private static decimal _gSTSubscriberBusinessUnitID = 0;
        private static decimal _gSTSubscriberPersionID = 0;
        private static decimal _gSTSubscriberUserID = 0;
        private static int _gSTUserType = 0;
        private static decimal _gSTUserId = 0;
        private static string _gSTINNo = string.Empty;

        private static bool _isNewYearCreated = false;

        private static bool _isUserAutoLoggedOff = false;
        /// <summary>
        /// An Int16 limits the auto log-off interval to at most 32767 minutes.
        /// </summary>
        private static Int16 _autoLogOffMinutes = 0;

        private static decimal _companyWiseSetuId = 0;
        private static bool _notSetRate = false;

        private static bool _isHideExportAndPrintButton = false;
        /// <summary>
        /// Null until oAuthorizeTokenResponse is assigned, so readers need a null check before
        /// using it.
        /// </summary>
        private static AuthorizeTokenResponse _AuthorizeTokenResponse = null;
        
        /// <summary>
        /// Returns true only when two conditions both hold: UserMasterId equals the Super or
        /// SuperVisor value, and DepartmentMasterId equals Department.General. For example, a Super
        /// user in any other department gets false, and so does an ordinary user in General. Both
        /// inputs are static fields, so the result follows whatever was stored last.
        /// </summary>
        public static bool IsTheUserSuperOrSupervisor()
        {
            // The enum members are converted to decimal so they can be compared with the decimal
            // id. The match is by numeric value only.
            if (UserMasterId == Convert.ToDecimal(GlobalRepository.AdministatorUser.Super) || UserMasterId == Convert.ToDecimal(GlobalRepository.AdministatorUser.SuperVisor))
            {
                // The department check runs only after the user check passes; every other path
                // falls through to false.
                if (DepartmentMasterId == Convert.ToDecimal(GlobalRepository.Department.General))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// These setters accept any value. Nothing here checks that ExtremeOpeningDate precedes
        /// OpeningDate or that OpeningDate precedes ClosingDate.
        /// </summary>
        public static System.DateTime ExtremeOpeningDate
        {
            get { return _ExtremeOpeningDate; }
            set { _ExtremeOpeningDate = value; }
        }
        public static System.DateTime OpeningDate
        {
            get { return _OpeningDate; }
            set { _OpeningDate = value; }
        }
        public static System.DateTime ClosingDate
        {
            get { return _ClosingDate; }
            set { _ClosingDate = value; }
        }
        public static string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }        

        /// <summary>
        /// IsTheUserSuperOrSupervisor reads this value, so changing the department after login
        /// changes that check's result.
        /// </summary>
        public static decimal DepartmentMasterId
        {
            get { return _departmentMasterId; }
            set { _departmentMasterId = value; }
        }

        public static string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public static byte ApplicationType
        {
            get { return _applicationType; }
            set { _applicationType = value; }
        }        

        public static string ComputerName
        {
            get { return _ComputerName; }
            set { _ComputerName = value; }
        }

        public static string ApplicationPath
        {
            get { return _ApplicationPath; }
            set { _ApplicationPath = value; }
        }
        public static string ImagesPath
        {
            get { return _ImagesPath; }
            set { _ImagesPath = value; }
        }
        /// <summary>
        /// Unlike its neighbours, this property is not static, yet it wraps a static field. It
        /// needs an instance to reach it, and every instance reads and writes the same shared
        /// value.
        /// </summary>
        public string UserPassword
        {
            get { return _UserPassword; }
            set { _UserPassword = value; }
        }
        public static string MachineIpAddress
        {
            get { return _MachineIpAddress; }
            set { _MachineIpAddress = value; }
        }
        public static string MachineDomain
        {
            get { return _MachineDomain; }
            set { _MachineDomain = value; }
        }        
        public static string CompanyServerName
        {
            get { return _CompanyServerName; }
            set { _CompanyServerName = value; }
        }        
        /// <summary>
        /// CommonParams uses this value at three moments: once in its static constructor for
        /// ItemPicturesPath, on each MunimConfigurationPath assignment for the multimedia and OCR
        /// folders, and on every CompanyLogoPath read. Assigning it alone refreshes only the last
        /// of these.
        /// </summary>
        public static string CompanyDatabaseName
        {
            get { return _CompanyDatabaseName; }
            set { _CompanyDatabaseName = value; }
        }
        public static string MasterServerName
        {
            get { return _MasterServerName; }
            set { _MasterServerName = value; }
        }  
        public static string CurrentVersion
        {
            get { return _CurrentVersion; }
            set { _CurrentVersion = value; }
        }
        public static string DatabaseRecordId
        {
            get { return _DatabaseRecordId; }
            set { _DatabaseRecordId = value; }
        }        
        /// <summary>
        /// Compared with the Super and SuperVisor values in IsTheUserSuperOrSupervisor; changing it
        /// changes who passes that check.
        /// </summary>
        public static decimal UserMasterId
        {
            get { return _userMasterId; }
            set { _userMasterId = value; }
        }       
        public static string CompanyServerUsername
        {
            get { return _CompanyServerUsername; }
            set { _CompanyServerUsername = value; }
        }

        public static bool NotSetRate
        {
            get { return _notSetRate; }
            set { _notSetRate = value; }
        }

        public static string CompanyServerPassword
        {
            get { return _CompanyServerPassword; }
            set { _CompanyServerPassword = value; }
        }
        public static string MasterServerUsername
        {
            get { return _MasterServerUsername; }
            set { _MasterServerUsername = value; }
        }

        public static string MasterServerPassword
        {
            get { return _MasterServerPassword; }
            set { _MasterServerPassword = value; }
        }

        /// <summary>
        /// Byte range 0 to 255. It sits alongside the per-company tables such as
        /// CompanyWiseMaxYearId, but nothing here keeps it within their values.
        /// </summary>
        public static byte YearID
        {
            get { return _yearID; }
            set { _yearID = value; }
        }
        public static bool CurrentFinancialYear
        {
            get { return _currentFinancialYear; }
            set { _currentFinancialYear = value; }
        }        
        public static decimal AccountMasterId
        {
            get { return _accountMasterId; }
            set { _accountMasterId = value; }
        }


        public static decimal FromEmployeeAccountMasterId
        {
            get { return _fromEmployeeAccountMasterId; }
            set { _fromEmployeeAccountMasterId = value; }
        }


        public static decimal ReportingToAccountMasterId
        {
            get { return _reportingToAccountMasterId; }
            set { _reportingToAccountMasterId = value; }
        }


        /// <summary>
        /// The setter swaps in a whole new table, while the getter hands out the shared live
        /// instance. A caller that adds or removes entries therefore changes them for every other
        /// reader.
        /// </summary>
        public static Hashtable CompanyAndYearId
        {
            get { return _companyAndYearId; }
            set { _companyAndYearId = value; }
        }
        /// <summary>
        /// Same sharing rule as the Hashtables: the returned DataTable is the live shared instance,
        /// not a copy.
        /// </summary>
        public static DataTable CompanyAndYearIdDetails
        {
            get { return _companyAndYearIdDetails; }
            set { _companyAndYearIdDetails = value; }
        }
        public static Hashtable CompanyClosingDate
        {
            get { return _companyClosingDate; }
            set { _companyClosingDate = value; }
        }
        public static Hashtable CompanyOpeningDate
        {
            get { return _companyOpeningDate; }
            set { _companyOpeningDate = value; }
        }
        public static Hashtable CompanyWiseMaxYearId
        {
            get { return _companyWiseMaxYearId; }
            set { _companyWiseMaxYearId = value; }
        }

        public static decimal LoginDetailsId
        {
            get { return _loginDetailsId; }
            set { _loginDetailsId = value; }
        }

        public static decimal CompanyGroupId
        {
            get { return _companyGroupId; }
            set { _companyGroupId = value; }
        }


        /// <summary>
        /// A plain stored id; IsAbnormalTermination below is a separate flag, and setting one does
        /// not change the other.
        /// </summary>
        public static decimal AbnormalLoginDetailsTransactionId
        {
            get { return _abnormalLoginDetailsTransactionId; }
            set { _abnormalLoginDetailsTransactionId = value; }
        }


        public static byte BatchNoLength
        {
            get { return _batchNoLength; }
            set { _batchNoLength = value; }
        }

        public static bool IsAbnormalTermination
        {
            get { return _isAbnormalTermination; }
            set { _isAbnormalTermination = value; }
        }
        public static string DatabaseConnectionDriverDetails
        {
            get { return _databaseConnectionDriverDetails; }
            set { _databaseConnectionDriverDetails = value; }
        }


        /// <summary>
        /// The F2 to F8 report names and their default settings are independent properties, with no
        /// validation or lookup at assignment time.
        /// </summary>
        public static string ReportOnF2
        {
            get { return _reportOnF2; }
            set { _reportOnF2 = value; }
        }

        public static string ReportOnF3
        {
            get { return _reportOnF3; }
            set { _reportOnF3 = value; }
        }

        public static string ReportOnF4
        {
            get { return _reportOnF4; }
            set { _reportOnF4 = value; }
        }

        public static string ReportOnF5
        {
            get { return _reportOnF5; }
            set { _reportOnF5 = value; }
        }

        public static string ReportOnF6
        {
            get { return _reportOnF6; }
            set { _reportOnF6 = value; }
        }

        public static string ReportOnF7
        {
            get { return _reportOnF7; }
            set { _reportOnF7 = value; }
        }

        public static string ReportOnF8
        {
            get { return _reportOnF8; }
            set { _reportOnF8 = value; }
        }

        public static byte ReportOnF2DefaultSetting
        {
            get { return _reportOnF2DefaultSetting; }
            set { _reportOnF2DefaultSetting = value; }
        }

        public static byte ReportOnF3DefaultSetting
        {
            get { return _reportOnF3DefaultSetting; }
            set { _reportOnF3DefaultSetting = value; }
        }

        public static byte ReportOnF4DefaultSetting
        {
            get { return _reportOnF4DefaultSetting; }
            set { _reportOnF4DefaultSetting = value; }
        }

        public static byte ReportOnF5DefaultSetting
        {
            get { return _reportOnF5DefaultSetting; }
            set { _reportOnF5DefaultSetting = value; }
        }

        public static byte ReportOnF6DefaultSetting
        {
            get { return _reportOnF6DefaultSetting; }
            set { _reportOnF6DefaultSetting = value; }
        }

        public static byte ReportOnF7DefaultSetting
        {
            get { return _reportOnF7DefaultSetting; }
            set { _reportOnF7DefaultSetting = value; }
        }

        public static byte ReportOnF8DefaultSetting
        {
            get { return _reportOnF8DefaultSetting; }
            set { _reportOnF8DefaultSetting = value; }
        }

        public static string DefaultApplicationReport
        {
            get { return _defaultApplicationReport; }
            set { _defaultApplicationReport = value; }
        }

        /// <summary>
        /// Read-only; returns the same captured X on every call.
        /// </summary>
        public static int MousePointerX
        {
            get { return _mousePointerX; }
        }

        /// <summary>
        /// Each read increments the stored value before returning it, so reads are not repeatable.
        /// With a working-area Y of 0, the first read returns 1, the second 2, and so on. Two reads
        /// taken for the same point differ by one, so a caller needing the value twice should keep
        /// the first result.
        /// </summary>
        public static int MousePointerY
        {
            get { _mousePointerY = _mousePointerY + 1; return _mousePointerY; }
        }

        public static bool ConsiderRestrictionDataAsAllowed
        {
            get { return _considerRestrictionDataAsAllowed; }
            set { _considerRestrictionDataAsAllowed = value; }
        }

        public static bool ConsiderRestrictionUnSelectedDataAsRestricted
        {
            get { return _considerRestrictionUnSelectedDataAsRestricted; }
            set { _considerRestrictionUnSelectedDataAsRestricted = value; }
        }

        public static bool AutoFillRepresentative
        {
            get { return _autoFillRepresentative; }
            set { _autoFillRepresentative = value; }
        }

        public static bool DisableEditDeleteAuthorizationBase
        {
            get { return _disableEditDeleteAuthorizationBase; }
            set { _disableEditDeleteAuthorizationBase = value; }
        }

        public static string EmployeeAccountName
        {
            get { return _employeeAccountName; }
            set { _employeeAccountName = value; }
        }
        public static decimal EmployeeAccountMasterId
        {
            get { return _employeeAccountMasterId; }
            set { _employeeAccountMasterId = value; }
        }
        public static bool RestrictAllTransactionToRetrieve
        {
            get { return _restrictAllTransactionToRetrieve; }
            set { _restrictAllTransactionToRetrieve = value; }
        }

        /// <summary>
        /// The entry and edit department ids are stored separately from DepartmentMasterId, and
        /// IsTheUserSuperOrSupervisor does not consult them.
        /// </summary>
        public static decimal EntryDepartmentMasterId
        {
            get { return _entryDepartmentMasterId; }
            set { _entryDepartmentMasterId = value; }
        }

        public static decimal EditDepartmentMasterId
        {
            get { return _editDepartmentMasterId; }
            set { _editDepartmentMasterId = value; }
        }

        /// <summary>
        /// Stored exactly as assigned; no getter here checks whether the token is present before
        /// returning it.
        /// </summary>
        public static string GSTAcessToken
        {
            get { return _gSTAcessToken; }
            set { _gSTAcessToken = value; }
        }
      
        public static string GSTAuthorizationToken
        {
            get { return _gSTAuthorizationToken; }
            set { _gSTAuthorizationToken = value; }
        }
      
        public static decimal GSTSubscriptionID
        {
            get { return _gSTSubscriptionID; }
            set { _gSTSubscriptionID = value; }
        }
     
        public static decimal GSTSubscriberID
        {
            get { return _gSTSubscriberID; }
            set { _gSTSubscriberID = value; }
        }

        public static decimal GSTSubscriberBusinessID
        {
            get { return _gSTSubscriberBusinessID; }
            set { _gSTSubscriberBusinessID = value; }
        }

        public static decimal GSTSubscriberBusinessUnitID
        {
            get { return _gSTSubscriberBusinessUnitID; }
            set { _gSTSubscriberBusinessUnitID = value; }
        }

        public static decimal GSTSubscriberPersionID
        {
            get { return _gSTSubscriberPersionID; }
            set { _gSTSubscriberPersionID = value; }
        }

        public static decimal GSTSubscriberUserID
        {
            get { return _gSTSubscriberUserID; }
            set { _gSTSubscriberUserID = value; }
        }

        /// <summary>
        /// GSTUserType is an int, while the other GST ids are decimals; each is only stored and
        /// returned.
        /// </summary>
        public static int GSTUserType
        {
            get { return _gSTUserType; }
            set { _gSTUserType = value; }
        }

        public static decimal GSTUserID
        {
            get { return _gSTUserId; }
            set { _gSTUserId = value; }
        }

        public static string GSTINNo
        {
            get { return _gSTINNo; }
            set { _gSTINNo = value; }
        }
        /// <summary>
        /// A flag with no behaviour attached here; it stays true until a caller resets it.
        /// </summary>
        public static bool IsNewYearCreated
        {
            get { return _isNewYearCreated; }
            set { _isNewYearCreated = value; }
        }

        public static bool IsUserAutoLoggedOff
        {
            get { return _isUserAutoLoggedOff; }
            set { _isUserAutoLoggedOff = value; }
        }

        /// <summary>
        /// The minutes value and IsUserAutoLoggedOff are independent, and no timer in this class
        /// acts on either.
        /// </summary>
        public static Int16 AutoLogOffMinutes
        {
            get { return _autoLogOffMinutes; }
            set { _autoLogOffMinutes = value; }
        }

        public static decimal CompanyWiseSetuId
        {
            get { return _companyWiseSetuId; }
            set { _companyWiseSetuId = value; }
        }

        public static bool IsHideExportAndPrintButton
        {
            get { return _isHideExportAndPrintButton; }
            set { _isHideExportAndPrintButton = value; }
        }

        /// <summary>
        /// Returns the stored response object itself, so changes made through it are seen by every
        /// reader.
        /// </summary>
        public static AuthorizeTokenResponse oAuthorizeTokenResponse
        {
            get { return _AuthorizeTokenResponse; }
            set { _AuthorizeTokenResponse = value; }
        }
       
    }
    /// <summary>
    /// Holds file extensions fixed at type initialization and folder paths derived from one
    /// configuration root. Only MunimConfigurationPath and the two connection strings have setters.
    /// </summary>
    public class CommonParams
    {
        /// <summary>
        /// Each field starts as null and is filled either by the static constructor or by the
        /// MunimConfigurationPath setter.
        /// </summary>
        private static string _MunimStructureFilename;
        private static string _MultimediaFilesPath;
        private static string _designDocumentFilePath;
        private static string _ItemPicturesPath;
        private static string _MunimConfigurationPath;
        private static string _MasterConnectionString;
        private static string _CompanyConnectionString;
        private static string _AddtionalDocumentsPath;
        private static string _employeeImagePath;
        private static string _mdiWallPaper;
        private static string _TransactionDocumentsPath;
        private static string _UserDefinedDocumentsPath;
        private static string _AdditionalDocumentExtension;
        private static string _TransactionDocumentExtension;
        private static string _transactionDocumentRevisedExtension;
        private static string _DefaultReportExtension;
        private static string _rptReportExtension;
        private static string _companyLogoPath;
        private static string _bookMasterStatementMappingPath;
        private static string _oCRSetup;
        private static string _gSTNFiles;

        /// <summary>
        /// Runs once, on first access to any CommonParams member. The fixed extensions, the
        /// structure file name and ItemPicturesPath get their values here.
        /// </summary>
        static CommonParams()
        {
            try
            {
                // The leading backslash lets the name be appended directly to a folder path that
                // has no trailing separator.
                _MunimStructureFilename = @"\MunimStructure.xml";
                // Built from the startup folder and the company database name as they stand at
                // type initialization. For example, a startup path of C:\App with database ACC01
                // gives C:\App\ItemImages\ACC01\.
                _ItemPicturesPath = System.Windows.Forms.Application.StartupPath + @"\ItemImages\" + SessionInformation.CompanyDatabaseName + @"\";
                // Each extension includes its leading dot, so it can be appended to a bare file
                // name as it is.
                _AdditionalDocumentExtension = ".mdf";
                _TransactionDocumentExtension = ".mtf";
                _transactionDocumentRevisedExtension = ".mtfx";
                _DefaultReportExtension = ".mrf";
                _rptReportExtension = ".rpt"; 
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Getter only, so the extension set in the static constructor stays the same for the life
        /// of the process.
        /// </summary>
        public static string AdditionalDocumentExtension
        {
            get { return CommonParams._AdditionalDocumentExtension; }           
        }
        public static string TransactionDocumentExtension
        {
            get { return CommonParams._TransactionDocumentExtension; }            
        }

        public static string TransactionDocumentRevisedExtension
        {
            get { return CommonParams._transactionDocumentRevisedExtension; }
        }

        public static string DefaultReportExtension
        {
            get { return CommonParams._DefaultReportExtension; }           
        }
        public static string RptReportExtension
        {
            get { return CommonParams._rptReportExtension; }
        }
        public static string MunimStructureFilename
        {
            get { return CommonParams._MunimStructureFilename; }
        }
        /// <summary>
        /// Null until MunimConfigurationPath is first assigned. After that, it holds the company
        /// folder captured at that assignment.
        /// </summary>
        public static string MultimediaFilesPath
        {
            get { return CommonParams._MultimediaFilesPath; }
        }
        public static string EmployeeImagePath
        {
            get { return _employeeImagePath; }
        }
        public static string MDIWallPaper
        {
            get { return _mdiWallPaper; }
        }        
        /// <summary>
        /// Fixed when CommonParams initializes, so a later company switch does not change it.
        /// </summary>
        public static string ItemPicturesPath
        {
            get { return CommonParams._ItemPicturesPath; }
        }
        public static string UserDefinedDocumentsPath
        {
            get { return CommonParams._UserDefinedDocumentsPath; }
        }

        public static string CompanyLogoPath
        {
            // Unlike the other company folders, this reads CompanyDatabaseName on every call, so
            // it follows a company switch without resetting the root. Example: root "C:\Data" and
            // database "ACC01" give "C:\Data\CompanyLogo\ACC01\".
            get { return _companyLogoPath + SessionInformation.CompanyDatabaseName + @"\"; }
        }

        public static string BookMasterStatementMappingPath
        {
            get { return _bookMasterStatementMappingPath; }
        }

        public static string OCRSetup
        {
            get { return _oCRSetup; }
        }

        public static string GSTNFiles
        {
            get { return _gSTNFiles; }
        }

        /// <summary>
        /// Assigning the root rebuilds every derived folder at once. For example, a root of C:\Data
        /// with database ACC01 gives C:\Data\Additional Documents\ and
        /// C:\Data\MultimediaDocuments\ACC01\. Each suffix starts with a backslash, so a root that
        /// already ends in one produces a doubled separator. Concatenation treats a null root as
        /// empty, which leaves each path as only its suffix.
        /// </summary>
        public static string MunimConfigurationPath
        {
            get { return _MunimConfigurationPath; }
            set
            {
                _MunimConfigurationPath = value;
                _AddtionalDocumentsPath = _MunimConfigurationPath + @"\Additional Documents\";
                _TransactionDocumentsPath = _MunimConfigurationPath + @"\Transaction Documents\";
                _UserDefinedDocumentsPath = _MunimConfigurationPath + @"\Reports\UserDefinedReports\";
                // MultimediaFilesPath and OCRSetup capture CompanyDatabaseName at this moment.
                // After a company switch, the root has to be assigned again for these two to
                // follow.
                _MultimediaFilesPath = _MunimConfigurationPath + @"\MultimediaDocuments\" + SessionInformation.CompanyDatabaseName + @"\";
                _designDocumentFilePath = _MunimConfigurationPath + @"\DesignDocument\";
                // Only the root is stored here; the CompanyLogoPath getter appends the database
                // name on each read.
                _companyLogoPath = _MunimConfigurationPath + @"\CompanyLogo\";
                _employeeImagePath = _MunimConfigurationPath + @"\Employee\";
                _mdiWallPaper = _MunimConfigurationPath + @"\WallPaper\";
                _bookMasterStatementMappingPath = _MunimConfigurationPath + @"\BookMasterFile\";
                _oCRSetup = _MunimConfigurationPath + @"\OCRSetup\" + SessionInformation.CompanyDatabaseName + @"\";
                _gSTNFiles = _MunimConfigurationPath + @"\GSTNFiles\";
            }
        }
        
        /// <summary>
        /// Plain storage with no derivation. Both connection strings stay null until assigned,
        /// because the static constructor does not set them.
        /// </summary>
        public static string MasterConnectionString
        {
            get { return _MasterConnectionString; }
            set { _MasterConnectionString = value; }
        }
        public static string CompanyConnectionString
        {
            get { return _CompanyConnectionString; }
            set { _CompanyConnectionString = value; }
        }        
        /// <summary>
        /// Null until MunimConfigurationPath is assigned. After that, it returns the root followed
        /// by the DesignDocument folder.
        /// </summary>
        public static string DesignDocumentFilePath
        {
            get { return _designDocumentFilePath; }
        }
        /// <summary>
        /// Null until MunimConfigurationPath is assigned, like the other root-derived folders.
        /// </summary>
        public static string AddtionalDocumentsPath
        {
            get { return _AddtionalDocumentsPath; }
        }
        /// <summary>
        /// Rebuilt from the current root on every MunimConfigurationPath assignment and otherwise
        /// unchanged.
        /// </summary>
        public static string TransactionDocumentsPath
        {
            get { return _TransactionDocumentsPath; }
        }                
    }
}
