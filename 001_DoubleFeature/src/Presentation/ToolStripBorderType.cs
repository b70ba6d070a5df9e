namespace Presentation
{
    /// <summary>
    /// Which edge CustomToolStripSystemRenderer draws: a line on top or a band at the bottom.
    /// </summary>
    public enum ToolStripBorderType
    {
        Top,
        Bottom
    }
}
