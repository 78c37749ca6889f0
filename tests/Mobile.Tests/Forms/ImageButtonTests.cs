using System;
using System.Windows.Forms;
using Base.Windows.Forms;
using Xunit;

namespace Mobile.Tests.Forms
{
    public class ImageButtonTests
    {
        [Fact]
        public void ImageButtonOnAScreenWithoutMainFormStillRaisesClick()
        {
            // PhotoControl is a plain Form (no IMainForm) and takes its photo in btnTakeFoto's Click.
            using (var form = new Form())
            {
                // Transition is set here so the test can check that the click leaves it unchanged.
                var button = new ELRALIOImageButton { Image = Images.Foto, Transition = "Next" };
                form.Controls.Add(button);
                int clicks = 0;
                button.Click += (s, e) => clicks++;

                // ButtonClick is called directly on a plain Form, so no IMainForm is involved on
                // the way to Click.
                button.ButtonClick(EventArgs.Empty);

                Assert.Equal(1, clicks);
                Assert.Equal("Next", button.Transition);
            }
        }
    }
}
