/*
 * Checks two framework pieces the tour screens depend on: the multimedia file manager leaves its
 * temp folder in place when clearing it, and the signature pad keeps a one-point stroke across a
 * resize. The first test points the static SaveTempDirectory at a unique folder and restores it in
 * finally. The second reaches the pad's protected mouse handlers through reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Xunit;

namespace Mobile.Tests.Tours
{
    /// <summary>
    /// What the tour screens ask of the controls and files under this framework.
    /// </summary>
    [Collection("WinForms")]
    public class TourControlTests
    {
        [Fact]
        public void DeliveryStartMakesItsTempFolder()
        {
            // SaveTempDirectory is static and shared by every test, so the old value is kept here
            // and restored in finally.
            var saved = ConfigurationBase.SaveTempDirectory;
            // The Guid makes a folder name that does not exist yet, so the assertion can only pass
            // if the call itself creates the folder.
            ConfigurationBase.SaveTempDirectory = Path.Combine(Path.GetTempPath(), "tour-temp-" + Guid.NewGuid().ToString("N"));
            try
            {
                MultimediaFileManager.DeleteTempFolderContent();
                Assert.True(Directory.Exists(ConfigurationBase.SaveTempDirectory));
            }
            finally
            {
                // The folder is removed with its contents before the old setting comes back, so no
                // run leaves temp folders behind.
                if (Directory.Exists(ConfigurationBase.SaveTempDirectory))
                    Directory.Delete(ConfigurationBase.SaveTempDirectory, true);
                ConfigurationBase.SaveTempDirectory = saved;
            }
        }

        /// <summary>
        /// A tap on the signature pad is a stroke of one point; the pad still turns with the
        /// screen and keeps it.
        /// </summary>
        [Fact]
        public void ATapOnTheSignaturePadSurvivesTurningIt()
        {
            using (var form = new Form())
            {
                var pad = new global::Core.Gui.Transportation.Signature { Size = new Size(200, 100) };
                form.Controls.Add(pad);
                var tap = new MouseEventArgs(MouseButtons.Left, 1, 50, 40, 0);
                // OnMouseDown and OnMouseUp are protected on Control, so they are invoked through
                // reflection. Both get the same point (50, 40), which gives a stroke of one point.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pad, new object[] { tap });
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pad, new object[] { tap });

                // The 200x100 pad turns to 100x200, and the true argument redraws the existing
                // signature.
                pad.ChangeSizeAndDrawSignature(new Size(100, 200), true);

                Assert.Equal(new Size(100, 200), pad.Size);
                Assert.Single(pad.Lines);
            }
        }
    }
}
