using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Base.Windows.Forms;
using Xunit;

namespace Mobile.Tests.Forms
{
    public class ImageButtonTests
    {
        [Fact]
        public void EveryImageLoads()
        {
            var images = typeof(Images).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToList();

            Assert.Equal(111, images.Count);
            Assert.All(images, p => Assert.NotNull(p.GetValue(null)));
        }

        [Fact]
        public void ImageButtonOnAScreenWithoutMainFormStillRaisesClick()
        {
            // PhotoControl is a plain Form (no IMainForm) and takes its photo in btnTakeFoto's Click.
            using (var form = new Form())
            {
                var button = new ELRALIOImageButton { Image = Images.Foto, Transition = "Next" };
                form.Controls.Add(button);
                int clicks = 0;
                button.Click += (s, e) => clicks++;

                button.ButtonClick(EventArgs.Empty);

                Assert.Equal(1, clicks);
                Assert.Equal("Next", button.Transition);
            }
        }
    }
}
