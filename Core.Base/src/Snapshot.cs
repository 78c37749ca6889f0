using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Core.Base
{
    /// <summary>
    /// Contains method for taking snapshots of something.
    /// </summary>
    public static class Snapshot
    {
        /// <summary>
        /// Contains values for raster operations.
        /// </summary>
        private const UInt32 SRCCOPY = 0x00CC0020;

        /// <summary>
        /// Retrieves the device context (DC) for the entire window, 
        /// including title bar, menus, and scroll bars.
        /// </summary>
        /// <param name="hWnd">Handle to the window.</param>
        /// <remarks>Ref: http://msdn.microsoft.com/en-us/library/dd144934(v=vs.85).aspx </remarks>
        /// <returns>Returns a device context for a window if the function succeeds.</returns>
        [SuppressMessage("Microsoft.Interoperability", "CA1401:PInvokesShouldNotBeVisible"), DllImport("coredll.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        /// <summary>
        /// Releases a device context (DC), freeing it for use by other applications.
        /// </summary>
        /// <param name="hwnd">Handle to the window whose device context is to be released.</param>
        /// <param name="hdc"> Handle to the device context to be released.</param>
        /// <remarks>Ref: http://msdn.microsoft.com/en-us/library/dd162920(v=vs.85).aspx </remarks>
        /// <returns>If the device context is released, the return value is 1.</returns>
        [SuppressMessage("Microsoft.Interoperability", "CA1401:PInvokesShouldNotBeVisible"), DllImport("coredll.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// Performs a bit-block transfer of the color data corresponding to a rectangle of pixels 
        /// from the specified source device context into a destination device context.
        /// </summary>
        /// <param name="hdc">Source device context.</param>
        /// <param name="nXDest">Specifies the logical x-coordinate of the upper-left corner of the destination rectangle.</param>
        /// <param name="nYDest">Specifies the logical y-coordinate of the upper-left corner of the destination rectangle.</param>
        /// <param name="nWidth">Specifies the width, in logical units, of the source and destination rectangles.</param>
        /// <param name="nHeight">Specifies the height, in logical units, of the source and destination rectangles.</param>
        /// <param name="hdcSrc">Source device context.</param>
        /// <param name="nXSrc">The x-coordinate, in logical units, of the upper-left corner of the source rectangle.</param>
        /// <param name="nYSrc">The y-coordinate, in logical units, of the upper-left corner  of the source rectangle.</param>
        /// <param name="dwRop">Specifies a raster-operation code.</param>
        /// <seealso cref="SRCCOPY"/>
        /// <remarks>Ref: http://msdn.microsoft.com/en-us/library/dd183370(v=vs.85).aspx </remarks>
        /// <returns>Returns nonzero if the function succeeds, otherwise zero.</returns>
        [SuppressMessage("Microsoft.Interoperability", "CA1401:PInvokesShouldNotBeVisible"), DllImport("coredll.dll")]
        private static extern bool BitBlt(IntPtr hdc, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, UInt32 dwRop);

        /// <summary>
        /// Draws the form as a Jpeg file in a specific directory.
        /// </summary>
        /// <param name="control">Source control.</param>
        /// <param name="bitmap">Target bitmap.</param>
        /// <param name="targetBounds">Target bounds.</param>
        public static string DrawToBitmap(Control control, Bitmap bitmap, Rectangle targetBounds)
        {
            // build file name
            string fileName = "Shipment_" + DateTime.UtcNow.ToString("yyyyMMdd") + "_" + Guid.NewGuid() + ".jpg";
            // The directory comes from ConfigurationBase; the date and a new GUID keep names
            // unique even for several captures on one day.
            string completePath = Path.Combine(ConfigurationBase.SaveDirectory, fileName);

            // get area from both rectangles
            int width = Math.Min(control.Width, targetBounds.Width);
            // Copy only the overlap of control and target size so BitBlt never reads past the
            // control or writes past the requested area, e.g. a 240x320 control into a 200x400
            // rectangle copies 200x320.
            int height = Math.Min(control.Height, targetBounds.Height);

            // get device context of the control
            IntPtr controlDC = GetWindowDC(control.Handle);
            // Fail before touching the bitmap; a zero handle would make BitBlt copy nothing
            // without any error.
            if (controlDC == IntPtr.Zero)
            {
                throw new InvalidOperationException("Could not get a device context for the control.");
            }

            // get device context of bitmap
            try
            {
                // The bitmap's HDC must be released before the Graphics is disposed and before
                // Save, otherwise the bitmap stays locked to GDI.
                using (Graphics graphic = Graphics.FromImage(bitmap))
                {
                    // get device context for graphic
                    IntPtr hdc = graphic.GetHdc();

                    // copy control to bitmap
                    try
                    {
                        // The BitBlt result is not checked, so a failed copy still saves whatever
                        // the bitmap already held.
                        BitBlt(hdc, targetBounds.Left, targetBounds.Top, width, height, controlDC, 0, 0, SRCCOPY);
                    }
                    finally
                    {
                        graphic.ReleaseHdc(hdc);
                    }
                }
            }
            finally
            {
                // release device context of control
                ReleaseDC(control.Handle, controlDC);
            }

            // save bitmap to disk
            bitmap.Save(completePath, ImageFormat.Jpeg);

            // Splits the full path on underscores and joins the first three pieces with '/'. Any
            // underscore in the save directory shifts these pieces, and the part after the third
            // underscore is dropped.
            return completePath.Split('_')[0] + '/' + completePath.Split('_')[1] + '/' + completePath.Split('_')[2];
        }
    }
}
