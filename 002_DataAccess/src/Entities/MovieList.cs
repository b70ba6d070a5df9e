/*
 * Holds a named list of movies with its id; Movies stays null until assigned.
 */
using System.Collections.Generic;

namespace Entities
{
    public class MovieList
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<Movie> Movies { get; set; }
    }
}
