namespace Core.Controls.Styling
{
    /// <summary>
    /// Style of a label: the size, colours and font of Style.
    /// </summary>
    public class StyleLabel : Style
    {
    }
}
