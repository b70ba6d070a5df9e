namespace Presentation
{
    partial class TaskDialogUpgradeDatabase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelMainInstructions = new System.Windows.Forms.Label();
            this.labelSecondaryInstructions = new System.Windows.Forms.Label();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.footer1 = new Footer();
            this.checkBoxCloseIfSuccess = new System.Windows.Forms.CheckBox();
            this.footer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMainInstructions
            // 
            this.labelMainInstructions.AutoSize = true;
            this.labelMainInstructions.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelMainInstructions.ForeColor = System.Drawing.Color.FromArgb(0, 51, 153);
            this.labelMainInstructions.Location = new System.Drawing.Point(12, 9);
            this.labelMainInstructions.Name = "labelMainInstructions";
            this.labelMainInstructions.Size = new System.Drawing.Size(138, 21);
            this.labelMainInstructions.TabIndex = 3;
            this.labelMainInstructions.Text = "Upgrade Database";
            // 
            // labelSecondaryInstructions
            // 
            this.labelSecondaryInstructions.AutoSize = true;
            this.labelSecondaryInstructions.Location = new System.Drawing.Point(13, 42);
            this.labelSecondaryInstructions.Name = "labelSecondaryInstructions";
            this.labelSecondaryInstructions.Size = new System.Drawing.Size(289, 30);
            this.labelSecondaryInstructions.TabIndex = 5;
            this.labelSecondaryInstructions.Text = "This new version needs reorganize some of your data.\r\nDon't worry, it will be automagically.";
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(16, 84);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(366, 236);
            this.textBoxLog.TabIndex = 6;
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccept.Location = new System.Drawing.Point(316, 12);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(66, 23);
            this.buttonAccept.TabIndex = 3;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // footer1
            // 
            this.footer1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.footer1.Controls.Add(this.checkBoxCloseIfSuccess);
            this.footer1.Controls.Add(this.buttonAccept);
            this.footer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footer1.Location = new System.Drawing.Point(0, 326);
            this.footer1.Name = "footer1";
            this.footer1.Size = new System.Drawing.Size(394, 46);
            this.footer1.TabIndex = 4;
            // 
            // checkBoxCloseIfSuccess
            // 
            this.checkBoxCloseIfSuccess.AutoSize = true;
            this.checkBoxCloseIfSuccess.Checked = true;
            this.checkBoxCloseIfSuccess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCloseIfSuccess.Location = new System.Drawing.Point(12, 15);
            this.checkBoxCloseIfSuccess.Name = "checkBoxCloseIfSuccess";
            this.checkBoxCloseIfSuccess.Size = new System.Drawing.Size(108, 19);
            this.checkBoxCloseIfSuccess.TabIndex = 4;
            this.checkBoxCloseIfSuccess.Text = "Close if success";
            this.checkBoxCloseIfSuccess.UseVisualStyleBackColor = true;
            // 
            // TaskDialogUpgradeDatabase
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(394, 372);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.labelSecondaryInstructions);
            this.Controls.Add(this.footer1);
            this.Controls.Add(this.labelMainInstructions);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskDialogUpgradeDatabase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upgrade Database";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TaskDialogUpgradeDatabase_FormClosing);
            this.footer1.ResumeLayout(false);
            this.footer1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelMainInstructions;
        private Footer footer1;
        private System.Windows.Forms.Button buttonAccept;
        private System.Windows.Forms.Label labelSecondaryInstructions;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.CheckBox checkBoxCloseIfSuccess;
    }
}
