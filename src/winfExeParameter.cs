/*
 * Shows a dialog with one labelled text box per comma-separated parameter name and collects the
 * typed values. The constructor builds the rows. The Ok button first checks that every box is
 * filled, then stores each value in ParamValues under its parameter name, adds the apply-to-all
 * check box state and closes the form. Both validation and collection split the list kept in
 * _parameters again to find the boxes by name.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace VellaNo.Global
{
    public partial class winfExeParameter : Form
    {
        String _parameters = String.Empty;
        /// <summary>
        /// Values are written into this table in place, so entries a caller put there through
        /// ParamValues remain unless a parameter of the same name overwrites them.
        /// </summary>
        Hashtable _paramValues = new Hashtable();

        /// <summary>
        /// Cells per row of tabChild. Each parameter fills two cells, a label and a box, so every
        /// parameter gets its own row.
        /// </summary>
        int maxColumn = 2;
        public winfExeParameter()
        {
            InitializeComponent();
        }

        public winfExeParameter(Int16 formId, String parameaters, String tableType)
        {
            try
            {
                InitializeComponent();
                // tableType is compared with the names H and D of ExeConfigTableType; any other
                // value, null included, titles the form as Batch.
                string headerDetail = tableType == GlobalRepository.ExeConfigTableType.H.ToString() ? "Header" : tableType == GlobalRepository.ExeConfigTableType.D.ToString() ? "Detail" : "Batch";

                this.Text = headerDetail + " Exe Paramaters";


                // A null or empty list leaves tabChild without parameter rows and _parameters
                // empty.
                if (parameaters != null && parameaters != String.Empty)
                {
                    _parameters = parameaters;
                    tabChild.AutoSize = true;
                    int row = 0;
                    int column = 0;
                    // Entries are not trimmed, so "A, B" yields the boxes "txtA" and "txt B".
                    // Validation and collection split the same string, so the names still match.
                    string[] parms = parameaters.Split(',');


                    foreach (string param in parms)
                    {
                        Label lbl = new Label();
                        lbl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                        lbl.AutoSize = true;
                        lbl.Name = "lbl" + param;
                        lbl.Text = param;
                        lbl.Dock = System.Windows.Forms.DockStyle.Fill;
                        tabChild.Controls.Add(lbl, column, row);
                        column = column + 1;

                        TextBox txtBox = new TextBox();
                        txtBox.Name = "txt" + param;
                        txtBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                        txtBox.Dock = System.Windows.Forms.DockStyle.Fill;

                        txtBox.Size = new System.Drawing.Size(300, 20);
                        tabChild.Controls.Add(txtBox, column, row);
                        column = column + 1;

                        if (column >= maxColumn)
                        {
                            row = row + 1;
                            column = 0;
                        }

                    }


                    // Because of that, column is always 0 here, so one blank label is always
                    // added after the last parameter.
                    if (column == 0)
                    {
                        AddExtraLabel(column, row, 1);
                    }

                }
            }
            catch (Exception)
            {
            }

        }

        public Hashtable ParamValues
        {
            get { return _paramValues; }
            set { _paramValues = value; }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The form closes only when every box holds text; otherwise it stays open after
                // the message, and with ControlBox off Ok is the way to leave it.
                if (ValidateMandatoryParams())
                {
                    SetParamValues();
                    this.Close();
                }

            }
            catch (Exception)
            {
                throw;
            }


        }

        private void AddExtraLabel(int column, int row, int totalCount)
        {
            try
            {
                for (int i = 1; i <= totalCount; i++)
                {
                    Label lbl = new Label();
                    lbl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                    lbl.AutoSize = true;
                    lbl.Name = i.ToString();
                    lbl.Dock = System.Windows.Forms.DockStyle.Fill;
                    tabChild.Controls.Add(lbl, column, row);
                    column = column + 1;


                    if (column >= maxColumn)
                    {
                        row = row + 1;
                        column = 0;
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private bool ValidateMandatoryParams()
        {
            try
            {
                string[] parms = _parameters.Split(',');

                foreach (string param in parms)
                {
                    // Find searches nested containers because the boxes sit inside tabChild, not
                    // directly on the form; with duplicate names the first match is used.
                    if (this.Controls.Find("txt" + param, true).Length > 0)
                    {
                        if (string.IsNullOrEmpty(this.Controls.Find("txt" + param, true)[0].Text))
                        {
                            // Validation stops at the first empty box, and surrounding double
                            // quotes are stripped from the name only in the message.
                            MessageBox.Show("Please enter value for " + param.Trim('"'), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }


                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }

        }
        private void SetParamValues()
        {

            try
            {
                string[] parms = _parameters.Split(',');

                foreach (string param in parms)
                {
                    if (this.Controls.Find("txt" + param, true).Length > 0)
                    {
                        // Values are stored as strings keyed by the untrimmed parameter name.
                        _paramValues[param] = this.Controls.Find("txt" + param, true)[0].Text;
                    }


                }
                ParamValues = _paramValues;
                // Indexed like the values above, so a table that already holds "IsApplyToAll" takes the new value.
                ParamValues["IsApplyToAll"] = chkApplyToAll.Checked;
            }
            catch (Exception)
            {
                throw;
            }

        }
    }
}
