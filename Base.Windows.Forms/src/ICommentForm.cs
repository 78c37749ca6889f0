/*
 * Contract for a form that saves its data and reacts to combo box index changes.
 */
namespace Base.Windows.Forms
{
    public interface ICommentForm
    {
        void saveData();
        void ComboIndexChanged();
    }
}
