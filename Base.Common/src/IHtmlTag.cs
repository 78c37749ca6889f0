namespace Base.Common
{
    /// <summary>
    /// A part of an HTML page that renders itself as markup.
    /// </summary>
    public interface IHtmlTag
    {
        string render();
    }
}
