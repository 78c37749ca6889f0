namespace Core.Controls.Styling
{
    /// <summary>
    /// Vertical position of a label's text. Center and Middle both centre the text.
    /// </summary>
    public enum VerticalAlignment
    {
        Top,
        Center,
        Middle,
        Bottom
    }
}
