/*
 * A tag's id and name; ToString gives the name, so lists show it.
 */
namespace Entities
{
    public class Tag
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
