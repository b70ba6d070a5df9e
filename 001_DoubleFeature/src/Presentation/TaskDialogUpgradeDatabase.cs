using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Entities;
using Logic;

namespace Presentation
{
    public partial class TaskDialogUpgradeDatabase: Form
    {
        public TaskDialogUpgradeDatabase()
        {
            InitializeComponent();
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // We would do this in 1 process... The problem
            // is we need recursivity to get Genre id generated.
            
            // Process for upgrade
            bool corrects = true;
            MovieBL bl = new MovieBL();
            GenreBL glBL = new GenreBL();

            // Get all movies from DB with old version code
            List<Movie> movies = bl.ListMoviesOldWay();
            
            // For each movie...
            foreach (Movie m in movies)
            {
                string messageForLog = m.Title + ":" + Environment.NewLine;
                for (int j = 0; j < m.Genres.Count; j++)
                {
                    // Does this genre exists?
                    Genre glTemp = glBL.GetByName(m.Genres[j].Name);
                    // Genres are matched by name only, so each must already exist under the new
                    // format.
                    if (glTemp != null)
                    {
                        // Generate relationship
                        if (bl.AddGenre(m, glTemp))
                            messageForLog += string.Format("\t{0}: {1}" +
                                Environment.NewLine, glTemp.Id, glTemp.Name);
                        // The relationship couldn't be added
                        else
                        {
                            messageForLog += "\tError: Relationship with genre '" +
                                m.Genres[j].Name + "' wasn't added" +
                                Environment.NewLine;
                            corrects = false;
                        }

                    }
                    // The genre doesn't exists and an error ocurrs.
                    else
                    {
                        messageForLog += "\tError: Genre '" + m.Genres[j].Name +
                            "' not found" + Environment.NewLine;
                        // A single failure anywhere blocks the whole cleanup.
                        corrects = false;
                    }
                }

                messageForLog += "----------------------------------" +
                    Environment.NewLine;
                textBoxLog.Text += messageForLog;
            }

            // All goes well and movies have new relationships!
            if (corrects)
            {
                // Delete old Genres and fields and update fields...
                Helper bll = new Helper();
                // Old genres are deleted only when every link succeeded; otherwise the old data
                // stays for another attempt.
                bll.DeleteOldGenres();
                bll.UpgradeSchema();

                // Finish 
                buttonAccept.Text = "Close";
                MessageBox.Show("Database upgraded successfully", 
                    "Database upgraded", MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
                // The flag is saved only after both Helper steps return, so an exception there
                // leaves the upgrade marked as not done.
                Logic.Properties.Settings.Default.UpgradedDatabase = true;
                Logic.Properties.Settings.Default.Save();
                this.DialogResult = DialogResult.OK;
            }
            // There was an error upgrading...
            else
            {
                MessageBox.Show("There was an error upgrading the database.",
                    "Error at upgrading database", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Closing is blocked until either the checkbox is ticked or the button reads "Close",
        /// which it only does after a successful upgrade.
        /// </summary>
        private void TaskDialogUpgradeDatabase_FormClosing(object sender, 
            FormClosingEventArgs e)
        {
            if (checkBoxCloseIfSuccess.Checked)
                e.Cancel = false;
            else if (buttonAccept.Text == "Close")
                e.Cancel = false;
            else
                e.Cancel = true;
        }
    }
}
