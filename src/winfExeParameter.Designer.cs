using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace VellaNo.Global
{
    partial class winfExeParameter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.TableLayoutPanel tabMain;
        private System.Windows.Forms.TableLayoutPanel tabChild;
        private System.Windows.Forms.CheckBox chkApplyToAll;
        private System.Windows.Forms.Button btnOk;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tabMain = new System.Windows.Forms.TableLayoutPanel();
            tabChild = new System.Windows.Forms.TableLayoutPanel();
            chkApplyToAll = new System.Windows.Forms.CheckBox();
            btnOk = new System.Windows.Forms.Button();
            tabMain.SuspendLayout();
            SuspendLayout();
            // 
            // tabMain
            // 
            tabMain.ColumnCount = 2;
            tabMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.9845f));
            tabMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.0155f));
            tabMain.Controls.Add(tabChild, 0, 0);
            tabMain.Controls.Add(chkApplyToAll, 0, 1);
            tabMain.Controls.Add(btnOk, 1, 1);
            tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tabMain.Location = new System.Drawing.Point(0, 0);
            tabMain.Name = "tabMain";
            tabMain.RowCount = 2;
            tabMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 84.46602f));
            tabMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.53398f));
            tabMain.Size = new System.Drawing.Size(551, 219);
            tabMain.TabIndex = 1;
            // 
            // tabChild
            // 
            tabChild.AutoScroll = true;
            tabChild.ColumnCount = 2;
            tabMain.SetColumnSpan(tabChild, 2);
            tabChild.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.84461f));
            tabChild.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.15539f));
            tabChild.Dock = System.Windows.Forms.DockStyle.Fill;
            tabChild.Location = new Point(3, 3);
            tabChild.Name = "tabChild";
            tabChild.RowCount = 1;
            tabChild.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tabChild.Size = new System.Drawing.Size(545, 178);
            tabChild.TabIndex = 2;
            // 
            // chkApplyToAll
            // 
            chkApplyToAll.AutoSize = true;
            chkApplyToAll.Location = new System.Drawing.Point(3, 187);
            chkApplyToAll.Name = "chkApplyToAll";
            chkApplyToAll.Size = new Size(133, 29);
            chkApplyToAll.Dock = DockStyle.Left;
            chkApplyToAll.TabIndex = 3;
            chkApplyToAll.Text = "&Apply To ALL Records";
            chkApplyToAll.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(473, 187);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 29);
            btnOk.Dock = DockStyle.Right;
            btnOk.TabIndex = 4;
            btnOk.Text = "&Ok";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // winfExeParameter
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(551, 219);
            ControlBox = false;
            Controls.Add(this.tabMain);
            Name = "winfExeParameter";
            Text = "Exe Parameters";
            tabMain.ResumeLayout(false);
            tabMain.PerformLayout();
            ResumeLayout(false);

        }

       

        #endregion
    }
}
