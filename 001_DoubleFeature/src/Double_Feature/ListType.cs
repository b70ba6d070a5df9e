namespace Double_Feature
{
    /// <summary>
    /// What the older main windows show, which decides what deleting means there.
    /// </summary>
    public enum ListType
    {
        Library,
        Genre,
        List,
        Smartlist
    }
}
