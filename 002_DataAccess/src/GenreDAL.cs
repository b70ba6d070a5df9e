/*
 * Reads and writes rows of the genres table in a local SQLite file, mapping each row to a Genre
 * with an integer id and a name. Every method builds its own connection from the connection
 * string, binds values to positional ? placeholders and closes the connection before returning.
 * The write methods swallow any exception and report success as a bool, while the read methods let
 * exceptions reach the caller. Delete also removes relationship rows whose type is 'genre' and
 * whose element matches the genre's id.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using Entities;

namespace DataAccess
{
    [Serializable]
    public class GenreDAL
    {
        /// <summary>
        /// Built per instance from the LocalApplicationData folder plus the application's folder
        /// (normalised by DirectoryInfo.FullName), then the Resources subfolder and the database
        /// file name; SmartlistDAL builds the same path, so the two must stay in step.
        /// </summary>
        private string connectionString = "Data Source=" + new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + "DoubleFeature").FullName + "\\Resources\\" + "movies.sqlite";

        public bool Save(Genre entity)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                SQLiteCommand sqlCommand = new SQLiteCommand("INSERT INTO genres (genre_name) VALUES (?)", conn);

                SQLiteParameter param = new SQLiteParameter();
                param.Value = entity.Name;

                sqlCommand.Parameters.Add(param);
                conn.Open();
                // Any failure here, such as a missing file or table, lands in the catch and turns
                // into false; the exception itself is not passed on.
                sqlCommand.ExecuteNonQuery();
                conn.Close();

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        public bool Update(Genre entity)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                SQLiteCommand sqlCommand = new SQLiteCommand("UPDATE genres SET genre_name=? WHERE genre_id=?", conn);

                SQLiteParameter param1 = new SQLiteParameter();
                param1.Value = entity.Name;
                SQLiteParameter param2 = new SQLiteParameter();
                param2.Value = entity.Id;

                // Placeholders are positional, so the add order must match the SQL: the name fills
                // genre_name and the id fills genre_id.
                sqlCommand.Parameters.Add(param1);
                sqlCommand.Parameters.Add(param2);

                conn.Open();
                sqlCommand.ExecuteNonQuery();
                conn.Close();

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        public bool Delete(Genre entity)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                //Delete the genre
                SQLiteCommand sqlCommand = new SQLiteCommand("DELETE FROM genres WHERE genre_id=?", conn);
                SQLiteParameter param1 = new SQLiteParameter();
                param1.Value = entity.Id;
                sqlCommand.Parameters.Add(param1);
                
                conn.Open();
                sqlCommand.ExecuteNonQuery();

                //Delete the corresponding relationship
                sqlCommand.CommandText = "DELETE FROM relationships WHERE relationship_element=? AND relationship_type='genre'";
                // The command keeps its parameter list, so the genre id bound earlier now fills
                // relationship_element. The two deletes run as separate statements; if this one
                // throws, the genre row is already gone and the method still returns false.
                sqlCommand.ExecuteNonQuery();

                conn.Close();

                return true;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        public List<Genre> List()
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            SQLiteCommand sqlCommand = new SQLiteCommand("SELECT * FROM genres ORDER BY genre_name ASC", conn);
            conn.Open();

            List<Genre> genres = new List<Genre>();
            SQLiteDataReader reader = sqlCommand.ExecuteReader();

            while (reader.Read())
            {
                Genre g = new Genre();
                // Convert.ToInt32 throws OverflowException for an id outside the int range.
                g.Id = Convert.ToInt32(reader["genre_id"]);
                g.Name = reader["genre_name"].ToString();

                genres.Add(g);
            }

            conn.Close();

            return genres;
        }

        public Genre GetByName(string name)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            SQLiteCommand sqlCommand = new SQLiteCommand("SELECT * FROM genres WHERE genre_name=?", conn);
            SQLiteParameter param = new SQLiteParameter();
            param.Value = name;
            sqlCommand.Parameters.Add(param);

            conn.Open();

            Genre g = new Genre();
            SQLiteDataReader reader = sqlCommand.ExecuteReader();

            // Only the first matching row is read; when no genre has the name, null is returned
            // rather than an empty Genre.
            if (reader.HasRows == true)
            {
                reader.Read();

                g.Id = Convert.ToInt32(reader["genre_id"]);
                g.Name = reader["genre_name"].ToString();
                
                reader.Close();
                conn.Close();

                return g;
            }

            conn.Close();

            return null;
        }

        public Genre GetLastAdded()
        {
            Genre g = new Genre();
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            // Returns the row with the highest genre_id; on an empty table Read finds nothing, the
            // column access throws and the exception reaches the caller.
            SQLiteCommand sqlCommand = new SQLiteCommand("SELECT * FROM genres ORDER BY genre_id DESC LIMIT 1", conn);
            conn.Open();

            // The reader is closed before the connection, also when the table is empty and the
            // column access throws.
            using (conn)
            using (SQLiteDataReader reader = sqlCommand.ExecuteReader())
            {
                reader.Read();

                g.Id = Convert.ToInt32(reader["genre_id"]);
                g.Name = reader["genre_name"].ToString();
            }

            return g;
        }
    }
}
