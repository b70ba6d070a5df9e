/*
 * Passes database maintenance calls to the data layer. Old genres are removed through the movie
 * data access class, and the schema is upgraded or checked through the helper data access class.
 */
using System.Security.Cryptography;

namespace Logic{
    public class Helper
    {
        public bool DeleteOldGenres()
        {
            DataAccess.MovieDAL d = new DataAccess.MovieDAL();
            return  d.DeleteOldGenres();
        }

        public void UpgradeSchema()
        {
            DataAccess.HelperDAL d = new DataAccess.HelperDAL();
            d.UpgradeSchema();
        }

        public bool IsDatabaseUpgraded()
        {
            DataAccess.HelperDAL d = new DataAccess.HelperDAL();
            return d.IsDatabaseUpgraded();
        }

    }
}
