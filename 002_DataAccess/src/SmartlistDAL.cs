/*
 * Persists smartlists, each a name plus criteria kept as one text column, in the smartlists table
 * of the same local SQLite file the genre code uses. Each write opens a fresh connection, binds
 * positional ? parameters and returns true, or false after swallowing any exception. List reads
 * every row back into Smartlist objects in id order. There are two update paths: Update rewrites
 * both name and criteria, while UpdateName changes only the name.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using Entities;

namespace DataAccess
{
    public class SmartlistDAL
    {
        /// <summary>
        /// Must point at the same database file as GenreDAL's connection string, and is built the
        /// same way from LocalApplicationData.
        /// </summary>
        private string connectionString = "Data Source=" + new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + "DoubleFeature").FullName + "\\Resources\\" + "movies.sqlite";

        public bool Save(Smartlist entity)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                SQLiteCommand sqlCommand = new SQLiteCommand("INSERT INTO smartlists (smartlist_name, smartlist_criteria) VALUES (?, ?)", conn);

                SQLiteParameter param1 = new SQLiteParameter();
                param1.Value = entity.Name;
                SQLiteParameter param2 = new SQLiteParameter();
                // The criteria are stored in whatever string form StringCriteria gives; this class
                // does not parse them.
                param2.Value = entity.StringCriteria;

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

        public bool Update(Smartlist entity)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                SQLiteCommand sqlCommand = new SQLiteCommand("UPDATE smartlists SET smartlist_name=?, smartlist_criteria=? WHERE smartlist_id=?", conn);

                SQLiteParameter param1 = new SQLiteParameter();
                param1.Value = entity.Name;
                SQLiteParameter param2 = new SQLiteParameter();
                param2.Value = entity.StringCriteria;
                SQLiteParameter param3 = new SQLiteParameter();
                // The id goes last because it fills the WHERE placeholder, the third ? in the
                // statement.
                param3.Value = entity.Id;

                sqlCommand.Parameters.Add(param1);
                sqlCommand.Parameters.Add(param2);
                sqlCommand.Parameters.Add(param3);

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

        public bool UpdateName(Smartlist entity)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                // Leaves smartlist_criteria untouched, so a rename keeps the list's existing
                // criteria.
                SQLiteCommand sqlCommand = new SQLiteCommand("UPDATE smartlists SET smartlist_name=? WHERE smartlist_id=?", conn);

                SQLiteParameter param1 = new SQLiteParameter();
                param1.Value = entity.Name;
                SQLiteParameter param2 = new SQLiteParameter();
                param2.Value = entity.Id;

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

        public bool Delete(Smartlist entity)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                SQLiteCommand sqlCommand = new SQLiteCommand("DELETE FROM smartlists WHERE smartlist_id=?", conn);
                SQLiteParameter param = new SQLiteParameter();
                param.Value = entity.Id;

                conn.Open();
                // Adding the parameter after Open works because it only has to be bound before
                // ExecuteNonQuery. Only the smartlists row is removed; no other table is touched
                // here.
                sqlCommand.Parameters.Add(param);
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

        public List<Smartlist> List()
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            // Ordered by smartlist_id so the list comes back in a stable order.
            SQLiteCommand sqlCommand = new SQLiteCommand("SELECT * FROM smartlists ORDER BY smartlist_id ASC", conn);
            conn.Open();
            
            List<Smartlist> smartlists = new List<Smartlist>();
            // Both using blocks dispose the reader first and then the connection, also when a read
            // or conversion throws; that exception is not caught and reaches the caller.
            using (conn)
            using (SQLiteDataReader reader = sqlCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    Smartlist s = new Smartlist();
                    // Convert.ToInt32 throws OverflowException if a stored id exceeds the int
                    // range.
                    s.Id = Convert.ToInt32(reader["smartlist_id"]);
                    s.Name = reader["smartlist_name"].ToString();
                    s.StringCriteria = reader["smartlist_criteria"].ToString();

                    smartlists.Add(s);
                }
            }

            return smartlists;
        }
    }
}
