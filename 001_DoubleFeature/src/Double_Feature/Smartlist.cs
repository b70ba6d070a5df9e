/*
 * Stores a smart list's id, name and criteria string, and turns the criteria into a SELECT over
 * the movies table. The criteria holds clauses separated by semicolons. Each clause is split on
 * '|' into a column, an operator, a value and a joiner. Each clause becomes a column, operator and
 * quoted value, and the pieces are joined with spaces.
 */
using System;
using System.Linq;

namespace Double_Feature
{
    /// <summary>
    /// Holds information for individual smart lists
    /// </summary>
    public class Smartlist
    {
        public int Id;
        public String Name;
        public String Criteria;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_id">The index in the database</param>
        /// <param name="_name">The user name of the smart list</param>
        /// <param name="_criteria">SQL containing the criteria for the smart list</param>
        public Smartlist(int _id, String _name, String _criteria)
        {
            Id = _id;
            Name = _name;
            Criteria = _criteria;
        }

        /// <summary>
        /// Builds a SQL statement to retrieve a smart list
        /// </summary>
        public String ParseSmartListCriteria()
        {
            String[] split = Criteria.Split(';');
            String[] criteria = new String[split.Length];
            // These three values carry over between clauses, so an unrecognised column or operator
            // reuses the previous clause's choice, starting from movie_title, " = " and " AND".
            String and = " AND";
            String equals = " = ";
            String heading = "movie_title";
            String targetString = "";
            for (int i = 0; i < split.Length; i++)
            {
                // Position 3 is always read, so a clause with fewer than four parts throws
                // IndexOutOfRangeException.
                String[] split2 = split[i].Split('|');
                if (split2[0] == "movie_title") heading = "movie_title";
                else if (split2[0] == "movie_director") heading = "movie_director";
                else if (split2[0] == "movie_year") heading = "movie_year";
                else if (split2[0] == "movie_genre") heading = "movie_genre";
                if (split2[1] == "LIKE")
                {
                    equals = " LIKE ";
                    targetString = "%" + split2[2] + "%";
                }
                else if (split2[1] == "NOT LIKE")
                {
                    equals = " NOT LIKE ";
                    targetString = "%" + split2[2] + "%";
                }
                else if (split2[1] == "=")
                {
                    // Genre equality becomes a substring match, e.g. movie_genre|=|Drama|AND gives
                    // movie_genre LIKE "%Drama%" AND.
                    if (split2[0] == "movie_genre")
                    {
                        equals = " LIKE ";
                        targetString = "%" + split2[2] + "%";
                    }
                    else
                    {
                        equals = " = ";
                        targetString = split2[2];
                    }
                }
                else if (split2[1] == "!=")
                {
                    if (split2[0] == "movie_genre")
                    {
                        equals = " NOT LIKE ";
                        targetString = "%" + split2[2] + "%";
                    }
                    else
                    {
                        equals = " != ";
                        targetString = split2[2];
                    }
                }
                if (split2[3] == "AND") and = " AND";
                else if (split2[3] == "OR") and = " OR";
                // Embedded double quotes are doubled so the value stays inside its double-quoted
                // literal.
                String quotedTarget = targetString.Replace("\"", "\"\"");
                // The last clause drops its joiner, e.g.
                // "movie_year|=|1999|OR;movie_title|LIKE|Star|AND" gives movie_year = "1999" OR
                // movie_title LIKE "%Star%".
                if (i != split.Length - 1) criteria[i] = heading + equals + "\"" + quotedTarget + "\"" + and;
                else criteria[i] = heading + equals + "\"" + quotedTarget + "\"";
            }
            return "SELECT * FROM movies WHERE " + String.Join(" ", criteria);
        }
    }
}
