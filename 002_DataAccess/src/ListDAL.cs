/*
 * Stores movie lists in the lists table. A movie's membership in a list is a relationships row
 * whose relationship_type is 'list' and whose relationship_element holds the list id. Each method
 * opens its own connection and binds any positional ? parameters in the order they are added.
 * After a successful run it closes the connection. Every writer turns any exception into false,
 * while List lets exceptions reach the caller. Delete removes a list and then its membership rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Entities;
using System.IO;

namespace DataAccess {
    public class ListDAL {

        private string connectionString = "Data Source=" + new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DoubleFeature").FullName + "\\Resources\\movies.sqlite";

        /// <summary>
        /// Only the name is inserted, and the returned bool doesn't carry the new list_id, so a
        /// caller that needs it must read it back, for example through List.
        /// </summary>
        public bool Save(Entities.MovieList entity) {
            SQLiteConnection db = new SQLiteConnection(connectionString);
            try {
                SQLiteCommand saveList = new SQLiteCommand("INSERT INTO lists (list_name) VALUES (?)", db);
                SQLiteParameter paramName = new SQLiteParameter();
                paramName.Value = entity.Name;
                saveList.Parameters.Add(paramName);

                db.Open();
                saveList.ExecuteNonQuery();
                db.Close();

                return true;
            } catch (Exception) {
                return false;
            } finally {
                // Runs on both paths, so a failure after Open still releases the connection. On
                // success the connection was already closed, and a second Close does nothing.
                db.Close();
            }
        }

        /// <summary>
        /// An id that matches no row updates nothing and still returns true.
        /// </summary>
        public bool Update(Entities.MovieList entity) {
            try {
                SQLiteConnection db = new SQLiteConnection(connectionString);
                SQLiteCommand updateList = new SQLiteCommand("UPDATE lists SET list_name=? WHERE list_id=?", db);
                SQLiteParameter paramName = new SQLiteParameter();
                paramName.Value = entity.Name;
                SQLiteParameter paramId = new SQLiteParameter();
                paramId.Value = entity.Id;
                // The name goes first and the id second, to match the order of the ? marks in the
                // SQL.
                updateList.Parameters.Add(paramName);
                updateList.Parameters.Add(paramId);

                db.Open();
                updateList.ExecuteNonQuery();
                db.Close();

                return true;
            } catch (Exception) {
                return false;
            }
        }

        public bool AddMovie(Entities.MovieList entity, Entities.Movie movie) {
            SQLiteConnection db = new SQLiteConnection(connectionString);
            try {
                // The type literal keeps list rows apart from tag rows in the same table. List 3
                // and tag 3 both store 3 in relationship_element and differ only by
                // relationship_type.
                SQLiteCommand addMovie = new SQLiteCommand("INSERT INTO relationships (movie_id, relationship_element, relationship_type) VALUES (?, ?, 'list')", db);
                SQLiteParameter paramMovie = new SQLiteParameter();
                paramMovie.Value = movie.Id;
                SQLiteParameter paramList = new SQLiteParameter();
                paramList.Value = entity.Id;
                addMovie.Parameters.Add(paramMovie);
                addMovie.Parameters.Add(paramList);

                db.Open();
                addMovie.ExecuteNonQuery();
                db.Close();

                return true;
            } catch (Exception) {
                return false;
            } finally {
                db.Close();
            }
        }

        /// <summary>
        /// Removes every relationships row that pairs this movie with this list. If no row matches,
        /// it still returns true.
        /// </summary>
        public bool DeleteMovie(Entities.MovieList entity, Entities.Movie movie) {
            try {
                SQLiteConnection db = new SQLiteConnection(connectionString);
                SQLiteCommand addMovie = new SQLiteCommand("DELETE FROM relationships WHERE movie_id=? AND relationship_element=? AND relationship_type='list'", db);
                SQLiteParameter paramMovie = new SQLiteParameter();
                paramMovie.Value = movie.Id;
                SQLiteParameter paramList = new SQLiteParameter();
                paramList.Value = entity.Id;
                addMovie.Parameters.Add(paramMovie);
                addMovie.Parameters.Add(paramList);

                db.Open();
                addMovie.ExecuteNonQuery();
                db.Close();

                return true;
            } catch (Exception) {
                return false;
            }
        }

        public bool Delete(Entities.MovieList entity) {
            SQLiteConnection db = new SQLiteConnection(connectionString);
            try {
                SQLiteCommand deleteList = new SQLiteCommand("DELETE FROM lists WHERE list_id=?", db);
                SQLiteParameter paramId = new SQLiteParameter();
                paramId.Value = entity.Id;
                deleteList.Parameters.Add(paramId);

                db.Open();
                deleteList.ExecuteNonQuery();
                // Reuses the command with its single bound parameter, so the list id now fills
                // relationship_element. If this second statement throws, the lists row is already
                // gone and the method returns false.
                deleteList.CommandText = "DELETE FROM relationships WHERE relationship_element=? AND relationship_type='list'";
                deleteList.ExecuteNonQuery();
                db.Close();

                return true;
            } catch (Exception) {
                return false;
            } finally {
                db.Close();
            }
        }

        /// <summary>
        /// Returns an empty list when the table is empty. A failure to open or read throws to the
        /// caller instead of yielding false or null.
        /// </summary>
        public List<MovieList> List() {

            SQLiteConnection db = new SQLiteConnection(connectionString);
            SQLiteCommand getLists = new SQLiteCommand("SELECT * FROM lists ORDER BY list_id ASC", db);

            db.Open();
            List<MovieList> lists = new List<MovieList>();
            SQLiteDataReader res = getLists.ExecuteReader();
            while (res.Read()) {
                MovieList temp = new MovieList();
                // Convert.ToInt32 narrows SQLite's integer value to int.
                temp.Id = Convert.ToInt32(res["list_id"]);
                temp.Name = res["list_name"].ToString();
                lists.Add(temp);
            }
            db.Close();

            return lists;
        }
    }
}
