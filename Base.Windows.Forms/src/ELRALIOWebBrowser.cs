using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using Base.Common;

namespace Base.Windows.Forms
{
    /// <summary>
    /// STable WebBrowser
    /// </summary>
    public class ELRALIOWebBrowser : System.Windows.Forms.WebBrowser, IDesignable
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// _DesignerVisibleable
        /// </summary>
        private bool _DesignerVisibleable;

        /// <summary>
        /// _DesignerMoveable
        /// </summary>
        private bool _DesignerMoveable;

        /// <summary>
        /// _DesignerResizeable
        /// </summary>
        private bool _DesignerResizeable;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent always creates the container, so it is disposed here on explicit
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code générée par le Concepteur de composants

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        /// <summary>
        /// CurrentSite
        /// </summary>
        public int CurrentSite = 0;

        /// <summary>
        /// HtmlSitePointer
        /// </summary>
        public List<string> HtmlSiteCode = new List<string>();

        /// <summary>
        /// Html string
        /// </summary>
        public string HtmlSiteString
        {
            // CurrentSite is the index of the shown page. Reading this throws when the list is
            // empty or the index is outside it.
            get { return HtmlSiteCode[CurrentSite]; }
        }

        /// <summary>
        /// Empty contructor
        /// </summary>
        public ELRALIOWebBrowser()
        {
            // The default buttons have no click handlers. Back and forward navigation only works
            // once btnBack and btnForward are assigned, because their setters attach the handlers.
            InitializeComponent();
            tbx.Visible = false;
        }

        /// <summary>
        /// tbx
        /// </summary>
        private TextBox tbx = new TextBox();

        /// <summary>
        /// _btnForward
        /// </summary>
        private ELRALIOButton _btnForward = new ELRALIOButton();

        /// <summary>
        /// Click event of the _btnBack object
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void _btnBack_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled until the document finishes loading, so a second click
            // cannot move the index during a load. OnDocumentCompleted enables them again
            // according to position.
            _btnBack.Enabled = false;
            _btnForward.Enabled = false;
            // Nothing in this class adds pages. The history comes from whoever fills the public
            // HtmlSiteCode list.
            if (HtmlSiteCode.Count > 0 && CurrentSite > 0)
                this.DocumentText = HtmlSiteCode[--CurrentSite];
        }

        /// <summary>
        /// Click event of the _btnForward object
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void _btnForward_Click(object sender, EventArgs e)
        {
            _btnBack.Enabled = false;
            _btnForward.Enabled = false;
            if (HtmlSiteCode.Count > 0 && CurrentSite < HtmlSiteCode.Count - 1)
                this.DocumentText = HtmlSiteCode[++CurrentSite];
        }

        /// <summary>
        /// Forward button
        /// </summary>
        public ELRALIOButton btnForward { get { return _btnForward; } set { _btnForward = value; _btnForward.Click += new EventHandler(_btnForward_Click); } }

        /// <summary>
        /// _btnBack
        /// </summary>
        private ELRALIOButton _btnBack = new ELRALIOButton();

        /// <summary>
        /// Back button
        /// </summary>
        public ELRALIOButton btnBack { get { return _btnBack; } set { _btnBack = value; _btnBack.Click += new EventHandler(_btnBack_Click); } }

        /// <summary>
        /// OnNavigating event
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.WebBrowserNavigatingEventArgs"/> instance containing the event data.</param>
        protected override void OnNavigating(WebBrowserNavigatingEventArgs e)
        {
            // The wait cursor is cleared in OnDocumentCompleted. The base method is not called, so
            // the Navigating event is not raised to subscribers.
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// OnDocumentCompleted
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.WebBrowserDocumentCompletedEventArgs"/> instance containing the event data.</param>
        protected override void OnDocumentCompleted(WebBrowserDocumentCompletedEventArgs e)
        {
            _btnBack.Enabled = true;
            _btnForward.Enabled = true;
            // Back is off on the first page and forward is off on the last. With one page (Count
            // 1, CurrentSite 0) both are off.
            if (CurrentSite == 0)
                _btnBack.Enabled = false;
            if (CurrentSite == (HtmlSiteCode.Count - 1))
                _btnForward.Enabled = false;

            Cursor.Current = Cursors.Default;
            base.OnDocumentCompleted(e);
        }

        #region IDesignable Members

        /// <summary>
        /// DesignerVisibleable
        /// </summary>
        public bool DesignerVisibleable
        {
            // These designer flags are only stored. Nothing in this class reads them.
            get
            {
                return _DesignerVisibleable;
            }
            set
            {
                _DesignerVisibleable = value;
            }
        }

        /// <summary>
        /// DesignerMoveable
        /// </summary>
        public bool DesignerMoveable
        {
            get
            {
                return _DesignerMoveable;
            }
            set
            {
                _DesignerMoveable = value;
            }
        }

        /// <summary>
        /// DesignerResizeable
        /// </summary>
        public bool DesignerResizeable
        {
            get
            {
                return _DesignerResizeable;
            }
            set
            {
                _DesignerResizeable = value;
            }
        }

        #endregion

#region IDesignable Members


        /// <summary>
        /// The explicit implementations route designer moves, resizes and visibility through the
        /// base control's own properties.
        /// </summary>
        Point IDesignable.Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                base.Location = value;
            }
        }

        Size IDesignable.Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        bool IDesignable.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

#endregion
    }
}
