namespace Core.Controls.Styling
{
    /// <summary>
    /// Style of a button: the size, colours and font of Style.
    /// </summary>
    public class StyleButton : Style
    {
    }
}
