using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataAccess;
using Entities;
using Logic;
using Presentation;
using Xunit;

namespace DoubleFeature.Tests
{
    /// <summary>
    /// The Add genre and Add smartlist dialogs Main opens, driven as a user fills them in.
    /// </summary>
    public class NavigatorDialogsTests : Catalogue
    {
        /// <summary>
        /// Shows the dialog, types the name, lets fill set the rest, presses Add (the accept
        /// button) and, if that did not end the dialog, Cancel. Message boxes are answered OK and
        /// their texts gathered in messages.
        /// </summary>
        private static DialogResult Add(Form dialog, string name, List<string> messages, Action<Form> fill = null)
        {
            DialogResult result = DialogResult.None;
            using (dialog)
            {
                Ui.WhileModal(delegate(Form form)
                {
                    if (Ui.IsMessageBox(form))
                    {
                        messages.Add(Ui.Message(form));
                        form.DialogResult = DialogResult.OK;
                        return;
                    }
                    // Pressed after this tick, so that the message box Add shows gets a tick too.
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        form.Controls.Find("textBoxName", true)[0].Text = name;
                        if (fill != null)
                            fill(form);
                        ((Button)form.AcceptButton).PerformClick();
                        if (form.DialogResult == DialogResult.None)
                            ((Button)form.CancelButton).PerformClick();
                    });
                }, delegate { result = dialog.ShowDialog(); });
            }
            return result;
        }

        [Fact]
        public void Add_genre_saves_each_genre_under_its_trimmed_name()
        {
            var messages = new List<string>();

            Assert.Equal(DialogResult.OK, Add(new TaskDialogAddGenre(), "Western", messages));
            Assert.Equal(DialogResult.OK, Add(new TaskDialogAddGenre(), " Film noir ", messages));

            Assert.Equal(new[] { "The genre was added successfully", "The genre was added successfully" }, messages);
            Assert.Equal(new[] { "Film noir", "Western" }, new GenreBL().List().Select(g => g.Name));
        }

        /// <summary>
        /// The first row's + adds the second row; each row's choices become one criterion, in row
        /// order, the first row's operator joining it to the second: Director contains "Mann" OR
        /// Year is 2000.
        /// </summary>
        [Fact]
        public void Add_smartlist_saves_the_criteria_of_its_rows()
        {
            MovieDAL movies = new MovieDAL();
            movies.Save(new Movie { Title = "Inception", Director = "Christopher Nolan", Year = 2010 });
            movies.Save(new Movie { Title = "Memento", Director = "Christopher Nolan", Year = 2000 });
            movies.Save(new Movie { Title = "Heat", Director = "Michael Mann", Year = 1995 });
            var messages = new List<string>();

            DialogResult result = Add(new TaskDialogAddSmartlist(), "Mann or 2000", messages, delegate(Form form)
            {
                Control rows = form.Controls.Find("flowLayoutPanelCriteria", true)[0];
                ((Double_Feature.SmartlistCriteriaField)rows.Controls[0]).buttonAdd.PerformClick();
                var director = (Double_Feature.SmartlistCriteriaField)rows.Controls[0];
                var year = (Double_Feature.SmartlistCriteriaField)rows.Controls[1];
                director.comboBoxField.SelectedItem = "Director";
                director.comboBoxCriteria.SelectedItem = "contains";
                director.textBoxValue.Text = "Mann";
                director.comboBoxOperator.SelectedItem = "OR";
                year.comboBoxField.SelectedItem = "Year";
                year.comboBoxCriteria.SelectedItem = "is";
                year.textBoxValue.Text = "2000";
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { "The smartlist was added successfully" }, messages);
            Smartlist smartlist = new SmartlistBL().List().Single();
            Assert.Equal("Mann or 2000", smartlist.Name);
            Assert.Equal(new[] { "Heat", "Memento" }, new SmartlistBL().GetMovies(smartlist).Select(m => m.Title).OrderBy(t => t));
        }

        /// <summary>
        /// A genre row names the genre; the smartlist finds the movies linked to it.
        /// </summary>
        [Fact]
        public void Add_smartlist_finds_the_movies_of_the_genre_a_row_names()
        {
            MovieDAL movies = new MovieDAL();
            movies.Save(new Movie { Title = "Heat" });
            movies.Save(new Movie { Title = "Alien" });
            new GenreBL().Save(new Genre { Name = "Crime" });
            movies.AddGenre(movies.Search("Heat").Single(), new GenreBL().GetByName("Crime"));

            Add(new TaskDialogAddSmartlist(), "Crime films", new List<string>(), delegate(Form form)
            {
                var genre = (Double_Feature.SmartlistCriteriaField)form.Controls.Find("flowLayoutPanelCriteria", true)[0].Controls[0];
                genre.comboBoxField.SelectedItem = "Genre";
                genre.comboBoxCriteria.SelectedItem = "is";
                genre.textBoxValue.Text = "Crime";
            });

            Assert.Equal(new[] { "Heat" }, new SmartlistBL().GetMovies(new SmartlistBL().List().Single()).Select(m => m.Title));
        }

        [Fact]
        public void Add_dialogs_refuse_an_empty_name_and_stay_open()
        {
            var messages = new List<string>();

            Assert.Equal(DialogResult.Cancel, Add(new TaskDialogAddGenre(), "  ", messages));
            Assert.Equal(DialogResult.Cancel, Add(new TaskDialogAddSmartlist(), "", messages));

            Assert.Equal(new[] { "You need put a name to the genre", "You need put a name to the smartlist" }, messages);
            Assert.Empty(new GenreBL().List());
            Assert.Empty(new SmartlistBL().List());
        }
    }
}
