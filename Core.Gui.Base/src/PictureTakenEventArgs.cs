/*
 * Carries data about a taken picture to event handlers: a file name, a type, an info text and a
 * Cancel flag that a handler can set. Each shorter constructor chains to the four-argument one,
 * filling missing strings with null and Cancel with false.
 */
using System;
using System.Windows.Forms;
using Core.Resource;
using System.Drawing.Imaging;
using Microsoft.WindowsMobile.Forms;
using Core.ViewModel;

namespace Core.Gui.Base
{
    public class PictureTakenEventArgs : EventArgs
    {
        #region Properties
        public string FileName { get; set; }
        public string Type { get; set; }
        public string Info { get; set; }
        /// <summary>
        /// Settable so that a handler can change it and the raiser can read it back.
        /// </summary>
        public bool Cancel { get; set; } 
        #endregion
        
        #region Constructor
        public PictureTakenEventArgs()
            : this(null, null, null, false)
        { 
            // Dummy
        }

        public PictureTakenEventArgs(string fileName)
            : this(fileName, null, null, false)
        { 
            // Dummy
        }

        public PictureTakenEventArgs(string fileName, string type)
            : this(fileName, type, null, false)
        { 
            // Dummy
        }

        public PictureTakenEventArgs(string fileName, string type, string info)
            : this(fileName, type, info, false)
        { 
            // Dummy
        }

        public PictureTakenEventArgs(string fileName, string type, string info, bool cancel)
        {
            this.FileName = fileName;
            this.Type = type;
            this.Info = info;
            this.Cancel = cancel;
        } 
        #endregion
    }
}
