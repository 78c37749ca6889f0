// Stands in for Microsoft.WindowsCE.Forms.InputPanel of the .NET Compact Framework: the soft
// input panel (on-screen keyboard) of Windows CE. Here the panel is a strip of the usual CE
// keyboard height along the bottom of the primary screen's working area; showing it shrinks the
// visible desktop by that strip. Called members only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private const int PanelHeight = 80;

        private bool enabled;

        public event EventHandler EnabledChanged;

        public InputPanel()
        {
        }

        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Whether the panel is shown; EnabledChanged follows each change.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                if (EnabledChanged != null)
                    EnabledChanged(this, EventArgs.Empty);
            }
        }

        public Rectangle Bounds
        {
            get
            {
                Rectangle screen = Screen.PrimaryScreen.WorkingArea;
                return new Rectangle(screen.Left, screen.Bottom - PanelHeight, screen.Width, PanelHeight);
            }
        }

        /// <summary>
        /// The part of the desktop the panel leaves free.
        /// </summary>
        public Rectangle VisibleDesktop
        {
            get
            {
                Rectangle screen = Screen.PrimaryScreen.WorkingArea;
                if (enabled)
                    screen.Height -= PanelHeight;
                return screen;
            }
        }
    }
}
