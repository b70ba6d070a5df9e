/*
 * Stores Movie records in a local SQLite database and reads them back, together with their genre,
 * tag and list links. Each method builds a new connection from the shared connectionString field,
 * runs one or a few positional-parameter commands, and closes it. The write methods catch every
 * exception and return false, whereas List, GetGenres, GetTags, GetListsByMovie and
 * ListMoviesOldWay let exceptions reach the caller. Genre, tag and list membership sits in one
 * relationships table keyed by movie_id and told apart by relationship_type, which UpdateGenres,
 * UpdateTags, Delete and the Get methods all depend on. Save does not report the new row's id, so
 * a caller needing it reads GetLastSaved afterwards.
 */
using System;
using System.Collections.Generic;
using Entities;
using System.IO;

namespace DataAccess
{
	public class MovieDAL
	{
		/// <summary>
		/// Built once per instance: the local application data folder plus \DoubleFeature,
		/// normalised through DirectoryInfo.FullName, then \Resources\movies.sqlite appended.
		/// DirectoryInfo only computes the path here and does not create the folder.
		/// </summary>
		private string connectionString = "Data Source=" + new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\DoubleFeature").FullName + @"\Resources\movies.sqlite";
		
		/// <summary>
		/// Inserts one new movies row and returns true, or false on any exception. movie_views and
		/// movie_comments are not written, so they take whatever the table gives a new row; set
		/// them afterwards with UpdateViews or Update.
		/// </summary>
		public bool Save(Movie entity)
		{
			System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			// The connection is declared outside the try so the finally block can close it whether
			// the insert succeeds or throws.
			try
			{
				// The eleven placeholders are positional, so the Parameters.Add calls below must
				// follow this exact column order.
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("INSERT INTO movies (movie_title, movie_director, movie_year, movie_tagline, movie_poster_path, movie_path, movie_rating, movie_summary, movie_type, movie_duration, movie_dimension) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", dbConnection);
				
				System.Data.SQLite.SQLiteParameter parameterTitle = new System.Data.SQLite.SQLiteParameter();
				parameterTitle.Value = entity.Title;
				
				System.Data.SQLite.SQLiteParameter parameterDirector = new System.Data.SQLite.SQLiteParameter();
				parameterDirector.Value = entity.Director;
				
				System.Data.SQLite.SQLiteParameter parameterYear = new System.Data.SQLite.SQLiteParameter();
				parameterYear.Value = entity.Year;
				
				System.Data.SQLite.SQLiteParameter parameterTagline = new System.Data.SQLite.SQLiteParameter();
				parameterTagline.Value = entity.TagLine;
				
				System.Data.SQLite.SQLiteParameter parameterPoster = new System.Data.SQLite.SQLiteParameter();
				parameterPoster.Value = entity.Poster;
				
				System.Data.SQLite.SQLiteParameter parameterPath = new System.Data.SQLite.SQLiteParameter();
				// VideoInfo is read without a null check, so a Movie with no VideoInfo makes this
				// throw and Save returns false.
				parameterPath.Value = entity.VideoInfo.FileName;
				
				System.Data.SQLite.SQLiteParameter parameterRating = new System.Data.SQLite.SQLiteParameter();
				parameterRating.Value = entity.Rating;
				
				System.Data.SQLite.SQLiteParameter parameterSummary = new System.Data.SQLite.SQLiteParameter();
				parameterSummary.Value = entity.Summary;
				
				System.Data.SQLite.SQLiteParameter parameterType = new System.Data.SQLite.SQLiteParameter();
				parameterType.Value = entity.VideoInfo.Type;
				
				System.Data.SQLite.SQLiteParameter parameterDuration = new System.Data.SQLite.SQLiteParameter();
				parameterDuration.Value = entity.VideoInfo.Duration;
				
				System.Data.SQLite.SQLiteParameter parameterDimension = new System.Data.SQLite.SQLiteParameter();
				// Width and height are packed into one text column, e.g. 1920 and 1080 become
				// "1920x1080"; List splits on 'x' to restore them, so the two formats must stay in
				// step.
				parameterDimension.Value = entity.VideoInfo.Width + "x" + entity.VideoInfo.Height;
				
				// Adding order is what binds each value to its '?'; swapping two of these lines
				// silently writes values into the wrong columns.
				dbCommand.Parameters.Add(parameterTitle);
				dbCommand.Parameters.Add(parameterDirector);
				dbCommand.Parameters.Add(parameterYear);
				dbCommand.Parameters.Add(parameterTagline);
				dbCommand.Parameters.Add(parameterPoster);
				dbCommand.Parameters.Add(parameterPath);
				dbCommand.Parameters.Add(parameterRating);
				dbCommand.Parameters.Add(parameterSummary);
				dbCommand.Parameters.Add(parameterType);
				dbCommand.Parameters.Add(parameterDuration);
				dbCommand.Parameters.Add(parameterDimension);
				
				// The connection is opened only after the command is fully built, so parameter
				// setup errors never leave an open connection.
				dbConnection.Open();
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
			finally
			{
				dbConnection.Close();
			}
		}
		
		/// <summary>
		/// Overwrites every editable column of the row whose movie_id equals entity.Id, including
		/// comments but not the poster path or views. If no row has that id the statement changes
		/// nothing and the method still returns true, since the affected-row count is not checked.
		/// </summary>
		public bool Update(Movie entity)
		{
			try
			{
				System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
				// The column order here differs from Save (rating and path come before duration
				// and type), so the Add calls below follow this list rather than Save's.
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("UPDATE movies SET movie_title=?, movie_director=?, movie_year=?, movie_tagline=?, movie_rating=?, movie_path=?, movie_duration=?, movie_type=?, movie_dimension=?, movie_comments=?, movie_summary=? WHERE movie_id=?", dbConnection);
				System.Data.SQLite.SQLiteParameter parameterTitle = new System.Data.SQLite.SQLiteParameter();
				parameterTitle.Value = entity.Title;
				
				System.Data.SQLite.SQLiteParameter parameterDirector = new System.Data.SQLite.SQLiteParameter();
				parameterDirector.Value = entity.Director;
				
				System.Data.SQLite.SQLiteParameter parameterYear = new System.Data.SQLite.SQLiteParameter();
				parameterYear.Value = entity.Year;
				
				System.Data.SQLite.SQLiteParameter parameterTagline = new System.Data.SQLite.SQLiteParameter();
				parameterTagline.Value = entity.TagLine;
				
				System.Data.SQLite.SQLiteParameter parameterRating = new System.Data.SQLite.SQLiteParameter();
				parameterRating.Value = entity.Rating;
				
				System.Data.SQLite.SQLiteParameter parameterPath = new System.Data.SQLite.SQLiteParameter();
				parameterPath.Value = entity.VideoInfo.FileName;
				
				System.Data.SQLite.SQLiteParameter parameterDuration = new System.Data.SQLite.SQLiteParameter();
				parameterDuration.Value = entity.VideoInfo.Duration;
				
				System.Data.SQLite.SQLiteParameter parameterType = new System.Data.SQLite.SQLiteParameter();
				parameterType.Value = entity.VideoInfo.Type;
				
				System.Data.SQLite.SQLiteParameter parameterDimension = new System.Data.SQLite.SQLiteParameter();
				parameterDimension.Value = entity.VideoInfo.Width + "x" + entity.VideoInfo.Height;
				
				System.Data.SQLite.SQLiteParameter parameterComments = new System.Data.SQLite.SQLiteParameter();
				parameterComments.Value = entity.Comments;

				System.Data.SQLite.SQLiteParameter parameterSummary = new System.Data.SQLite.SQLiteParameter();
				parameterSummary.Value = entity.Summary;
				
				System.Data.SQLite.SQLiteParameter parameterId = new System.Data.SQLite.SQLiteParameter();
				parameterId.Value = entity.Id;
				
				// Twelve adds for twelve placeholders; the Id comes last because it fills the
				// WHERE clause.
				dbCommand.Parameters.Add(parameterTitle);
				dbCommand.Parameters.Add(parameterDirector);
				dbCommand.Parameters.Add(parameterYear);
				dbCommand.Parameters.Add(parameterTagline);
				dbCommand.Parameters.Add(parameterRating);
				dbCommand.Parameters.Add(parameterPath);
				dbCommand.Parameters.Add(parameterDuration);
				dbCommand.Parameters.Add(parameterType);
				dbCommand.Parameters.Add(parameterDimension);
				dbCommand.Parameters.Add(parameterComments);
				dbCommand.Parameters.Add(parameterSummary);
				dbCommand.Parameters.Add(parameterId);
				
				dbConnection.Open();
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Writes entity.Views as given; nothing here increments it, so the caller must change
		/// Views before calling.
		/// </summary>
		public bool UpdateViews(Movie entity)
		{
			try
			{
				System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("UPDATE movies SET movie_views=? WHERE movie_id=?", dbConnection);
				System.Data.SQLite.SQLiteParameter parameterViews = new System.Data.SQLite.SQLiteParameter();
				parameterViews.Value = entity.Views;
				
				System.Data.SQLite.SQLiteParameter parameterId = new System.Data.SQLite.SQLiteParameter();
				parameterId.Value = entity.Id;
				
				dbCommand.Parameters.Add(parameterViews);
				dbCommand.Parameters.Add(parameterId);
				
				dbConnection.Open();
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Writes only movie_rating for entity.Id, leaving the other columns as they are.
		/// </summary>
		public bool UpdateRating(Movie entity)
		{
			try
			{
				System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("UPDATE movies SET movie_rating=? WHERE movie_id=?", dbConnection);
				System.Data.SQLite.SQLiteParameter parameterRating = new System.Data.SQLite.SQLiteParameter();
				parameterRating.Value = entity.Rating;
				
				System.Data.SQLite.SQLiteParameter parameterId = new System.Data.SQLite.SQLiteParameter();
				parameterId.Value = entity.Id;
				
				dbCommand.Parameters.Add(parameterRating);
				dbCommand.Parameters.Add(parameterId);
				
				dbConnection.Open();
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Writes only movie_poster_path from entity.Poster for the row matching entity.Id.
		/// </summary>
		public bool UpdatePosterPath(Movie entity)
		{
			try
			{
				System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("UPDATE movies SET movie_poster_path=? WHERE movie_id=?", dbConnection);
				System.Data.SQLite.SQLiteParameter parameterPoster = new System.Data.SQLite.SQLiteParameter();
				parameterPoster.Value = entity.Poster;
				
				System.Data.SQLite.SQLiteParameter parameterId = new System.Data.SQLite.SQLiteParameter();
				parameterId.Value = entity.Id;
				
				dbCommand.Parameters.Add(parameterPoster);
				dbCommand.Parameters.Add(parameterId);
				
				dbConnection.Open();
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Writes only movie_path, taken from entity.VideoInfo.FileName, for the row matching
		/// entity.Id.
		/// </summary>
		public bool UpdatePath(Movie entity)
		{
			try
			{
				System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("UPDATE movies SET movie_path=? WHERE movie_id=?", dbConnection);
				System.Data.SQLite.SQLiteParameter parameterPath = new System.Data.SQLite.SQLiteParameter();
				parameterPath.Value = entity.VideoInfo.FileName;
				
				System.Data.SQLite.SQLiteParameter parameterId = new System.Data.SQLite.SQLiteParameter();
				parameterId.Value = entity.Id;
				
				dbCommand.Parameters.Add(parameterPath);
				dbCommand.Parameters.Add(parameterId);
				
				dbConnection.Open();
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Like the other updates, returns false on any exception instead of throwing.
		/// </summary>
		public bool RenameTitle(Movie entity)
		{
			// Created before the try so the finally block below can always reach it.
			System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			try
			{
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("UPDATE movies SET movie_title=? WHERE movie_id=?", dbConnection);
				System.Data.SQLite.SQLiteParameter parameterTitle = new System.Data.SQLite.SQLiteParameter();
				parameterTitle.Value = entity.Title;
				
				System.Data.SQLite.SQLiteParameter parameterId = new System.Data.SQLite.SQLiteParameter();
				parameterId.Value = entity.Id;
				
				dbCommand.Parameters.Add(parameterTitle);
				dbCommand.Parameters.Add(parameterId);
				
				dbConnection.Open();
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
			finally
			{
				dbConnection.Close();
			}
		}
		
		/// <summary>
		/// Removes the movie row and then every relationships row for that movie (genres, tags and
		/// lists alike), using one open connection. The two statements are not in a transaction, so
		/// if the second fails the movie row is already gone while the method returns false.
		/// </summary>
		public bool Delete(Movie entity)
		{
			System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			try
			{
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("DELETE FROM movies WHERE movie_id=?", dbConnection);
				System.Data.SQLite.SQLiteParameter parameterId = new System.Data.SQLite.SQLiteParameter();
				parameterId.Value = entity.Id;
				
				dbCommand.Parameters.Add(parameterId);
				
				dbConnection.Open();
				dbCommand.ExecuteNonQuery();
				// The same command object is reused with new text; the id is written into the SQL
				// as its integer text, and the earlier parameter stays in the collection but has
				// no placeholder to bind to.
				dbCommand.CommandText = "DELETE FROM relationships WHERE movie_id=" + entity.Id;
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
			finally
			{
				dbConnection.Close();
			}
		}
		
		/// <summary>
		/// Replaces the movie's genre set: all 'genre' links for entity.Id are deleted, then
		/// AddGenre inserts one link per item in entity.Genres. An empty Genres list leaves the
		/// movie with no genres. AddGenre's result is ignored, so this returns true even if some
		/// inserts fail.
		/// </summary>
		public bool UpdateGenres(Movie entity)
		{
			try
			{
				System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("DELETE FROM relationships WHERE movie_id=? AND relationship_type='genre'", dbConnection);
				System.Data.SQLite.SQLiteParameter parameterMovieId = new System.Data.SQLite.SQLiteParameter();
				parameterMovieId.Value = entity.Id;
				
				dbCommand.Parameters.Add(parameterMovieId);
				
				dbConnection.Open();
				// Only 'genre' rows are removed; tag and list links for the same movie are left
				// untouched.
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				// Each AddGenre call opens its own connection, so N genres cost N extra round
				// trips after the delete.
				foreach (Genre genre in entity.Genres)
				{
					AddGenre(entity, genre);
				}
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Same replace pattern as UpdateGenres but for 'tag' links: delete all of them for
		/// entity.Id, then AddTag for each entry in entity.Tags, ignoring AddTag's return value.
		/// </summary>
		public bool UpdateTags(Movie entity)
		{
			try
			{
				System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("DELETE FROM relationships WHERE movie_id=? AND relationship_type='tag'", dbConnection);
				System.Data.SQLite.SQLiteParameter parameterMovieId = new System.Data.SQLite.SQLiteParameter();
				parameterMovieId.Value = entity.Id;
				
				dbCommand.Parameters.Add(parameterMovieId);
				
				dbConnection.Open();
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				foreach (Tag tag in entity.Tags)
				{
					AddTag(entity, tag);
				}
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Inserts one relationships row linking entity.Id to genre.Id with type 'genre'. Nothing
		/// stops a duplicate link; GetGenres groups by genre_id, so duplicates collapse when read
		/// back.
		/// </summary>
		public bool AddGenre(Movie entity, Genre genre)
		{
			try
			{
				System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("INSERT INTO relationships (movie_id, relationship_element, relationship_type) VALUES (?, ?, 'genre')", dbConnection);
				System.Data.SQLite.SQLiteParameter parameterMovieId = new System.Data.SQLite.SQLiteParameter();
				parameterMovieId.Value = entity.Id;
				
				System.Data.SQLite.SQLiteParameter parameterRelId = new System.Data.SQLite.SQLiteParameter();
				parameterRelId.Value = genre.Id;
				
				dbCommand.Parameters.Add(parameterMovieId);
				dbCommand.Parameters.Add(parameterRelId);
				
				dbConnection.Open();
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Inserts one 'tag' link from entity.Id to tag.Id; as with AddGenre, duplicate links can
		/// be stored and are merged by GetTags' GROUP BY.
		/// </summary>
		public bool AddTag(Movie entity, Tag tag)
		{
			try
			{
				System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("INSERT INTO relationships (movie_id, relationship_element, relationship_type) VALUES (?, ?, 'tag')", dbConnection);
				System.Data.SQLite.SQLiteParameter parameterMovieId = new System.Data.SQLite.SQLiteParameter();
				parameterMovieId.Value = entity.Id;
				
				System.Data.SQLite.SQLiteParameter parameterRelId = new System.Data.SQLite.SQLiteParameter();
				parameterRelId.Value = tag.Id;
				
				dbCommand.Parameters.Add(parameterMovieId);
				dbCommand.Parameters.Add(parameterRelId);
				
				dbConnection.Open();
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Wraps the text in % wildcards for a substring match, sorted by title, e.g. "man" becomes
		/// "%man%" and matches "Batman". A null title becomes "%%", which matches every non-null
		/// title.
		/// </summary>
		public List<Movie> Search(string title)
		{
			return List("SELECT * FROM movies WHERE movie_title LIKE ? ORDER BY movie_title ASC", "%" + title + "%");
		}
		
		/// <summary>
		/// Runs caller-supplied SQL with no parameter; the query must return every movies column
		/// that the private List reads, typically via SELECT * FROM movies.
		/// </summary>
		public List<Movie> List(string SQL)
		{
			return List(SQL, null);
		}
		
		/// <summary>
		/// Runs SQL with at most one positional parameter and maps each row to a Movie. A null
		/// parameterValue means no parameter is added, so a null value cannot be bound this way.
		/// Exceptions are not caught here.
		/// </summary>
		private List<Movie> List(string SQL, object parameterValue)
		{
			System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand(SQL, dbConnection);
			if (parameterValue != null)
			{
				System.Data.SQLite.SQLiteParameter parameter = new System.Data.SQLite.SQLiteParameter();
				parameter.Value = parameterValue;
				dbCommand.Parameters.Add(parameter);
			}
			dbConnection.Open();
			List<Movie> entities = new List<Movie>();
			// Both the connection and the reader are disposed when the loop ends or throws.
			using (dbConnection)
			using (System.Data.SQLite.SQLiteDataReader reader = dbCommand.ExecuteReader())
			{
				while (reader.Read())
				{
					// "1920x1080" splits into "1920" and "1080"; a value without an 'x' leaves
					// only one element, so dimension[1] below throws.
					string[] dimension = reader["movie_dimension"].ToString().Split('x');
				
					Movie entity = new Movie();
					entity.Id = Convert.ToInt32(reader["movie_id"]);
					entity.Title = reader["movie_title"].ToString();
					entity.Director = reader["movie_director"].ToString();
					entity.TagLine = reader["movie_tagline"].ToString();
					// Year, rating and views are converted to int, so each of these columns must
					// hold a value Convert.ToInt32 accepts or the whole call throws.
					entity.Year = Convert.ToInt32(reader["movie_year"]);
					entity.Rating = Convert.ToInt32(reader["movie_rating"]);
					entity.Views = Convert.ToInt32(reader["movie_views"]);
					entity.Poster = reader["movie_poster_path"].ToString();
					entity.Comments = reader["movie_comments"].ToString();
					entity.Summary = reader["movie_summary"].ToString();
					// Placed after Id is assigned because both helpers query by entity.Id; each
					// opens a separate connection, so every movie read costs two extra queries.
					entity.Genres = GetGenres(entity);
					entity.Tags = GetTags(entity);
					entity.VideoInfo.FileName = reader["movie_path"].ToString();
					entity.VideoInfo.Type = reader["movie_type"].ToString();
					entity.VideoInfo.Duration = reader["movie_duration"].ToString();
					entity.VideoInfo.Width = Convert.ToInt32(dimension[0]);
					entity.VideoInfo.Height = Convert.ToInt32(dimension[1]);
					entities.Add(entity);
				}
			}
			return entities;
		}
		
		/// <summary>
		/// Returns the genres linked to entity.Id by joining genres to its 'genre' relationships
		/// rows, with GROUP BY genre_id so a genre linked twice appears once. Returns an empty list
		/// when the movie has no genres.
		/// </summary>
		public List<Genre> GetGenres(Movie entity)
		{
			System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("SELECT * FROM genres INNER JOIN relationships ON (genres.genre_id=relationships.relationship_element) WHERE relationships.relationship_type='genre' AND relationships.movie_id=? GROUP BY genres.genre_id", dbConnection);
			System.Data.SQLite.SQLiteParameter parameter = new System.Data.SQLite.SQLiteParameter();
			parameter.Value = entity.Id;
			dbCommand.Parameters.Add(parameter);
			dbConnection.Open();
			List<Genre> genres = new List<Genre>();
			// Rows are consumed fully before the connection is closed, so every genre is in the
			// list when it is returned.
			System.Data.SQLite.SQLiteDataReader reader = dbCommand.ExecuteReader();
			while (reader.Read())
			{
				Genre genre = new Genre();
				genre.Id = Convert.ToInt32(reader["genre_id"]);
				genre.Name = reader["genre_name"].ToString();
				genres.Add(genre);
			}
			dbConnection.Close();
			return genres;
		}
		
		/// <summary>
		/// Same join as GetGenres but against the tags table and 'tag' links, one Tag per distinct
		/// tag_id; empty when the movie has none.
		/// </summary>
		public List<Tag> GetTags(Movie entity)
		{
			System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("SELECT * FROM tags INNER JOIN relationships ON (tags.tag_id=relationships.relationship_element) WHERE relationships.relationship_type='tag' AND relationships.movie_id=? GROUP BY tags.tag_id", dbConnection);
			System.Data.SQLite.SQLiteParameter parameter = new System.Data.SQLite.SQLiteParameter();
			parameter.Value = entity.Id;
			dbCommand.Parameters.Add(parameter);
			dbConnection.Open();
			List<Tag> tags = new List<Tag>();
			System.Data.SQLite.SQLiteDataReader reader = dbCommand.ExecuteReader();
			while (reader.Read())
			{
				Tag tag = new Tag();
				tag.Id = Convert.ToInt32(reader["tag_id"]);
				tag.Name = reader["tag_name"].ToString();
				tags.Add(tag);
			}
			dbConnection.Close();
			return tags;
		}
		
		/// <summary>
		/// With isin true, returns the lists that contain the movie; with false, returns every list
		/// whose id is not among those, i.e. the complement. Both queries bind the same single
		/// movie_id parameter. Each MovieList gets an empty Movies list; its movies are not loaded
		/// here.
		/// </summary>
		public List<MovieList> GetListsByMovie(Movie entity, bool isin)
		{
			string SQL;
			if(isin)
				SQL = "SELECT * FROM lists INNER JOIN relationships ON (lists.list_id=relationships.relationship_element) WHERE relationships.relationship_type='list' AND movie_id=? GROUP BY lists.list_id";
			else
				SQL = @"SELECT * FROM lists WHERE lists.list_id NOT IN (SELECT lists.list_id FROM lists INNER JOIN relationships ON (lists.list_id=relationships.relationship_element) WHERE relationships.relationship_type='list' AND movie_id=?) GROUP BY lists.list_id";
			
			System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand(SQL, dbConnection);
			System.Data.SQLite.SQLiteParameter parameter = new System.Data.SQLite.SQLiteParameter();
			parameter.Value = entity.Id;
			dbCommand.Parameters.Add(parameter);
			dbConnection.Open();
			List<MovieList> lists = new List<MovieList>();
			System.Data.SQLite.SQLiteDataReader reader = dbCommand.ExecuteReader();
			while (reader.Read())
			{
				MovieList list = new MovieList();
				list.Id = Convert.ToInt32(reader["list_id"]);
				list.Name = reader["list_name"].ToString();
				list.Movies = new List<Movie>();
				lists.Add(list);
			}
			dbConnection.Close();
			return lists;
		}
		
		/// <summary>
		/// Reads only Id, Title and genres from the comma-separated movie_genre column instead of
		/// the relationships table. Genres built this way carry only a Name, and the call depends
		/// on entity.Genres already being a list after construction, since Add is called on it
		/// directly.
		/// </summary>
		public List<Movie> ListMoviesOldWay()
		{
			System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("SELECT * FROM movies", dbConnection);
			dbConnection.Open();
			List<Movie> entities = new List<Movie>();
			System.Data.SQLite.SQLiteDataReader reader = dbCommand.ExecuteReader();
			while (reader.Read())
			{
				string[] dimension = reader["movie_dimension"].ToString().Split('x');
				Movie entity = new Movie();
				entity.Id = Convert.ToInt32(reader["movie_id"]);
				entity.Title = reader["movie_title"].ToString();
				// Empty pieces are dropped, e.g. "Drama,,Comedy" yields two genres, Drama and
				// Comedy, and an empty column yields none.
				string[] genreG = reader["movie_genre"].ToString().Split(new Char [] {','}, StringSplitOptions.RemoveEmptyEntries);
				for(int i=0; i<genreG.Length; i++)
				{
					Genre genre = new Genre();
					genre.Name = genreG[i];
					entity.Genres.Add(genre);
				}
				entities.Add(entity);
			}
			dbConnection.Close();
			return entities;
		}
		
		/// <summary>
		/// Clears movie_genre on every row, since the statement has no WHERE clause; afterwards
		/// ListMoviesOldWay returns no genres for any movie.
		/// </summary>
		public bool DeleteOldGenres()
		{
			try
			{
				System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("UPDATE movies SET movie_genre=''", dbConnection);
				dbConnection.Open();
				dbCommand.ExecuteNonQuery();
				dbConnection.Close();
				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Returns the highest movie_id, e.g. 8 when the table holds ids 3, 5 and 8. On an empty
		/// table Read finds no row, reading movie_id then throws, and the method returns 0, as it
		/// does for any other error.
		/// </summary>
		public int GetLastSaved()
		{
			System.Data.SQLite.SQLiteConnection dbConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			try
			{
				System.Data.SQLite.SQLiteCommand dbCommand = new System.Data.SQLite.SQLiteCommand("SELECT movie_id FROM movies ORDER BY movie_id DESC LIMIT 1", dbConnection);
				dbConnection.Open();
				System.Data.SQLite.SQLiteDataReader reader = dbCommand.ExecuteReader();
				// The result of Read is not checked; the no-row case is handled only by the catch
				// below.
				reader.Read();
				int id = Convert.ToInt32(reader["movie_id"]);
				reader.Close();
				dbConnection.Close();
				
				return id;
			}
			catch(Exception)
			{
				return 0;
			}
			finally
			{
				dbConnection.Close();
			}
		}
	}
}
