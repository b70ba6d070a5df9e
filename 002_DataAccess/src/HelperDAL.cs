/*
 * Brings the movies table of the local SQLite database up to a schema with movie_comments,
 * movie_views and movie_summary columns, and checks whether that schema is present. UpgradeSchema
 * runs each ALTER TABLE on its own and ignores any exception from it, so a column that already
 * exists doesn't stop the remaining columns from being added. IsDatabaseUpgraded probes by
 * selecting all three columns.
 */
using System;
using System.Data.SQLite;
using System.IO;

namespace DataAccess {
    public class HelperDAL {

        /// <summary>
        /// Points at Resources\movies.sqlite under a DoubleFeature folder in the user's local
        /// application data, the same path ListDAL and TagDAL build.
        /// </summary>
        private string connectionString = "Data Source=" + new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DoubleFeature").FullName + "\\Resources\\movies.sqlite";

        public void UpgradeSchema() {
            SQLiteConnection glue = new SQLiteConnection(connectionString);
            SQLiteCommand upgradeSchema = new SQLiteCommand("ALTER TABLE movies ADD movie_comments TEXT", glue);

            glue.Open();
            try {
                upgradeSchema.ExecuteNonQuery();
            } catch (Exception) {

            }
            try {
                // The DEFAULT gives rows already in the table 0 rather than NULL.
                upgradeSchema.CommandText = "ALTER TABLE movies ADD movie_views INT DEFAULT 0";
                upgradeSchema.ExecuteNonQuery();
            } catch (Exception) {

            }
            try {
                upgradeSchema.CommandText = "ALTER TABLE movies ADD movie_summary TEXT";
                upgradeSchema.ExecuteNonQuery();
            } catch (Exception) {

            }
            glue.Close();
        }

        public bool IsDatabaseUpgraded() {
            SQLiteConnection glue = new SQLiteConnection(connectionString);
            try {
                // A missing column, a missing table or a file that can't be opened throws here,
                // and the catch turns that into false.
                SQLiteCommand upgradeSchema = new SQLiteCommand("SELECT movie_comments, movie_views, movie_summary FROM movies", glue);

                glue.Open();
                // The reader is closed at once: left on a row, it would keep the file locked.
                using (upgradeSchema.ExecuteReader()) {

                }
                glue.Close();
                return true;
            } catch (Exception) {
                return false;
            } finally {
                glue.Close();
            }
        }

    }
}
