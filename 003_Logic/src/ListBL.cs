/*
 * Business layer for movie lists that hands each operation to a new data access object and returns
 * its success flag or results. A list's movies are read by joining the movies table to rows in the
 * relationships table whose type is 'list'. Tags use the same relationships table with type 'tag'.
 */
using System.Security.Cryptography;
using System.Collections.Generic;

namespace Logic
{
    public class ListBL
    {

        public bool Save(Entities.MovieList entity)
        {
            DataAccess.ListDAL d = new DataAccess.ListDAL();
            return d.Save(entity);
        }

        public bool Update(Entities.MovieList entity)
        {
            DataAccess.ListDAL d = new DataAccess.ListDAL();
            return d.Update(entity);
        }

        public bool AddMovie(Entities.MovieList entity, Entities.Movie movie)
        {
            DataAccess.ListDAL d = new DataAccess.ListDAL();
            return d.AddMovie(entity, movie);
        }

        public bool DeleteMovie(Entities.MovieList entity, Entities.Movie movie)
        {
            DataAccess.ListDAL d = new DataAccess.ListDAL();
            return d.DeleteMovie(entity, movie);
        }

        public bool Delete(Entities.MovieList entity)
        {
            DataAccess.ListDAL d = new DataAccess.ListDAL();
            return d.Delete(entity);
        }

        public List<Entities.MovieList> List()
        {
            DataAccess.ListDAL d = new DataAccess.ListDAL();
            return d.List();
        }

        public List<Entities.Movie> GetMovies(Entities.MovieList entity)
        {
            DataAccess.MovieDAL d = new DataAccess.MovieDAL();
            // Although this is a left join, the WHERE clause filters on relationship columns, so
            // only movies linked to this list come back. For example, list Id 7 gives
            // relationship_element=7 and relationship_type='list'.
            return d.List("SELECT movies.* FROM movies LEFT JOIN relationships ON movies.movie_id=relationships.movie_id WHERE relationships.relationship_element=" + entity.Id + " AND relationships.relationship_type='list'");
        }

        /// <summary>
        /// The lists holding the movie when isin is true, the others when it is false.
        /// </summary>
        public List<Entities.MovieList> GetListsByMovie(Entities.Movie movie, bool isin)
        {
            // This lookup goes through the movie data access class, not the list one.
            DataAccess.MovieDAL d = new DataAccess.MovieDAL();
            return d.GetListsByMovie(movie, isin);
        }

    }
}
