/*
 * A genre's id and name; ToString gives the name, so lists show it.
 */
namespace Entities
{
    public class Genre
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
