using System.Windows.Forms;

namespace Base.Windows.Forms
{
    /// <summary>
    /// STable TreeView object
    /// </summary>
    public class ELRALIOTreeView : TreeView, IMultilanguage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Empty constructor
        /// </summary>
        public ELRALIOTreeView()
        {
            // Only sets the control name. The tree view adds no child controls or event handlers
            // of its own.
            InitializeComponent();
        }

        /// <summary>
        /// TextId
        /// </summary>
        public int TextId { get { return 0; } set { }}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a container here, so components stays null and
            // only the base class disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "ELRALIOTreeView";
            this.ResumeLayout(false);
        }
    }
}
