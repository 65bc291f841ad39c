/*
 * Tests the library's modal dialogs by answering them. Each test passes the call that opens a
 * dialog to Dialogs.Answer, with one answer per form, in the order the forms appear. The answers
 * run inside the call's modal loop, so they only copy what they see into locals, and the asserts
 * run after the call has returned.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VellaNo.Business.Entitites;
using Xunit;

namespace VellaNo.Global.Tests
{
    public class DialogTests
    {
        [Fact]
        public void TheExeParametersAreTakenOnlyWhenEveryBoxIsFilled()
        {
            string title = null, messageTitle = null;
            bool openAfterMessage = false;
            int valuesAfterMessage = -1;
            // Uses form id 1, the two parameter names and table type H; the Find calls rely on
            // each name having a text box named txt plus that name.
            var dialog = new winfExeParameter(1, "FromDate,ToDate", "H");
            Dialogs.Answer(() => dialog.ShowDialog(),
                form =>
                {
                    title = form.Text;
                    Dialogs.Find<TextBox>(form, "txtFromDate").Text = "01/04/2024";
                    // Only the first box is filled, so OK must be refused with a message box,
                    // which the second answer closes.
                    Dialogs.Find<Button>(form, "btnOk").PerformClick();
                },
                message =>
                {
                    messageTitle = message.Text;
                    Dialogs.Click(message, "OK");
                },
                form =>
                {
                    // The third answer must get the same form, still showing and with no stored
                    // values, so a refused OK keeps nothing.
                    openAfterMessage = form == dialog && form.Visible;
                    valuesAfterMessage = dialog.ParamValues.Count;
                    Dialogs.Find<TextBox>(form, "txtToDate").Text = "31/03/2025";
                    Dialogs.Find<CheckBox>(form, "chkApplyToAll").Checked = true;
                    // With both boxes filled, OK stores each value under its name and the checkbox
                    // under IsApplyToAll, then closes the form.
                    Dialogs.Find<Button>(form, "btnOk").PerformClick();
                });

            Assert.Equal("Header Exe Paramaters", title);
            Assert.NotNull(messageTitle);
            Assert.True(openAfterMessage);
            Assert.Equal(0, valuesAfterMessage);
            Assert.False(dialog.Visible);
            Assert.Equal("01/04/2024", dialog.ParamValues["FromDate"]);
            Assert.Equal("31/03/2025", dialog.ParamValues["ToDate"]);
            Assert.Equal(true, dialog.ParamValues["IsApplyToAll"]);
            // Table type D gives the detail title instead.
            Assert.Equal("Detail Exe Paramaters", new winfExeParameter(1, "A", "D").Text);
        }

        [Fact]
        public void AnAmountOverItsLimitGoesOnOnlyWhenTheUserSaysYes()
        {
            // With the first argument true, the message asks Yes or No and the answer becomes the
            // result.
            Assert.False(Dialogs.Answer(() => GlobalRepository.AmountRistrictionShowMessage(true, "Credit limit", "Ravi Traders", "1500"),
                message => Dialogs.Click(message, "No")));
            Assert.True(Dialogs.Answer(() => GlobalRepository.AmountRistrictionShowMessage(true, "Credit limit", "Ravi Traders", "1500"),
                message => Dialogs.Click(message, "Yes")));

            bool told = false;
            // With false, the message only informs: it has one OK button, and the call still
            // returns true.
            Assert.True(Dialogs.Answer(() => GlobalRepository.AmountRistrictionShowMessage(false, "Credit limit", "Ravi Traders", "1500"),
                message => { told = true; Dialogs.Click(message, "OK"); }));
            Assert.True(told);
        }

        [Fact]
        public void APartyWithoutAFilledTaxFieldIsRefusedWithAMessage()
        {
            var fields = new DataTable();
            fields.Columns.Add("FieldName", typeof(string));
            // AccountName is the only required field. A party passes only when that property is
            // non-empty, and each refusal shows one message, which the shared answer counts.
            DataRow[] rows = { fields.Rows.Add("AccountName") };
            int messages = 0;
            Action<Form> answer = message => { messages++; Dialogs.Click(message, "OK"); };

            Assert.True(Dialogs.Answer(() => GlobalRepository.CheckTaxMasterFieldValues(new AccountMaster { AccountName = "Ravi Traders" }, rows), answer));
            Assert.Equal(0, messages);
            // Both an empty string and a null count as unfilled.
            Assert.False(Dialogs.Answer(() => GlobalRepository.CheckTaxMasterFieldValues(new AccountMaster(), rows), answer));
            Assert.Equal(1, messages);
            Assert.False(Dialogs.Answer(() => GlobalRepository.CheckTaxMasterFieldValues(new AccountMaster { AccountName = null }, rows), answer));
            Assert.Equal(2, messages);
        }

        [Fact]
        public void TheChosenFileOrFolderComesBack()
        {
            string file = Path.Combine(GlobalRepositoryTests.NewFolder(), "chosen.txt");
            File.WriteAllText(file, "chosen");
            Assert.Equal(file, Dialogs.Answer(() => GlobalRepository.GetFilePath("Text files|*.txt", false),
                picker =>
                {
                    // The combo box with empty text is taken as the file name box; typing the full
                    // path into it and clicking Open returns that path.
                    picker.Controls.OfType<ComboBox>().Single(box => box.Text == string.Empty).Text = file;
                    Dialogs.Click(picker, "Open");
                }));

            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Dialogs.Answer(() => GlobalRepository.GetFolderPath(false),
                picker =>
                {
                    TreeView folders = picker.Controls.OfType<TreeView>().Single();
                    // Choosing the Personal node under the first root and clicking OK must return
                    // the Personal special folder's path.
                    folders.SelectedNode = folders.Nodes[0].Nodes.Cast<TreeNode>().Single(node => node.Text == "Personal");
                    Dialogs.Click(picker, "OK");
                }));
        }
    }
}
