namespace Core.Controls.Styling
{
    /// <summary>
    /// A control or form whose look comes from a named style of the style file.
    /// </summary>
    public interface IStyleable
    {
        string StyleName { get; set; }
    }
}
