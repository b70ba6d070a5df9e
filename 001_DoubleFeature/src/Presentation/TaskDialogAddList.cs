/*
 * Dialog that asks for a list name and saves a new MovieList through ListBL. Add rejects a blank
 * name. On a successful save it shows a message and returns OK. When the name is blank or the save
 * fails, it clears the closing flag. FormClosing then reads that flag to decide whether a pending
 * close should be cancelled.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Logic;

namespace Presentation
{
    public class TaskDialogAddList : Form
    {
        /// <summary>
        /// True lets a close go ahead; Add sets it to false when the name is blank or Save fails.
        /// </summary>
        private bool closing = true;
        /// <summary>
        /// Callers may replace this through List before Add runs. Its Name is always overwritten
        /// from the text box.
        /// </summary>
        private MovieList list = new MovieList();

        public MovieList List
        {
            get { return list; }
            set { list = value; }
        }

        
        public TaskDialogAddList()
        {
            InitializeComponent();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button a DialogResult of Cancel, so the dialog closes
            // either way.
            DialogResult = DialogResult.Cancel;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as blank.
            if (textBoxName.Text.Trim() != "")
            {
                list.Name = textBoxName.Text.Trim();
                ListBL bl = new ListBL();

                // If Save returns false, no message is shown here and the dialog stays open.
                if (bl.Save(list))
                {
                    MessageBox.Show("The list was added successfully", "Add list", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.OK;
                    closing = true;
                }
                else closing = false;
            }
            else
            {
                MessageBox.Show("You need put a name to the list", "Add list", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                closing = false;
            }
        }

        /// <summary>
        /// Cancels a close that would otherwise end the dialog after a failed Add. Add does not
        /// close the dialog itself, so the user's Cancel, Escape or close box is never blocked.
        /// </summary>
        private void TaskDialogAddList_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!closing && DialogResult == DialogResult.OK)
            {
                // The flag is reset so that the next close attempt is let through.
                closing = true;
                e.Cancel = true;
            }
        }

        private System.ComponentModel.IContainer components = null;
        private Label labelMainInstructions;
        private Footer footer1;
        private Button buttonCancel;
        private Button buttonAdd;
        private Label labelSecondaryInstructions;
        private TextBox textBoxName;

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
            this.labelMainInstructions = new Label();
            this.labelSecondaryInstructions = new Label();
            this.textBoxName = new TextBox();
            this.buttonAdd = new Button();
            this.buttonCancel = new Button();
            this.footer1 = new Footer();
            this.footer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMainInstructions
            // 
            this.labelMainInstructions.AutoSize = true;
            this.labelMainInstructions.Font = new Font("Segoe UI", 12F);
            this.labelMainInstructions.ForeColor = Color.FromArgb(0, 51, 153);
            this.labelMainInstructions.Location = new Point(12, 9);
            this.labelMainInstructions.Name = "labelMainInstructions";
            this.labelMainInstructions.Size = new Size(62, 21);
            this.labelMainInstructions.TabIndex = 2;
            this.labelMainInstructions.Text = "Add list";
            // 
            // labelSecondaryInstructions
            // 
            this.labelSecondaryInstructions.AutoSize = true;
            this.labelSecondaryInstructions.Location = new Point(13, 42);
            this.labelSecondaryInstructions.Name = "labelSecondaryInstructions";
            this.labelSecondaryInstructions.Size = new Size(42, 15);
            this.labelSecondaryInstructions.TabIndex = 4;
            this.labelSecondaryInstructions.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxName.Location = new Point(16, 60);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(366, 23);
            this.textBoxName.TabIndex = 5;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAdd.Location = new Point(244, 12);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(66, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(316, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(66, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // footer1
            // 
            this.footer1.BackColor = Color.FromArgb(240, 240, 240);
            this.footer1.Controls.Add(this.buttonAdd);
            this.footer1.Controls.Add(this.buttonCancel);
            this.footer1.Dock = DockStyle.Bottom;
            this.footer1.Location = new Point(0, 106);
            this.footer1.Name = "footer1";
            this.footer1.Size = new Size(394, 46);
            this.footer1.TabIndex = 3;
            // 
            // TaskDialogAddList
            // 
            this.AcceptButton = this.buttonAdd;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(394, 152);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelSecondaryInstructions);
            this.Controls.Add(this.footer1);
            this.Controls.Add(this.labelMainInstructions);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskDialogAddList";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add List";
            this.FormClosing += new FormClosingEventHandler(this.TaskDialogAddList_FormClosing);
            this.footer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
