/*
 * Passes genre operations straight through to the data layer: each call makes a fresh GenreDAL and
 * returns its result unchanged, so save, update, delete and lookup rules live there. GetMovies
 * instead asks MovieDAL for the movies linked to a genre through the relationships table.
 */
using System.Collections.Generic;
using Entities;
using DataAccess;

namespace Logic
{
    public class GenreBL
    {
        public bool Save(Genre entity)
        {
            GenreDAL dal = new GenreDAL();
            return dal.Save(entity);
        }

        public bool Update(Genre entity)
        {
            GenreDAL dal = new GenreDAL();
            return dal.Update(entity);
        }

        public bool Delete(Genre entity)
        {
            GenreDAL dal = new GenreDAL();
            return dal.Delete(entity);
        }

        public List<Genre> List()
        {
            GenreDAL dal = new GenreDAL();
            return dal.List();
        }

        public Genre GetByName(string name)
        {
            GenreDAL dal = new GenreDAL();
            return dal.GetByName(name);
        }

        public Genre GetLastAdded()
        {
            GenreDAL dal = new GenreDAL();
            return dal.GetLastAdded();
        }

        public List<Movie> GetMovies(Genre entity)
        {
            MovieDAL dal = new MovieDAL();

            // Keeps rows whose relationship_type is 'genre' and whose relationship_element equals
            // the genre Id, e.g. Id 7 lists every movie related to genre 7.
            return dal.List("SELECT movies.* FROM movies LEFT JOIN relationships ON movies.movie_id=relationships.movie_id WHERE relationships.relationship_element=" + entity.Id + " AND relationships.relationship_type='genre'");
        }
    }
}
