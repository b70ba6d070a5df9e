namespace Presentation
{
    /// <summary>
    /// The part of the catalogue the navigator shows. Search is set only around one fill.
    /// </summary>
    public enum Section
    {
        Library,
        Genre,
        List,
        Smartlist,
        Tag,
        Search
    }
}
