/*
 * Reads and writes the movie catalogue kept in a SQLite file under the user's local application
 * data folder. Movie rows are queried and changed with SQL built here, opening a fresh connection
 * in each call and binding values by position through Command. The other operations wrap ids and
 * names in entity objects with the helpers at the end and pass them to the DataAccess classes. No
 * state is kept between calls besides the connection string, so the methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using DataAccess;
using Entities;

namespace Double_Feature
{
    /// <summary>
    /// Data access of the older forms, on the same catalogue as DataAccess. Genres, lists and
    /// smart lists go through the DataAccess classes; the older movie keeps its genres as text in
    /// movie_genre, separated by ',', so movies are read and written here.
    /// </summary>
    public class DB
    {
        /// <summary>
        /// Built once per instance: the path ends in DoubleFeature\Resources\movies.sqlite below
        /// the local application data folder, and FullName makes it absolute.
        /// </summary>
        private string connectionString = "Data Source=" + new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DoubleFeature").FullName + "\\Resources\\movies.sqlite";

        #region Genres
        public string[] Genres()
        {
            // Only the names are kept, in the order GenreDAL.List returns them.
            return new GenreDAL().List().ConvertAll(genre => genre.Name).ToArray();
        }

        /// <summary>
        /// Throws when the genre is not stored; the forms show the message.
        /// </summary>
        public void AddGenre(string name)
        {
            Genre genre = new Genre();
            genre.Name = name;
            // A false result from Save becomes an exception whose message carries the name.
            if (!new GenreDAL().Save(genre))
                throw new Exception("The genre \"" + name + "\" could not be added.");
        }

        /// <summary>
        /// False when no genre has this name or the delete fails.
        /// </summary>
        public bool DeleteGenre(string name)
        {
            GenreDAL genreDAL = new GenreDAL();
            Genre genre = genreDAL.GetByName(name);
            // The && keeps Delete from running when no genre matched the name.
            return genre != null && genreDAL.Delete(genre);
        }
        #endregion

        #region Movies
        /// <summary>
        /// Runs the caller's query, which must return the movies columns by name.
        /// </summary>
        public Movie[] Movies(string sql)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            SQLiteCommand command = new SQLiteCommand(sql, conn);
            conn.Open();

            List<Movie> movies = new List<Movie>();
            SQLiteDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Genres come back from the one comma-separated column. RemoveEmptyEntries drops
                // blanks, so "Drama,,War" gives {"Drama", "War"} and an empty column gives an
                // empty array.
                string[] genres = reader["movie_genre"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // Columns are read by name, so the order of the columns in the query does not
                // matter. A NULL text column becomes an empty string through ToString, while a
                // NULL id, year or rating makes Convert.ToInt32 throw.
                movies.Add(new Movie(Convert.ToInt32(reader["movie_id"]), reader["movie_title"].ToString(), reader["movie_director"].ToString(), genres, reader["movie_tagline"].ToString(), Convert.ToInt32(reader["movie_year"]), Convert.ToInt32(reader["movie_rating"]), "", reader["movie_poster_path"].ToString(), new Video(reader["movie_path"].ToString())));
            }
            reader.Close();
            conn.Close();

            return movies.ToArray();
        }

        /// <summary>
        /// Returns the new movie_id.
        /// </summary>
        public int AddMovie(Movie movie)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            // Values bind to the "?" marks by position, so their order must follow the column
            // list. The genres are packed the way Movies unpacks them: {"Drama", "War"} becomes
            // "Drama,War".
            SQLiteCommand command = Command("INSERT INTO movies (movie_title, movie_director, movie_year, movie_tagline, movie_genre, movie_rating, movie_poster_path, movie_path) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", conn,
                movie.Title, movie.Director, movie.Year, movie.TagLine, String.Join(",", movie.Genre), movie.Rating, movie.Poster, movie.VideoInfo.FileName);
            conn.Open();
            command.ExecuteNonQuery();
            // LastInsertRowId belongs to the connection, so it is read before Close.
            int id = Convert.ToInt32(conn.LastInsertRowId);
            conn.Close();

            return id;
        }

        /// <summary>
        /// Writes what the older edit form changes; the poster has its own method.
        /// </summary>
        public void EditMovie(Movie movie)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            // The poster and video path are left untouched, and the id comes last because it fills
            // the WHERE mark.
            SQLiteCommand command = Command("UPDATE movies SET movie_title=?, movie_director=?, movie_year=?, movie_tagline=?, movie_genre=?, movie_rating=? WHERE movie_id=?", conn,
                movie.Title, movie.Director, movie.Year, movie.TagLine, String.Join(",", movie.Genre), movie.Rating, movie.Id);
            conn.Open();
            command.ExecuteNonQuery();
            conn.Close();
        }

        public bool EditMoviePosterpath(Movie movie)
        {
            // Only the id and poster are set on the entity handed to MovieDAL.
            return new MovieDAL().UpdatePosterPath(Entity(movie.Id, movie.Poster));
        }

        /// <summary>
        /// Each movie goes with its genre, tag and list links.
        /// </summary>
        public void DeleteMovies(int[] ids)
        {
            MovieDAL movieDAL = new MovieDAL();
            // Each id is deleted on its own, and the result of each Delete is ignored; an empty
            // array does nothing.
            foreach (int id in ids)
                movieDAL.Delete(Entity(id, ""));
        }
        #endregion

        #region Lists
        /// <summary>
        /// One row per list: {"list-" + id, name}, in creation order.
        /// </summary>
        public string[][] Lists()
        {
            // A list with id 3 named "Favorites" gives {"list-3", "Favorites"}.
            return new ListDAL().List().ConvertAll(list => new string[] { "list-" + list.Id, list.Name }).ToArray();
        }

        public bool AddList(string name)
        {
            return new ListDAL().Save(List(0, name));
        }

        public bool EditListName(int id, string name)
        {
            return new ListDAL().Update(List(id, name));
        }

        public bool DeleteList(int id)
        {
            return new ListDAL().Delete(List(id, ""));
        }

        public void AddMoviesToList(int listId, int[] movieIds)
        {
            ListDAL listDAL = new ListDAL();
            foreach (int movieId in movieIds)
                listDAL.AddMovie(List(listId, ""), Entity(movieId, ""));
        }

        /// <summary>
        /// Unlike AddMoviesToList, this method takes the movie ids first. As there, each movie is
        /// removed on its own and the results are ignored.
        /// </summary>
        public void DeleteMoviesFromList(int[] movieIds, int listId)
        {
            ListDAL listDAL = new ListDAL();
            foreach (int movieId in movieIds)
                listDAL.DeleteMovie(List(listId, ""), Entity(movieId, ""));
        }
        #endregion

        #region Smart lists
        public Smartlist[] SmartLists()
        {
            // Each stored smart list is copied into the form-side Smartlist, with its
            // StringCriteria becoming Criteria.
            return new SmartlistDAL().List().ConvertAll(smartlist => new Smartlist(smartlist.Id, smartlist.Name, smartlist.StringCriteria)).ToArray();
        }

        public bool AddSmartList(Smartlist smartlist)
        {
            return new SmartlistDAL().Save(Entity(smartlist));
        }

        public bool EditSmartList(Smartlist smartlist)
        {
            return new SmartlistDAL().Update(Entity(smartlist));
        }

        public bool EditSmartListName(int id, string name)
        {
            // Only the id and name are given; the criteria go in empty.
            return new SmartlistDAL().UpdateName(Entity(new Smartlist(id, name, "")));
        }

        public bool DeleteSmartList(int id)
        {
            return new SmartlistDAL().Delete(Entity(new Smartlist(id, "", "")));
        }
        #endregion

        #region Helpers
        /// <summary>
        /// A command whose "?" placeholders take the values in order.
        /// </summary>
        private SQLiteCommand Command(string sql, SQLiteConnection conn, params object[] values)
        {
            // The parameters have no names, so SQLite binds them to the "?" marks by position, and
            // the number of values must match the number of marks.
            SQLiteCommand command = new SQLiteCommand(sql, conn);
            foreach (object value in values)
            {
                SQLiteParameter parameter = new SQLiteParameter();
                parameter.Value = value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// This overload and the one taking a Smartlist are chosen by argument type; this one fills
        /// only the id and poster.
        /// </summary>
        private Entities.Movie Entity(int id, string poster)
        {
            Entities.Movie entity = new Entities.Movie();
            entity.Id = id;
            entity.Poster = poster;
            return entity;
        }

        private MovieList List(int id, string name)
        {
            MovieList list = new MovieList();
            list.Id = id;
            list.Name = name;
            return list;
        }

        private Entities.Smartlist Entity(Smartlist smartlist)
        {
            Entities.Smartlist entity = new Entities.Smartlist();
            entity.Id = smartlist.Id;
            entity.Name = smartlist.Name;
            entity.StringCriteria = smartlist.Criteria;
            return entity;
        }
        #endregion
    }
}
