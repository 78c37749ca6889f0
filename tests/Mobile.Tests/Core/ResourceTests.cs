using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Core.Resource;
using Xunit;

namespace Mobile.Tests.Core
{
    public class ResourceTests
    {
        [Fact]
        public void EveryResourcePropertyFindsItsEntry()
        {
            var missing = typeof(Caption).Assembly.GetTypes()
                .Where(t => t.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static) != null)
                .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static)
                    .Where(p => p.Name != "ResourceManager" && p.Name != "Culture")
                    .Where(p => p.GetValue(null) == null)
                    .Select(p => t.Name + "." + p.Name))
                .ToList();

            Assert.Empty(missing);
            Assert.Equal(1, SystemMessage.ButtonRight.Width);
        }

        [Fact]
        public void LanguageOverrideRaisesLanguageChangedOnceAndFallsBackToTheNeutralTexts()
        {
            int raised = 0;
            EventHandler handler = (s, e) => raised++;
            var before = ResourceManagerExtended.OverrideCultureInfo;
            ResourceManagerExtended.LanguageChanged += handler;
            try
            {
                ResourceManagerExtended.OverrideCultureInfo = new CultureInfo("fr-FR");
                ResourceManagerExtended.OverrideCultureInfo = new CultureInfo("fr-FR");

                Assert.Equal(1, raised);
                Assert.Equal("Back", Caption.BTN_Back);
            }
            finally
            {
                ResourceManagerExtended.LanguageChanged -= handler;
                ResourceManagerExtended.OverrideCultureInfo = before;
            }
        }
    }
}
