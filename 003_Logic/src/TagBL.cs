/*
 * Business layer for tags that hands each call to a new tag or movie data access object. Saving
 * checks the name first so the same tag name is not inserted twice. A tag's movies are read from
 * the relationships table with type 'tag'.
 */
using System.Security.Cryptography;
using System.Collections.Generic;

namespace Logic
{
    public class TagBL
    {

        public bool Save(Entities.Tag entity)
        {
            DataAccess.TagDAL d = new DataAccess.TagDAL();

            // A save happens only when no tag with this name exists yet. An existing name skips
            // the insert but still returns true, so callers cannot tell a new tag from one that
            // was already there.
            if (d.GetByName(entity.Name) == null)
                return d.Save(entity);
            
            return true;
        }

        public bool Update(Entities.Tag entity)
        {
            DataAccess.TagDAL d = new DataAccess.TagDAL();
            return d.Update(entity);
        }

        public bool Delete(Entities.Tag entity)
        {
            DataAccess.TagDAL d = new DataAccess.TagDAL();
            return d.Delete(entity);
        }

        public bool AddMovie(Entities.Tag entity, Entities.Movie movie)
        {
            DataAccess.TagDAL d = new DataAccess.TagDAL();
            return d.AddMovie(entity,movie);
        }

        public bool DeleteMovie(Entities.Tag entity, Entities.Movie movie)
        {
            DataAccess.TagDAL d = new DataAccess.TagDAL();
            return d.DeleteMovie(entity, movie);
        }

        public Entities.Tag GetByName(string name)
        {
            DataAccess.TagDAL d = new DataAccess.TagDAL();
            return d.GetByName(name);
        }

        public Entities.Tag GetLastAdded()
        {
            DataAccess.TagDAL d = new DataAccess.TagDAL();
            return d.GetLastAdded();
        }

        public List<Entities.Tag> List()
        {
            DataAccess.TagDAL d = new DataAccess.TagDAL();
            return d.List();
        }

        public List<Entities.Movie> GetMovies(Entities.Tag entity)
        {
            DataAccess.MovieDAL d = new DataAccess.MovieDAL();
            // Same query shape as the list version, with relationship_type 'tag'. The tag Id is
            // written straight into the query text, so tag 3 gives relationship_element=3.
            return d.List("SELECT movies.* FROM movies LEFT JOIN relationships ON movies.movie_id=relationships.movie_id WHERE relationships.relationship_element=" + entity.Id+" AND relationships.relationship_type='tag'");
        }

    }
}
