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
    }
}
