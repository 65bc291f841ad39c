/*
 * Checks two kinds of static state. The first is the super-or-supervisor test, which needs both
 * the right user id and the General department. The second is the set of folder paths that
 * CommonParams builds from a configured root and the current company database name. Both tests
 * assign the static values directly and then read the result back, so each case depends on the
 * values set just before it.
 */
using Xunit;

namespace VellaNo.Global.Tests
{
    public class SessionTests
    {
        [Fact]
        public void OnlySuperOrSupervisorInTheGeneralDepartmentIsSuper()
        {
            // The first case has both the General department and the SuperVisor user, so it
            // passes. Each later case drops one of the two conditions and must fail: the Super
            // user in department 4, then user 12 in General.
            SessionInformation.DepartmentMasterId = (decimal)GlobalRepository.Department.General;
            SessionInformation.UserMasterId = (decimal)GlobalRepository.AdministatorUser.SuperVisor;
            Assert.True(SessionInformation.IsTheUserSuperOrSupervisor());

            SessionInformation.UserMasterId = (decimal)GlobalRepository.AdministatorUser.Super;
            SessionInformation.DepartmentMasterId = 4;
            Assert.False(SessionInformation.IsTheUserSuperOrSupervisor());

            SessionInformation.UserMasterId = 12;
            SessionInformation.DepartmentMasterId = (decimal)GlobalRepository.Department.General;
            Assert.False(SessionInformation.IsTheUserSuperOrSupervisor());
        }

        [Fact]
        public void TheConfiguredRootGivesEachFolderWithOneSeparator()
        {
            // The company name is set before the root. The last two asserts show that the
            // multimedia folder keeps the company name that was current when the root was
            // assigned.
            SessionInformation.CompanyDatabaseName = "ACC01";
            CommonParams.MunimConfigurationPath = @"C:\Data";

            // Each expected path joins the root and the folder with a single backslash and ends in
            // exactly one.
            Assert.Equal(@"C:\Data\Additional Documents\", CommonParams.AddtionalDocumentsPath);
            Assert.Equal(@"C:\Data\Transaction Documents\", CommonParams.TransactionDocumentsPath);
            Assert.Equal(@"C:\Data\Reports\UserDefinedReports\", CommonParams.UserDefinedDocumentsPath);
            Assert.Equal(@"C:\Data\MultimediaDocuments\ACC01\", CommonParams.MultimediaFilesPath);
            Assert.Equal(@"C:\Data\OCRSetup\ACC01\", CommonParams.OCRSetup);
            Assert.Equal(@"C:\Data\CompanyLogo\ACC01\", CommonParams.CompanyLogoPath);
            Assert.Equal(@"C:\Data\Employee\", CommonParams.EmployeeImagePath);
            Assert.Equal(".mtfx", CommonParams.TransactionDocumentRevisedExtension);
            // Unlike the folder paths, the structure file name starts with a separator and has
            // none at the end.
            Assert.Equal(@"\MunimStructure.xml", CommonParams.MunimStructureFilename);

            // The logo folder follows a company switch; the multimedia folder waits for the root.
            SessionInformation.CompanyDatabaseName = "ACC02";
            Assert.Equal(@"C:\Data\CompanyLogo\ACC02\", CommonParams.CompanyLogoPath);
            Assert.Equal(@"C:\Data\MultimediaDocuments\ACC01\", CommonParams.MultimediaFilesPath);
        }
    }
}
