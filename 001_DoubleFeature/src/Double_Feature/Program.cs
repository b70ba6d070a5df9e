/*
 * Prepares per-user storage, then starts the main form: it makes sure a posters folder exists
 * under My Pictures, and on first run copies the bundled movies.sqlite into the local application
 * data folder.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;

namespace Double_Feature
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool Bignore;
            Bignore = System.IO.Directory.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + @"\Movies Posters");
            if (!Bignore) System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(Environment.SpecialFolder.MyPictures) + @"\Movies Posters");

            // The copy runs only when that database is missing, so an existing user database is
            // not overwritten.
            Bignore = System.IO.File.Exists(new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\DoubleFeature").FullName + @"\Resources\movies.sqlite");
            if (!Bignore)
            {
                System.IO.Directory.CreateDirectory(new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\DoubleFeature").FullName + @"\Resources");
                // The Resources folder must exist first or File.Copy throws. The relative source
                // path resolves against the current working directory.
                System.IO.File.Copy(@"Resources\movies.sqlite", (new DirectoryInfo(System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\DoubleFeature").FullName + @"\Resources\movies.sqlite"));
            }

                // Visual styles must be enabled before any form is created.
                Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Presentation.Main());
        }
    }
}
