using System;
using System.Globalization;
using Core.Resource;
using Xunit;

namespace Mobile.Tests.Core
{
    public class ResourceTests
    {
        [Fact]
        public void LanguageOverrideRaisesLanguageChangedOnceAndFallsBackToTheNeutralTexts()
        {
            int raised = 0;
            EventHandler handler = (s, e) => raised++;
            // OverrideCultureInfo and LanguageChanged are static. Both are set back in finally, so
            // other tests see the earlier culture and no extra handler.
            var before = ResourceManagerExtended.OverrideCultureInfo;
            ResourceManagerExtended.LanguageChanged += handler;
            try
            {
                ResourceManagerExtended.OverrideCultureInfo = new CultureInfo("fr-FR");
                // A second, equal culture must not raise the event again, so the count stays at 1.
                ResourceManagerExtended.OverrideCultureInfo = new CultureInfo("fr-FR");

                Assert.Equal(1, raised);
                // There is no French text for this caption, so the neutral "Back" is expected.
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
