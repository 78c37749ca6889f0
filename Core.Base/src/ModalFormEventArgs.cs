/*
 * Packs the settings of a message dialog into event arguments: title, text, a size, color strings,
 * buttons, and whether the dialog is non-modal or closes on a scan. Title through Type are set
 * only by a constructor. Result and CloseOnScan stay publicly writable, so a handler can report
 * the chosen DialogResult back to the code that raised the event.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Core.Base
{
    public class ModalFormEventArgs : EventArgs
    {
        public string Title { get; private set; }
        public string Message { get; private set; }
        public int Size { get; private set; }
        public string Color { get; private set; }
        public string BackgroundColor { get; private set; }
        public bool NotModal { get; private set; }
        public MessageBoxButtons Type { get; private set; }
        public DialogResult Result { get; set; }
        public bool CloseOnScan { get; set; }

        /// <summary>
        /// Leaves every property at its default: null strings, Size 0, Type MessageBoxButtons.OK,
        /// Result DialogResult.None, and NotModal and CloseOnScan false.
        /// </summary>
        public ModalFormEventArgs()
        {
        }

        /// <summary>
        /// Properties that are not passed keep their defaults. For example, BackgroundColor stays
        /// null and CloseOnScan stays false in the first three parameterized constructors.
        /// </summary>
        public ModalFormEventArgs(string title, string message, MessageBoxButtons type)
        {
            Title = title;
            Message = message;
            Type = type;
            NotModal = false;
        }
        public ModalFormEventArgs(string title, string message, int size, string color, MessageBoxButtons type)
        {
            Title = title;
            Message = message;
            Type = type;
            Size = size;
            Color = color;
            NotModal = false;
        }
        public ModalFormEventArgs(string title, string message, int size, string color, MessageBoxButtons type, bool notmodal, bool closeOnScan)
        {
            Title = title;
            Message = message;
            Type = type;
            Size = size;
            Color = color;
            NotModal = notmodal;
            CloseOnScan = closeOnScan;
        }
        public ModalFormEventArgs(string title, string message, int size, string color, string backgroundColor, MessageBoxButtons type, bool notmodal, bool closeOnScan)
        {
            Title = title;
            Message = message;
            Type = type;
            Size = size;
            Color = color;
            BackgroundColor = backgroundColor;
            NotModal = notmodal;
            CloseOnScan = closeOnScan;
        }
    }
}
