// Stands in for Microsoft.WindowsCE.Forms.InputPanel of the .NET Compact Framework: the soft
// keyboard (SIP) at the bottom of the screen. Called members only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    /// <summary>
    /// While enabled, the keyboard takes the lowest quarter of the screen's working area, and
    /// VisibleDesktop is what it leaves above it.
    /// </summary>
    public class InputPanel : Component
    {
        private bool enabled;

        public event EventHandler EnabledChanged;

        public InputPanel()
        {
        }

        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                if (EnabledChanged != null) EnabledChanged(this, EventArgs.Empty);
            }
        }

        public Rectangle Bounds
        {
            get
            {
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                int height = enabled ? area.Height / 4 : 0;
                return new Rectangle(area.Left, area.Bottom - height, area.Width, height);
            }
        }

        public Rectangle VisibleDesktop
        {
            get
            {
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                return new Rectangle(area.Left, area.Top, area.Width, Bounds.Top - area.Top);
            }
        }
    }
}
