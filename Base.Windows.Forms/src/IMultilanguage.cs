/*
 * Contract for a control whose Text is paired with a numeric text id.
 */
namespace Base.Windows.Forms
{
    public interface IMultilanguage
    {
        string Text { get; set;}
        int TextId { get; set; }
    }
}
