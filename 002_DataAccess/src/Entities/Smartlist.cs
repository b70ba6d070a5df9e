using System.Collections.Generic;

namespace Entities
{
    /// <summary>
    /// Criteria is what the user builds; StringCriteria is what is stored, made from Criteria by
    /// SmartlistBL.SetStringCriteria.
    /// </summary>
    public class Smartlist
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string StringCriteria { get; set; }
        public List<Criterion> Criteria { get; set; }

        public Smartlist()
        {
            Criteria = new List<Criterion>();
        }
    }

    /// <summary>
    /// One rule of a smartlist, in the labels the user picks: Field ("Title", "Genre", ...),
    /// Condition ("contains", "is", ...) and Operator ("AND" or "OR").
    /// </summary>
    public class Criterion
    {
        public string Field { get; set; }
        public string Condition { get; set; }
        public string Value { get; set; }
        public string Operator { get; set; }
    }
}
