using Lorvalix.GSM;
using Xunit;

namespace Mobile.Tests.Devices
{
    public class GsmLibTests
    {
        [Fact]
        public void GprsDialWithoutPhonebookEntryIsRefusedBeforeTheDialer()
        {
            using (GSMLib gsm = new GSMLib())
            {
                gsm.Initialize();
                string error = null;
                // The failure arrives through GSMErrorEvent, not as an exception. The handler is
                // attached before the dial so the message can be compared word for word.
                gsm.GSMErrorEvent += (sender, e) => error = e.Exception.Message;

                Assert.False(gsm.DialGPRS(""));
                Assert.Equal("Phonebookentry must not be null or empty", error);
            }
        }
    }
}
