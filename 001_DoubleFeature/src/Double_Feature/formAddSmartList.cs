/*
 * Edits a smart list's name and its criteria, shown as a column of rows, then turns the rows into
 * one criteria string and saves it through DB. After a successful save it has the owning main
 * window refill its tree. The constructor either splits stored criteria back into one row per rule
 * or starts with a single blank row, and each row's + and - buttons insert a row after it or
 * remove it. Accept maps each row's selected indexes through the three static arrays, so those
 * arrays must stay in step with the rows' combo boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Presentation;

namespace Double_Feature
{
    /// <summary>
    /// Adds a smart list, or edits one, from rows of criteria. Each row is stored as
    /// "field|condition|value|operator" and the rows are joined by ';', the form
    /// Smartlist.ParseSmartListCriteria reads.
    /// </summary>
    public class formAddSmartList : Form
    {
        /// <summary>
        /// In the order SmartlistCriteriaField fills its lists, so a row's selected indexes pick
        /// the stored words.
        /// </summary>
        private static readonly string[] Fields = { "movie_title", "movie_director", "movie_year", "movie_genre" };
        /// <summary>
        /// Indexed by each row's condition and operator selections, in the same way as Fields.
        /// </summary>
        private static readonly string[] Conditions = { "LIKE", "NOT LIKE", "=", "!=" };
        private static readonly string[] Operators = { "AND", "OR" };

        private DB db = new DB();
        private bool editmode;
        /// <summary>
        /// Accept writes the new name and criteria onto this same object before saving, so the
        /// caller's instance changes even when the save fails.
        /// </summary>
        private Smartlist smartlist;

        /// <summary>
        /// A new smart list starts with id 0 and an empty name and criteria.
        /// </summary>
        public formAddSmartList()
            : this(false, new Smartlist(0, "", ""))
        {
        }

        /// <summary>
        /// In edit mode the smart list's own rows are shown, and Accept saves over it.
        /// </summary>
        public formAddSmartList(bool edit, Smartlist _smartlist)
        {
            editmode = edit;
            smartlist = _smartlist;
            InitializeComponent();

            textBoxName.Text = smartlist.Name;
            if (editmode)
            {
                labelMainInstructions.Text = "Edit smart list";
                // For example, "movie_title|LIKE|Alien|AND;movie_year|=|1979|OR" gives two rows,
                // each appended at the end so they keep their stored order. A rule with fewer than
                // four parts throws.
                foreach (string rule in smartlist.Criteria.Split(';'))
                {
                    string[] parts = rule.Split('|');
                    AddCriteriaField(new SmartlistCriteriaField(parts[0], parts[1], parts[2], parts[3]), flowLayoutPanelCriteria.Controls.Count);
                }
            }
            else
                AddCriteriaField(new SmartlistCriteriaField(), 0);
        }

        private void AddCriteriaField(SmartlistCriteriaField field, int index)
        {
            field.buttonAdd.Click += new EventHandler(this.criteriaFieldButtonAdd_Click);
            field.buttonRemove.Click += new EventHandler(this.criteriaFieldButtonRemove_Click);
            flowLayoutPanelCriteria.Controls.Add(field);
            // The child index sets both where the row shows and the order in which Accept reads
            // the rows.
            flowLayoutPanelCriteria.Controls.SetChildIndex(field, index);
        }

        private void criteriaFieldButtonAdd_Click(object sender, EventArgs e)
        {
            // The new row goes right after the row whose + was pressed.
            Control field = ((Button)sender).Parent;
            // Pressing + on the second of three rows (index 1) puts the new row at index 2.
            AddCriteriaField(new SmartlistCriteriaField(), flowLayoutPanelCriteria.Controls.GetChildIndex(field) + 1);
        }

        private void criteriaFieldButtonRemove_Click(object sender, EventArgs e)
        {
            // The last row stays, so a smart list always has one criterion at least.
            if (flowLayoutPanelCriteria.Controls.Count > 1)
            {
                Control field = ((Button)sender).Parent;
                flowLayoutPanelCriteria.Controls.Remove(field);
                // A removed row is disposed, since it no longer belongs to any container.
                field.Dispose();
            }
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            if (textBoxName.Text.Trim() == "")
            {
                MessageBox.Show("You need put a name to the smart list", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            string[] rules = new string[flowLayoutPanelCriteria.Controls.Count];
            for (int i = 0; i < rules.Length; i++)
            {
                SmartlistCriteriaField field = (SmartlistCriteriaField)flowLayoutPanelCriteria.Controls[i];
                // Selected indexes 2, 2 and 0 with the value 1979 give "movie_year|=|1979|AND".
                rules[i] = Fields[field.comboBoxField.SelectedIndex] + "|" + Conditions[field.comboBoxCriteria.SelectedIndex] + "|" + field.textBoxValue.Text + "|" + Operators[field.comboBoxOperator.SelectedIndex];
            }
            smartlist.Name = textBoxName.Text.Trim();
            smartlist.Criteria = String.Join(";", rules);

            // A failed save keeps the dialog open.
            if (editmode ? db.EditSmartList(smartlist) : db.AddSmartList(smartlist))
            {
                // Either older main window shows the smart lists in its tree.
                if (Owner is formMain)
                    ((formMain)Owner).FillTreeView(false, true);
                else if (Owner is frmPrincipal)
                    ((frmPrincipal)Owner).FillTreeView(false, true);
                Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.ComponentModel.IContainer components = null;
        private Label labelMainInstructions;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelCriteria;
        private FlowLayoutPanel flowLayoutPanelCriteria;
        private Footer footer1;
        private Button buttonAccept;
        private Button buttonCancel;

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
            this.labelName = new Label();
            this.textBoxName = new TextBox();
            this.labelCriteria = new Label();
            this.flowLayoutPanelCriteria = new FlowLayoutPanel();
            this.buttonAccept = new Button();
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
            this.labelMainInstructions.Size = new Size(118, 21);
            this.labelMainInstructions.TabIndex = 0;
            this.labelMainInstructions.Text = "New smart list";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new Point(13, 42);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(42, 15);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxName.Location = new Point(16, 60);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new Size(606, 23);
            this.textBoxName.TabIndex = 2;
            // 
            // labelCriteria
            // 
            this.labelCriteria.AutoSize = true;
            this.labelCriteria.Location = new Point(13, 94);
            this.labelCriteria.Name = "labelCriteria";
            this.labelCriteria.Size = new Size(50, 15);
            this.labelCriteria.TabIndex = 3;
            this.labelCriteria.Text = "Criteria:";
            // 
            // flowLayoutPanelCriteria
            // 
            this.flowLayoutPanelCriteria.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanelCriteria.AutoScroll = true;
            this.flowLayoutPanelCriteria.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanelCriteria.Location = new Point(16, 112);
            this.flowLayoutPanelCriteria.Name = "flowLayoutPanelCriteria";
            this.flowLayoutPanelCriteria.Size = new Size(606, 150);
            this.flowLayoutPanelCriteria.TabIndex = 4;
            this.flowLayoutPanelCriteria.WrapContents = false;
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccept.Location = new Point(484, 12);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new Size(66, 23);
            this.buttonAccept.TabIndex = 0;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(556, 12);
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
            this.footer1.Controls.Add(this.buttonAccept);
            this.footer1.Controls.Add(this.buttonCancel);
            this.footer1.Dock = DockStyle.Bottom;
            this.footer1.Location = new Point(0, 276);
            this.footer1.Name = "footer1";
            this.footer1.Size = new Size(634, 46);
            this.footer1.TabIndex = 5;
            // 
            // formAddSmartList
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(634, 322);
            this.Controls.Add(this.flowLayoutPanelCriteria);
            this.Controls.Add(this.labelCriteria);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.footer1);
            this.Controls.Add(this.labelMainInstructions);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formAddSmartList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Smart list";
            this.footer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
