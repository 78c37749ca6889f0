using System.Windows.Forms;

namespace Base.Windows.Forms
{
    /// <summary>
    /// List view column whose text the localizer sets by TextId.
    /// </summary>
    public class ELRALIOColumnHeader : ColumnHeader
    {
        private int _TextId;
        public int TextId
        {
            get { return _TextId; }
            set { _TextId = value; }
        }
    }
}
