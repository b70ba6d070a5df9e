/*
 * Builds a smartlist from a name and a column of criteria rows, then saves it through SmartlistBL.
 * Each row is a SmartlistCriteriaField whose add and remove buttons are wired to this form's
 * handlers, so rows can be inserted after any row or removed until one is left. On Add, the rows
 * are read top to bottom into the smartlist's Criteria, and genre names become genre ids.
 * SetStringCriteria is then called, followed by Save, and only a successful save closes the dialog
 * with OK.
 */
using Entities;
using System;
using System.Drawing;
using System.Windows.Forms;
using Logic;

namespace Presentation
{
    public class TaskDialogAddSmartlist : Form
    {
        /// <summary>
        /// One smartlist object serves the whole dialog. Its Criteria are cleared on every Add
        /// click, so a failed save followed by a retry does not pile up rows from the earlier
        /// attempt.
        /// </summary>
        private Smartlist smartlist = new Smartlist();

        public TaskDialogAddSmartlist()
        {
            InitializeComponent();
            // A smartlist starts with one criteria row.
            AddCriteriaField(0);
        }

        /// <summary>
        /// Puts a new criteria row at the given position. The row fills its lists when it loads,
        /// so its texts are only there once the dialog is shown.
        /// </summary>
        private void AddCriteriaField(int index)
        {
            Double_Feature.SmartlistCriteriaField field = new Double_Feature.SmartlistCriteriaField();
            field.buttonAdd.Click += new EventHandler(this.criteriaFieldButtonAdd_Click);
            field.buttonRemove.Click += new EventHandler(this.criteriaFieldButtonRemove_Click);
            flowLayoutPanelCriteria.Controls.Add(field);
            // Controls.Add appends at the end, and SetChildIndex then moves the row to index. The
            // top-down panel lays rows out in child order, so with rows A, B, C an index of 2 puts
            // the new row between B and C.
            flowLayoutPanelCriteria.Controls.SetChildIndex(field, index);
        }

        private void criteriaFieldButtonAdd_Click(object sender, EventArgs e)
        {
            // The new row goes right after the row whose + was pressed.
            Control field = ((Button)sender).Parent;
            // Example: + on the first row (child index 0) inserts at 1, which pushes the old
            // second row down one place.
            AddCriteriaField(flowLayoutPanelCriteria.Controls.GetChildIndex(field) + 1);
        }

        private void criteriaFieldButtonRemove_Click(object sender, EventArgs e)
        {
            // The last row stays, so a smartlist always has one criterion at least.
            if (flowLayoutPanelCriteria.Controls.Count > 1)
            {
                Control field = ((Button)sender).Parent;
                // Remove only detaches the row from the panel. Dispose then releases it together
                // with its child controls and their handlers on this form.
                flowLayoutPanelCriteria.Controls.Remove(field);
                field.Dispose();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty and brings up the warning instead.
            if (textBoxName.Text.Trim() != "")
            {
                smartlist.Name = textBoxName.Text.Trim();

                // The rows show the labels SetStringCriteria reads ("Title", "contains", "AND"...),
                // so their texts are taken as they are, in the order of the rows.
                smartlist.Criteria.Clear();
                // The loop casts every child of the panel, so the panel must hold only criteria
                // rows; any other control would throw here.
                foreach (Double_Feature.SmartlistCriteriaField field in flowLayoutPanelCriteria.Controls)
                {
                    Criterion criterion = new Criterion();
                    criterion.Field = field.comboBoxField.Text;
                    criterion.Condition = field.comboBoxCriteria.Text;
                    criterion.Value = field.textBoxValue.Text;
                    // Movies are linked to genres by id, which is what the criteria SQL compares,
                    // so a genre row keeps the id of the genre it names.
                    if (criterion.Field == "Genre")
                    {
                        Genre genre = new GenreBL().GetByName(criterion.Value.Trim());
                        // A genre name not in the catalogue leaves the typed text as the value.
                        if (genre != null)
                            criterion.Value = genre.Id.ToString();
                    }
                    criterion.Operator = field.comboBoxOperator.Text;
                    smartlist.Criteria.Add(criterion);
                }

                SmartlistBL bl = new SmartlistBL();
                // Called once Criteria holds every row, and before Save.
                bl.SetStringCriteria(smartlist);

                // When Save returns false, no message is shown and the dialog stays open with its
                // rows, so the user can press Add again.
                if (bl.Save(smartlist))
                {
                    MessageBox.Show("The smartlist was added successfully", "Add smartlist", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                MessageBox.Show("You need put a name to the smartlist", "Add smartlist", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private System.ComponentModel.IContainer components = null;
        private Label labelMainInstructions;
        private Footer footer1;
        private Button buttonCancel;
        private Button buttonAdd;
        private Label labelSecondaryInstructions;
        private TextBox textBoxName;
        private Label labelCriteria;
        private FlowLayoutPanel flowLayoutPanelCriteria;

        /// <summary>
        /// Frees the designer's component container when there is one; the base Form disposes the
        /// child controls.
        /// </summary>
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
            this.labelCriteria = new Label();
            this.flowLayoutPanelCriteria = new FlowLayoutPanel();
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
            this.labelMainInstructions.Size = new Size(106, 21);
            this.labelMainInstructions.TabIndex = 2;
            this.labelMainInstructions.Text = "Add smartlist";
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
            this.textBoxName.Size = new Size(606, 23);
            this.textBoxName.TabIndex = 5;
            // 
            // labelCriteria
            // 
            this.labelCriteria.AutoSize = true;
            this.labelCriteria.Location = new Point(13, 94);
            this.labelCriteria.Name = "labelCriteria";
            this.labelCriteria.Size = new Size(186, 15);
            this.labelCriteria.TabIndex = 6;
            this.labelCriteria.Text = "Movies matching these criteria:";
            // 
            // flowLayoutPanelCriteria
            // 
            this.flowLayoutPanelCriteria.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanelCriteria.AutoScroll = true;
            this.flowLayoutPanelCriteria.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanelCriteria.Location = new Point(16, 112);
            this.flowLayoutPanelCriteria.Name = "flowLayoutPanelCriteria";
            this.flowLayoutPanelCriteria.Size = new Size(606, 136);
            this.flowLayoutPanelCriteria.TabIndex = 7;
            this.flowLayoutPanelCriteria.WrapContents = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAdd.Location = new Point(484, 12);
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
            this.footer1.Controls.Add(this.buttonAdd);
            this.footer1.Controls.Add(this.buttonCancel);
            this.footer1.Dock = DockStyle.Bottom;
            this.footer1.Location = new Point(0, 262);
            this.footer1.Name = "footer1";
            this.footer1.Size = new Size(634, 46);
            this.footer1.TabIndex = 3;
            // 
            // TaskDialogAddSmartlist
            // 
            this.AcceptButton = this.buttonAdd;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(634, 308);
            this.Controls.Add(this.flowLayoutPanelCriteria);
            this.Controls.Add(this.labelCriteria);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelSecondaryInstructions);
            this.Controls.Add(this.footer1);
            this.Controls.Add(this.labelMainInstructions);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskDialogAddSmartlist";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add Smartlist";
            this.footer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
