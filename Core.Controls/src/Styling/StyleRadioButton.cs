namespace Core.Controls.Styling
{
    /// <summary>
    /// Style of a radio button: the size, colours and font of Style.
    /// </summary>
    public class StyleRadioButton : Style
    {
    }
}
