/*
 * Turns a smartlist's rules into a SQL query over movies, and passes smartlist storage calls on to
 * the data layer. SetStringCriteria flattens the entity's Criteria list into StringCriteria, a
 * ';'-separated list of field|condition|value|operator rules. ParseSmartListCriteria reads that
 * string back and builds the SELECT text, and GetMovies sends that text to MovieDAL.List. Save,
 * Update, UpdateName, Delete and List each build a new SmartlistDAL and return its result
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccess;
using Entities;

namespace Logic
{
    public class SmartlistBL
    {
        public bool Save(Smartlist entity)
        {
            SmartlistDAL dataAccess = new SmartlistDAL();
            return dataAccess.Save(entity);
        }
        public bool Update(Smartlist entity)
        {
            SmartlistDAL dataAccess = new SmartlistDAL();
            return dataAccess.Update(entity);
        }
        public bool UpdateName(Smartlist entity)
        {
            SmartlistDAL dataAccess = new SmartlistDAL();
            return dataAccess.UpdateName(entity);
        }
        public bool Delete(Smartlist entity)
        {
            SmartlistDAL dataAccess = new SmartlistDAL();
            return dataAccess.Delete(entity);
        }
        public List<Smartlist> List()
        {
            SmartlistDAL dataAccess = new SmartlistDAL();
            return dataAccess.List();
        }

        // Used to parse the string criteria format
        // movie_title|=|abc|AND;movie_director|LIKE|DSA|AND;movie_year|NOT LIKE|2016|AND;movie_rating|<=|3|OR
        // Returns: SELECT * FROM movies WHERE movie_title = "abc" AND movie_director LIKE "%DSA%" AND movie_year NOT LIKE "%2016%" AND movie_rating <= "3"
        public string ParseSmartListCriteria(Smartlist entity)
        {
            // An empty StringCriteria holds no rules, so every movie matches.
            if (entity.StringCriteria == "")
                return "SELECT * FROM movies";
            // Each ';' segment is one rule and must have at least four '|' parts, or the index
            // lookups below throw IndexOutOfRangeException. A null StringCriteria gets past the
            // empty check above and throws at Split.
            string[] arrCriteria = entity.StringCriteria.Split(';');
            // Holds one SQL fragment per rule, in rule order. Genre rules leave an empty entry so
            // indexes stay aligned with arrCriteria, which the final check on the last entry
            // relies on.
            string[] arrSqlCriteriaPart = new string[arrCriteria.Length];
            // Genre values collected from genre rules, later turned into an IN list and a NOT IN
            // subquery on relationships.
            List<string> genresIn = new List<string>();
            List<string> genresNotIn = new List<string>();
            string strSelect = "";
            // Counts genre rules that end in OR. The HAVING clause subtracts it from
            // genresIn.Count.
            int genreFilter = 0;

            // These are declared outside the loop, so a rule whose field, condition or operator
            // matches no case keeps the value from the previous rule, or these defaults for the
            // first rule.
            string strOperator = " AND";
            string strCondition = " = ";
            string strField = "movie_title";
            string strValue = "";

            // Get all the parts as array elements
            for (int i = 0; i < arrCriteria.Length; i++)
            {
                string[] arrCriteriaPart = arrCriteria[i].Split('|');

                switch(arrCriteriaPart[0])
                {
                    case "movie_title":
                        strField = "movie_title";
                        break;
                    case "movie_genre":
                        strField = "movie_genre";
                        break;
                    case "movie_director":
                        strField = "movie_director";
                        break;
                    case "movie_year":
                        strField = "movie_year";
                        break;
                    case "movie_rating":
                        strField = "movie_rating";
                        break;
                }

                switch (arrCriteriaPart[1])
                {
                    // For text fields LIKE wraps the value in % so it matches anywhere, so abc
                    // becomes %abc%. Genre rules only record the value in a list, and their
                    // strCondition and strValue never reach the SQL.
                    case "LIKE":
                        // If criteria is for genre: IN (genre...), not like
                        if (strField == "movie_genre") // IN
                        {
                            strCondition = " IN ";
                            genresIn.Add(arrCriteriaPart[2]);
                            strValue = arrCriteriaPart[2];
                        }
                        else
                        {
                            strCondition = " LIKE ";
                            strValue = "%" + arrCriteriaPart[2] + "%";
                        }                        
                        break;
                    case "NOT LIKE":
                        if (strField == "movie_genre") // NOT IN
                        {
                            strCondition = " NOT IN ";
                            genresNotIn.Add(arrCriteriaPart[2]);
                            strValue = arrCriteriaPart[2];
                        }
                        else
                        {
                            strCondition = " NOT LIKE ";
                            strValue = "%" + arrCriteriaPart[2] + "%";
                        }
                        break;
                    case "=":
                        if (strField == "movie_genre") // IN
                        {
                            strCondition = " IN ";
                            genresIn.Add(arrCriteriaPart[2]);
                            strValue = arrCriteriaPart[2];
                        }
                        else
                        {
                            strCondition = " = ";
                            strValue = arrCriteriaPart[2];
                        }
                        break;
                    case "!=":
                        if (strField == "movie_genre") // NOT IN
                        {
                            strCondition = " NOT IN ";
                            genresNotIn.Add(arrCriteriaPart[2]);
                            strValue = arrCriteriaPart[2];
                        }
                        else
                        {
                            strCondition = " != ";
                            strValue = arrCriteriaPart[2];
                        }
                        break;
                    // The comparison cases have no genre branch, so a genre rule using them adds
                    // to neither genre list and yields an empty fragment.
                    case "<":
                        strCondition = " < ";
                        strValue = arrCriteriaPart[2];
                        break;
                    case ">":
                        strCondition = " > ";
                        strValue = arrCriteriaPart[2];
                        break;
                    case ">=":
                        strCondition = " >= ";
                        strValue = arrCriteriaPart[2];
                        break;
                    case "<=":
                        strCondition = " <= ";
                        strValue = arrCriteriaPart[2];
                        break;
                }
                // OR on a genre rule only changes the HAVING count. Otherwise the operator text is
                // used only in non-genre fragments.
                switch(arrCriteriaPart[3])
                {
                    case "AND":
                        strOperator = " AND ";
                        break;
                    case "OR":
                        if (strField == "movie_genre")
                        {
                            genreFilter++;
                        }
                        strOperator = " OR ";
                        break;
                }
                // Every fragment but the last carries its trailing operator, which links it to the
                // next non-empty fragment. The last rule's operator is dropped.
                if (i != arrCriteria.Length - 1)
                {
                    if(strField == "movie_genre")
                    {
                        arrSqlCriteriaPart[i] = "";
                    }
                    else
                    {
                        // Values go in double quotes with inner double quotes doubled, so a"b
                        // becomes "a""b".
                        arrSqlCriteriaPart[i] = strField + strCondition + "\"" + strValue.Replace("\"", "\"\"") + "\"" + strOperator;
                    }
                }
                else
                {
                    if (strField == "movie_genre")
                    {
                        arrSqlCriteriaPart[i] = "";
                    }
                    else
                    {
                        arrSqlCriteriaPart[i] = strField + strCondition + "\"" + strValue.Replace("\"", "\"\"") + "\"";
                    }
                }                
            }
            //Use inner join if we need to filter by genres
            if (entity.StringCriteria.Contains("movie_genre"))
            {
                // Genre filtering joins each movie to its genre rows in relationships, so a movie
                // appears once per genre row until the GROUP BY below merges them. The open
                // parenthesis is closed in the return statement.
                strSelect = "SELECT movies.* FROM movies INNER JOIN relationships ON (movies.movie_id=relationships.movie_id) WHERE relationships.relationship_type='genre' AND (";
            } else
            {
                strSelect = "SELECT * FROM movies WHERE ";
            }
            List<string> filters = new List<string>();
            if (genresIn.Count > 0)
            {
                // Genre values are single-quoted through QuoteLiteral, so Drama and Comedy give
                // relationship_element IN ('Drama','Comedy').
                filters.Add("relationships.relationship_element IN (" + string.Join(",", genresIn.Select(QuoteLiteral).ToArray()) + ")");
            }
            if (genresNotIn.Count > 0)
            {
                // The subquery removes every movie that has any excluded genre, not just the
                // excluded joined row.
                filters.Add("relationships.movie_id NOT IN (SELECT relationships.movie_id FROM relationships INNER JOIN movies ON (relationships.movie_id=movies.movie_id)  WHERE relationships.relationship_type='genre' AND relationships.relationship_element IN (" + string.Join(",", genresNotIn.Select(QuoteLiteral).ToArray()) + "))");
            }
            // When both lists are present, a joined row must pass both tests.
            string strGenreFilters = string.Join(" AND ", filters.ToArray());
            
            if (entity.StringCriteria.Contains("movie_genre"))
            {
                // The HAVING count is how many distinct listed genres a movie must match at least.
                // Each genre rule that ends in OR lowers it by one. For example, genres A (OR) and B
                // (AND) give 2 - 1 = 1, so a movie with either genre or both passes, while A (AND)
                // and B (AND) give 2, so both are needed. With only excluded genres it is 0 or less.
                // A last rule that is not a genre rule carries no operator, so AND joins it to the
                // genre filters. The parentheses keep an OR from escaping the genre row test.
                return strSelect + string.Join(" ", arrSqlCriteriaPart) + (arrSqlCriteriaPart[arrCriteria.Length - 1] != "" && strGenreFilters != "" ? " AND " : "") + strGenreFilters + ") GROUP BY movies.movie_id HAVING COUNT(DISTINCT relationships.relationship_element)>=" + (genresIn.Count - genreFilter);
            } else
            {
                // Without genres the fragments are joined directly. For example,
                // movie_year|>|2000|AND;movie_rating|<=|3|OR gives SELECT * FROM movies WHERE
                // movie_year > "2000" AND movie_rating <= "3", with extra spaces around the AND.
                return strSelect + string.Join(" ", arrSqlCriteriaPart);
            }
        }

        /// <summary>
        /// Only genre values pass through here. It wraps the value in single quotes, doubles any
        /// inner single quote, and turns null into ''.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Writes one field|condition|value|operator rule per Criteria item, in list order. Labels
        /// that match no case become empty parts. An empty Criteria list gives an empty string,
        /// which ParseSmartListCriteria treats as matching every movie.
        /// </summary>
        public void SetStringCriteria(Smartlist entity)
        {
            string[] criterias = new string[entity.Criteria.Count];
            for (int i = 0; i < entity.Criteria.Count; i++)
            {
                string strField = "";
                string strCondition = "";                
                string strOperator = "";

                switch (entity.Criteria[i].Field)
                {
                    case "Title":
                        strField = "movie_title";
                        break;
                    case "Genre":
                        strField = "movie_genre";
                        break;                    
                    case "Director":
                        strField = "movie_director";
                        break;
                    case "Year":
                        strField = "movie_year";
                        break;
                    case "Rating":
                        strField = "movie_rating";
                        break;
                }
                // Several labels share a token: is, on and equals give =, before and less give <,
                // and after and greater give >.
                switch (entity.Criteria[i].Condition)
                {
                    case "contains":
                        strCondition = "LIKE";
                        break;
                    case "does not contain":
                        strCondition = "NOT LIKE";
                        break;
                    case "is":
                        strCondition = "=";
                        break;
                    case "is not":
                        strCondition = "!=";
                        break;
                    case "on":
                        strCondition = "=";
                        break;
                    case "not on":
                        strCondition = "!=";
                        break;
                    case "before":
                        strCondition = "<";
                        break;
                    case "after":
                        strCondition = ">";
                        break;
                    case "greater":
                        strCondition = ">";
                        break;
                    case "greater or equal":
                        strCondition = ">=";
                        break;
                    case "less":
                        strCondition = "<";
                        break;
                    case "less or equal":
                        strCondition = "<=";
                        break;
                    case "equals":
                        strCondition = "=";
                        break;
                }
                switch (entity.Criteria[i].Operator)
                {
                    case "AND":
                        strOperator = "AND";
                        break;
                    case "OR":
                        strOperator = "OR";
                        break;
                }
                // The value is written as is, so a | or ; inside it would be split there by
                // ParseSmartListCriteria. For example, Title, contains, abc, AND gives
                // movie_title|LIKE|abc|AND.
                criterias[i] = string.Format("{0}|{1}|{2}|{3}", strField, strCondition, entity.Criteria[i].Value, strOperator);
            }
            entity.StringCriteria = string.Join(";", criterias);
        }

        public List<Movie> GetMovies(Smartlist entity)
        {
            // The query is built from StringCriteria rather than Criteria, so any change to
            // Criteria has no effect here until SetStringCriteria runs again.
            string strQuery = ParseSmartListCriteria(entity);           
            MovieDAL dataAccess = new MovieDAL();
            return dataAccess.List(strQuery);
        }

    }
}
