/*
 * Checks the non-dialog helpers of GlobalRepository, one behaviour per test, by asserting on their
 * results. Tests that touch files work in a fresh folder under the temp path from NewFolder, so no
 * run sees another run's files. SessionInformation's static fields and the last selection table
 * are shared state that outlives a test, so the tests that use them set or clear them first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using VellaNo.Business.Entitites;
using Xunit;

namespace VellaNo.Global.Tests
{
    public class GlobalRepositoryTests
    {
        internal static string NewFolder()
        {
            // A new Guid in "N" form names each folder, so every call gets an empty directory that
            // no earlier test has written to.
            string folder = Path.Combine(Path.GetTempPath(), "VellaNo.Global.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string WriteSettings(string body)
        {
            string folder = NewFolder();
            // Wraps the given elements in a settings root and writes them as munimconfig.xml, the
            // file that ReadServerSettingsXML reads from the folder it is given.
            File.WriteAllText(Path.Combine(folder, "munimconfig.xml"), "<settings>" + body + "</settings>");
            return folder;
        }

        [Fact]
        public void ThePasswordRoundTripsAndTheSettingsFileGivesItBackDecrypted()
        {
            // Encrypting must change the text, and decrypting must restore it exactly.
            string hidden = GlobalRepository.ProcessPassword("Secret#2024", GlobalRepository.CryptograhicMode.Encrypt);
            Assert.NotEqual("Secret#2024", hidden);
            Assert.Equal("Secret#2024", GlobalRepository.ProcessPassword(hidden, GlobalRepository.CryptograhicMode.Decrypt));

            // The file stores the encrypted password; the Hashtable read back holds it decrypted,
            // keyed by the element names.
            string folder = WriteSettings("<servername>db01</servername><userid>sa</userid><password>" + hidden + "</password><group>Main</group>");
            Hashtable settings = GlobalRepository.ReadServerSettingsXML(folder);
            Assert.Equal("db01", settings["servername"]);
            Assert.Equal("sa", settings["userid"]);
            Assert.Equal("Secret#2024", settings["password"]);
            Assert.Equal("Main", settings["group"]);
        }

        [Fact]
        public void ASettingsFileWithoutTheFourKeysOrNotXmlGivesNull()
        {
            // A file without a password element gives null, and so does one with an empty password
            // and an extra port element.
            Assert.Null(GlobalRepository.ReadServerSettingsXML(WriteSettings("<servername>db01</servername><userid>sa</userid><group>Main</group>")));
            Assert.Null(GlobalRepository.ReadServerSettingsXML(WriteSettings(
                "<servername>db01</servername><userid>sa</userid><password></password><group>Main</group><port>1</port>")));

            string folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "munimconfig.xml"), "not xml");
            // Text that is not XML gives null, but a folder with no settings file makes the call
            // throw.
            Assert.Null(GlobalRepository.ReadServerSettingsXML(folder));
            Assert.ThrowsAny<Exception>(() => GlobalRepository.ReadServerSettingsXML(NewFolder()));
        }

        [Fact]
        public void DelimitedStringsSortAndComeBackAndCriteriaGiveTheirFields()
        {
            // Entries are split on ";" with the empty one dropped, and each entry is split at "="
            // into key and value. The SortedList orders the keys, so b=2 then a=1 come back as a,
            // b.
            SortedList list = GlobalRepository.GetSortedListFromDelimitedString("b=2;;a=1", ";", "=", StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new object[] { "a", "b" }, list.Keys.Cast<object>().ToArray());
            // Joining writes the key=value pairs in key order with ";" between them.
            Assert.Equal("a=1;b=2", GlobalRepository.GetDelimitedStringFromSortedTable(list, ";", "=", StringSplitOptions.None));
            // An entry with no "=" is left out rather than stored with an empty value.
            Assert.Equal(new object[] { "a" },
                GlobalRepository.GetSortedListFromDelimitedString("a=1;b", ";", "=", StringSplitOptions.None).Keys.Cast<object>().ToArray());

            var values = new Hashtable { { "<party>", "Ravi" } };
            // Placeholders match regardless of case, so the key <party> replaces <PARTY>, and an
            // empty template stays empty.
            Assert.Equal("Dear Ravi", GlobalRepository.ReplaceValueInString(values, "Dear <PARTY>"));
            Assert.Equal(string.Empty, GlobalRepository.ReplaceValueInString(values, string.Empty));

            // Field names are taken after any table alias and listed once each, in first-seen
            // order, across both bracketed groups; a name without an alias, such as BookMasterId,
            // counts too.
            Assert.Equal("CompanyMasterId,YearId,BookMasterId",
                GlobalRepository.SPWiseIndexCriteriaGet("(A.CompanyMasterId = 1 AND B.YearId = 2) OR (A.CompanyMasterId = 3 AND BookMasterId = 4)"));
            // A null criteria gives an empty string rather than an exception.
            Assert.Equal(string.Empty, GlobalRepository.SPWiseIndexCriteriaGet(null));
        }

        [Fact]
        public void EachControlColourHasItsColourAndAnUnknownOneIsRefused()
        {
            Assert.Equal(Color.LightSkyBlue, GlobalRepository.GetColor(GlobalRepository.ControlColor.SearchBox));
            // Each ControlColor maps to a fixed colour, given as a named colour, an RGB triple or
            // an HTML hex code.
            Assert.Equal(Color.FromArgb(24, 92, 155), GlobalRepository.GetColor(GlobalRepository.ControlColor.CMButton));
            Assert.Equal(ColorTranslator.FromHtml("#c2deff"), GlobalRepository.GetColor(GlobalRepository.ControlColor.TabPage));
            // A value outside the enum throws with the message checked next.
            Exception refused = Assert.ThrowsAny<Exception>(() => GlobalRepository.GetColor((GlobalRepository.ControlColor)(-1)));
            Assert.Equal("This case is not implemented.", refused.Message);
        }

        private static DataTable TaxRows(params object[][] rows)
        {
            // Builds a tax table with the columns SetTaxProperties reads. Each object array is one
            // row in column order: SerialNo, account id, name, rate and amount.
            var table = new DataTable();
            table.Columns.Add("SerialNo", typeof(short));
            table.Columns.Add("AccountMasterId", typeof(decimal));
            table.Columns.Add("AccountName", typeof(string));
            table.Columns.Add("Rate", typeof(decimal));
            table.Columns.Add("Amount", typeof(decimal));
            foreach (object[] row in rows)
            {
                table.Rows.Add(row);
            }
            return table;
        }

        [Fact]
        public void TaxRowsFillTheirSlotsAndEmptyTheOthers()
        {
            var document = new PropertyBase();
            // The rows with SerialNo 1 and 12 fill slots 1 and 12; the rate goes to TaxPercentage
            // and the amount to TaxAmount.
            GlobalRepository.SetTaxProperties(TaxRows(new object[] { 1, 11m, "CGST", 9m, 90m }, new object[] { 12, 12m, "Cess", 1m, 10m }), document);
            Assert.Equal(11, document.TaxAccountMasterId1);
            Assert.Equal("CGST", document.TaxAccountName1);
            Assert.Equal(9, document.TaxPercentage1);
            Assert.Equal(10, document.TaxAmount12);

            // A second call with only a SerialNo 2 row empties slots 1 and 12, so each call
            // replaces the whole set of slots instead of adding to it.
            GlobalRepository.SetTaxProperties(TaxRows(new object[] { 2, 21m, "SGST", 9m, 90m }), document);
            Assert.Equal(0, document.TaxAccountMasterId1);
            Assert.Equal(string.Empty, document.TaxAccountName1);
            Assert.Equal(0, document.TaxAmount12);
            Assert.Equal("SGST", document.TaxAccountName2);

            // A null table leaves the slots as they were.
            GlobalRepository.SetTaxProperties(null, document);
            Assert.Equal("SGST", document.TaxAccountName2);

            // ReSetTaxProperties empties every slot without needing a table.
            GlobalRepository.ReSetTaxProperties(document);
            Assert.Equal(0, document.TaxAccountMasterId2);
            Assert.Equal(string.Empty, document.TaxAccountName2);
            Assert.Equal(0, document.TaxPercentage2);
        }

        [Fact]
        public void AddStampsTheEntryEditStampsTheEditAndTheEditCanBeCleared()
        {
            // These static values stay set for any test that runs after this one.
            SessionInformation.UserMasterId = 8;
            SessionInformation.DepartmentMasterId = 3;
            SessionInformation.CurrentVersion = "5.2";
            var document = new OtherInformationBase();

            // Add stamps the entry fields with the time, the machine name and the session's user,
            // department and version, and leaves the edit time null.
            GlobalRepository.SetEntryAddEdit(document, GlobalRepository.FormMode.Add);
            Assert.NotNull(document.EntryDateTime);
            Assert.Equal(Environment.MachineName, document.EntryComputer);
            Assert.Equal(8, document.EntryUserMasterId);
            Assert.Equal(3, document.EntryDepartmentMasterId);
            Assert.Equal("5.2", document.EntryVersion);
            Assert.Null(document.EditDateTime);

            SessionInformation.UserMasterId = 9;
            // Amend stamps only the edit fields, so the entry user stays 8 while the edit user
            // becomes 9.
            GlobalRepository.SetEntryAddEdit(document, GlobalRepository.FormMode.Amend);
            Assert.NotNull(document.EditDateTime);
            Assert.Equal(9, document.EditUserMasterId);
            Assert.Equal(8, document.EntryUserMasterId);

            // View changes no stamp.
            GlobalRepository.SetEntryAddEdit(document, GlobalRepository.FormMode.View);
            Assert.Equal(9, document.EditUserMasterId);

            // Clearing puts the edit fields back to a null time, empty texts and zero ids.
            GlobalRepository.SetEntryEditNull(document);
            Assert.Null(document.EditDateTime);
            Assert.Equal(string.Empty, document.EditComputer);
            Assert.Equal(0, document.EditUserMasterId);
            Assert.Equal(string.Empty, document.EditVersion);
        }

        [Fact]
        public void TheLandedAmountAddsAndDeductsTheTaxesThatCount()
        {
            var items = new DataTable();
            items.Columns.Add("ItemAmount", typeof(decimal));
            foreach (int index in new[] { 1, 2, 3 })
            {
                DataColumn tax = items.Columns.Add("TaxAmount" + index, typeof(decimal));
                // Each tax column's ExtendedProperties mark it as added (A) or deducted (D) and as
                // counted toward the landed amount (Y) or not (N). Column 3 is N, so its 100 is
                // ignored.
                tax.ExtendedProperties["AddDeduction"] = index == 2 ? "D" : "A";
                tax.ExtendedProperties["CalculateLandedAmount"] = index == 3 ? "N" : "Y";
            }
            DataRow row = items.Rows.Add(400m, 20m, 5m, 100m);

            // 400 of 1000 gross takes 440 of the 1100 landed, plus 20 added and 5 deducted.
            Assert.Equal(455m, GlobalRepository.GetItemWiseLandedAmount(items, row, 1000m, 1100m));
            // A zero gross gives 0. A zero landed total gives back the bare item amount, 400,
            // without the taxes.
            Assert.Equal(0m, GlobalRepository.GetItemWiseLandedAmount(items, row, 0m, 1100m));
            Assert.Equal(400m, GlobalRepository.GetItemWiseLandedAmount(items, row, 1000m, 0m));

            // IsNegative is strict: a hundredth below zero counts, but zero does not.
            Assert.True(GlobalRepository.IsNegative(-0.01m));
            Assert.False(GlobalRepository.IsNegative(0m));
            // The later date comes first and the result counts days: the 11th minus the 1st gives
            // 10.
            Assert.Equal(10, GlobalRepository.DateDiff(new DateTime(2024, 3, 11), new DateTime(2024, 3, 1)));
            // Null becomes DBNull.Value for use in a data row, and any other value passes through
            // unchanged.
            Assert.Equal(DBNull.Value, GlobalRepository.CheckAndReturnDBNull(null));
            Assert.Equal(5, GlobalRepository.CheckAndReturnDBNull(5));
        }

        [Fact]
        public void ExpressionsAreHeldAsideAndPutBack()
        {
            var table = new DataTable();
            table.Columns.Add("Quantity", typeof(decimal));
            table.Columns.Add("Rate", typeof(decimal));
            table.Columns.Add("Amount", typeof(decimal), "Quantity * Rate");

            // GetExpressions returns each computed column's expression keyed by column name and
            // clears it from the column, so the column stops computing.
            Hashtable expressions = GlobalRepository.GetExpressions(table.Columns);
            Assert.Equal("Quantity * Rate", expressions["Amount"]);
            Assert.Equal(string.Empty, table.Columns["Amount"].Expression);
            table.Rows.Add(2m, 3m);
            // With its expression cleared, the column no longer computes, so the new row's Amount
            // is DBNull.
            Assert.Equal(DBNull.Value, table.Rows[0]["Amount"]);

            expressions["Missing"] = "Rate";
            // SetExpressions puts each expression back, and the existing row recomputes to 2 × 3 =
            // 6. A key that names no column is skipped rather than creating a column.
            GlobalRepository.SetExpressions(expressions, table.Columns);
            Assert.Equal(6m, table.Rows[0]["Amount"]);
            Assert.False(table.Columns.Contains("Missing"));
        }

        [Fact]
        public void PropertiesAreListedAndFillTheirCriteria()
        {
            var properties = new TransactionProperties { CompanyMasterId = 4, ReferenceNo = "O'Neil", DocumentDate = new DateTime(2024, 3, 9) };
            // Each property becomes a row holding its name, its value as text, its short type name
            // and a SerialNo counted from 1.
            DataTable listed = GlobalRepository.GetProperties(TypeDescriptor.GetProperties(properties), properties);
            DataRow company = listed.Select("Name = 'CompanyMasterId'").Single();
            Assert.Equal("4", company["Value"]);
            Assert.Equal("Decimal", company["Type"]);
            Assert.Equal(Enumerable.Range(1, listed.Rows.Count), listed.Rows.Cast<DataRow>().Select(r => (int)r["SerialNo"]));
            // A null property collection gives an empty table rather than an error.
            Assert.Equal(0, GlobalRepository.GetProperties(null, properties).Rows.Count);

#pragma warning disable CS0618
            // ReplaceCriteria is marked obsolete, hence the suppressed warning. A date becomes
            // quoted month-day-year text with dashes, and a text value is quoted with its
            // apostrophe doubled.
            Assert.Equal("Where D = '03-09-2024' And R = 'O''Neil'",
                GlobalRepository.ReplaceCriteria("Where D = <DOCUMENTDATE> And R = <REFERENCENO>", properties));
            // A number is inserted without quotes.
            Assert.Equal("Where C = 4", GlobalRepository.ReplaceCriteria("Where C = <COMPANYMASTERID>", properties));
            // The rate selection placeholder is not handled and throws.
            Assert.Throws<NotImplementedException>(() => GlobalRepository.ReplaceCriteria("<RATESELECTION>", properties));
#pragma warning restore CS0618
        }

        [Fact]
        public void TheLastSelectionIsKeptOnePerForm()
        {
            GlobalRepository.GenerateLastSelectedTable();
            // The last selection table is shared static state, so any row for form 301 left by
            // another test is removed first.
            GlobalRepository.RemoveLastSelectedData(301);
            Assert.Null(GlobalRepository.ChecksFormIdExistsInLastTable(301));

            var properties = new TransactionProperties { CompanyMasterId = 2, GodownName = "Main", WeighbridgeSetupId = 6 };
            // Inserting without a form id keeps the godown but stores no weighbridge id.
            GlobalRepository.InsertDataInLastSelectedTable(properties, 301);
            Assert.Equal("Main", GlobalRepository.ChecksFormIdExistsInLastTable(301)["GodownName"]);
            Assert.Equal(DBNull.Value, GlobalRepository.ChecksFormIdExistsInLastTable(301)["WeighbridgeSetupId"]);

            properties.GodownName = "Yard";
            GlobalRepository.GenerateLastSelectedTable();
            // Passing the AutoProduction form id also stores the weighbridge id. Afterwards
            // exactly one row is left for form 301, holding the newer godown.
            GlobalRepository.InsertDataInLastSelectedTable(properties, 301, (short)GlobalRepository.FormId.AutoProduction);
            DataRow row = GlobalRepository.ChecksFormIdExistsInLastTable(301);
            Assert.Equal("Yard", row["GodownName"]);
            Assert.Equal(6m, row["WeighbridgeSetupId"]);
            Assert.Equal(1, row.Table.Select("FormId = 301").Length);

            // Removing the form's row makes the lookup return null again.
            GlobalRepository.RemoveLastSelectedData(301);
            Assert.Null(GlobalRepository.ChecksFormIdExistsInLastTable(301));
        }

        [Fact]
        public void TheWeighbridgeTextLosesItsOmittedCharactersAndSplitsIntoReadings()
        {
            // The test expects each listed character to be removed, with line breaks, spaces and
            // other letters acting as separators and empty pieces dropped, so only the digit runs
            // remain.
            Assert.Equal(new[] { "1234", "1240" }, GlobalRepository.GetOmitCharacterWeightBridge("K,G", "KG1234\r\nG1240 "));
            Assert.Equal(new[] { "12", "34" }, GlobalRepository.GetOmitCharacterWeightBridge(string.Empty, "12s34z"));
            // Splitting the text leaves FinalWeight at 0.
            Assert.Equal(0m, GlobalRepository.FinalWeight);
        }

        [Fact]
        public void ALogLineIsAppendedWhenTheConfigAsksForIt()
        {
            string folder = Path.Combine(NewFolder(), "Logs");
            // The Logs folder does not exist yet, so the first write must create it. Each call
            // appends, so both lines are present, with the first before the second.
            GlobalRepository.WriteCommanLog(folder, "Service.log", "first run");
            GlobalRepository.WriteCommanLog(folder, "Service.log", "second run");
            string log = File.ReadAllText(Path.Combine(folder, "Service.log"));
            Assert.True(log.IndexOf("first run") < log.IndexOf("second run"), log);
        }

        [Fact]
        public void AnImageBecomesBytesAndComesBack()
        {
            string file = Path.Combine(NewFolder(), "logo.png");
            using (var bitmap = new Bitmap(4, 3))
            {
                bitmap.SetPixel(1, 2, Color.Red);
                bitmap.Save(file, ImageFormat.Png);
            }

            using (Image image = GlobalRepository.GetImageFromFile(file))
            {
                // Converting keeps the PNG format, so the bytes begin with the PNG file signature.
                byte[] bytes = GlobalRepository.ImageToByteArray(image);
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, bytes.Take(4));
                using (var back = (Bitmap)GlobalRepository.ByteArrayToImage(bytes))
                {
                    // Decoding the bytes must give back the same size and the red pixel in its
                    // place.
                    Assert.Equal(new Size(4, 3), back.Size);
                    Assert.Equal(Color.Red.ToArgb(), back.GetPixel(1, 2).ToArgb());
                }
            }
        }
    }
}
