/*
 * Manages tags in the tags table and links them to movies as relationships rows with
 * relationship_type 'tag', the counterpart of ListDAL for lists. Each method opens its own
 * connection, binds any positional ? parameters in the order they are added, and closes the
 * connection after a successful run. Every writer returns false on any exception. GetByName and
 * GetLastAdded return null both when no row matches and when an exception occurs, so a caller
 * can't tell those two cases apart. Save reports only success, so the id of a new tag has to be
 * found afterwards through GetLastAdded or GetByName.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Entities;
using System.IO;

namespace DataAccess {
    public class TagDAL {

        private string connectionString = "Data Source=" + new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DoubleFeature").FullName + "\\Resources\\movies.sqlite";

        /// <summary>
        /// Any exception, such as a file that can't be opened or a missing tags table, gives false.
        /// </summary>
        public bool Save(Entities.Tag entity) {
            try {
                SQLiteConnection db = new SQLiteConnection(connectionString);
                SQLiteCommand saveTag = new SQLiteCommand("INSERT INTO tags (tag_name) VALUES (?)", db);
                SQLiteParameter paramName = new SQLiteParameter();
                paramName.Value = entity.Name;
                saveTag.Parameters.Add(paramName);

                db.Open();
                saveTag.ExecuteNonQuery();
                db.Close();

                return true;
            } catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Parameters go name first and id second, to match the ? order. An id with no row changes
        /// nothing and still returns true.
        /// </summary>
        public bool Update(Entities.Tag entity) {
            try {
                SQLiteConnection db = new SQLiteConnection(connectionString);
                SQLiteCommand updateTag = new SQLiteCommand("UPDATE tags SET tag_name=? WHERE tag_id=?", db);
                SQLiteParameter paramName = new SQLiteParameter();
                paramName.Value = entity.Name;
                SQLiteParameter paramId = new SQLiteParameter();
                paramId.Value = entity.Id;
                updateTag.Parameters.Add(paramName);
                updateTag.Parameters.Add(paramId);

                db.Open();
                updateTag.ExecuteNonQuery();
                db.Close();

                return true;
            } catch (Exception) {
                return false;
            }
        }

        public bool Delete(Entities.Tag entity) {
            SQLiteConnection db = new SQLiteConnection(connectionString);
            try {
                SQLiteCommand deleteTag = new SQLiteCommand("DELETE FROM tags WHERE tag_id=?", db);
                SQLiteParameter paramId = new SQLiteParameter();
                paramId.Value = entity.Id;
                deleteTag.Parameters.Add(paramId);

                db.Open();
                deleteTag.ExecuteNonQuery();
                // The same command and its one parameter are reused, so the tag id now matches
                // relationship_element. The 'tag' filter leaves alone any list links that share
                // the same id. If this statement throws, the tags row is already deleted and the
                // result is false.
                deleteTag.CommandText = "DELETE FROM relationships WHERE relationship_element=? AND relationship_type='tag'";
                deleteTag.ExecuteNonQuery();
                db.Close();

                return true;
            } catch (Exception) {
                return false;
            } finally {
                // Closes on the failure path too. After a successful run the connection is already
                // closed, and this second Close does nothing.
                db.Close();
            }
        }

        public bool AddMovie(Entities.Tag entity, Entities.Movie movie) {
            try {
                SQLiteConnection db = new SQLiteConnection(connectionString);
                // relationship_element holds the tag id here, and the literal 'tag' keeps these
                // rows separate from list memberships stored in the same table.
                SQLiteCommand addMovie = new SQLiteCommand("INSERT INTO relationships (movie_id, relationship_element, relationship_type) VALUES (?, ?, 'tag')", db);
                SQLiteParameter paramMovie = new SQLiteParameter();
                paramMovie.Value = movie.Id;
                SQLiteParameter paramTag = new SQLiteParameter();
                paramTag.Value = entity.Id;
                addMovie.Parameters.Add(paramMovie);
                addMovie.Parameters.Add(paramTag);

                db.Open();
                addMovie.ExecuteNonQuery();
                db.Close();

                return true;
            } catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Deletes every link between this movie and this tag. If none exists, the call still
        /// returns true.
        /// </summary>
        public bool DeleteMovie(Entities.Tag entity, Entities.Movie movie) {
            try {
                SQLiteConnection db = new SQLiteConnection(connectionString);
                SQLiteCommand deleteMovie = new SQLiteCommand("DELETE FROM relationships WHERE movie_id=? AND relationship_element=? AND relationship_type='tag'", db);
                SQLiteParameter paramMovie = new SQLiteParameter();
                paramMovie.Value = movie.Id;
                SQLiteParameter paramTag = new SQLiteParameter();
                paramTag.Value = entity.Id;
                deleteMovie.Parameters.Add(paramMovie);
                deleteMovie.Parameters.Add(paramTag);

                db.Open();
                deleteMovie.ExecuteNonQuery();
                db.Close();

                return true;
            } catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Matches tag_name by equality. When several rows share the name, only the first row read
        /// is returned.
        /// </summary>
        public Tag GetByName(string name) {
            SQLiteConnection db = new SQLiteConnection(connectionString);
            try {
                SQLiteCommand getTag = new SQLiteCommand("SELECT * FROM tags WHERE tag_name=?", db);
                SQLiteParameter paramName = new SQLiteParameter();
                paramName.Value = name;
                getTag.Parameters.Add(paramName);

                db.Open();
                SQLiteDataReader res = getTag.ExecuteReader();
                Tag tag = new Tag();
                // HasRows is checked before Read, so an empty result gives null instead of reading
                // a row that isn't there.
                if (res.HasRows) {
                    res.Read();
                    tag.Id = Convert.ToInt32(res["tag_id"]);
                    tag.Name = res["tag_name"].ToString();
                } else {
                    tag = null;
                }
                // The reader is closed before the connection it reads from.
                res.Close();
                db.Close();

                return tag;
            } catch (Exception) {
                return null;
            } finally {
                db.Close();
            }
        }

        /// <summary>
        /// Returns the row with the highest tag_id, whatever its name. With ids 1, 2 and 5 it
        /// returns tag 5, and an empty table gives null.
        /// </summary>
        public Tag GetLastAdded() {
            try {
                SQLiteConnection db = new SQLiteConnection(connectionString);
                SQLiteCommand getLastIdCmd = new SQLiteCommand("SELECT * FROM tags ORDER BY tag_id DESC LIMIT 1", db);

                db.Open();
                SQLiteDataReader res = getLastIdCmd.ExecuteReader();
                Tag tag = new Tag();
                if (res.HasRows) {
                    res.Read();
                    tag.Id = Convert.ToInt32(res["tag_id"]);
                    tag.Name = res["tag_name"].ToString();
                } else {
                    tag = null;
                }
                res.Close();
                db.Close();

                return tag;
            } catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// Sorted by name, not by id. Failures to open or read throw to the caller rather than
        /// returning null.
        /// </summary>
        public List<Tag> List() {

            SQLiteConnection db = new SQLiteConnection(connectionString);
            SQLiteCommand getTags = new SQLiteCommand("SELECT * FROM tags ORDER BY tag_name ASC", db);

            db.Open();
            List<Tag> tags = new List<Tag>();
            // The reader is disposed first, then the connection. Because the reader is created
            // inside the outer using, an exception from ExecuteReader still disposes the
            // connection.
            using (db)
            using (SQLiteDataReader res = getTags.ExecuteReader()) {
                while (res.Read()) {
                    Tag temp = new Tag();
                    temp.Id = Convert.ToInt32(res["tag_id"]);
                    temp.Name = res["tag_name"].ToString();
                    tags.Add(temp);
                }
            }

            return tags;
        }
    }
}
