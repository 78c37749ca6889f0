using Core.Base;
using Xunit;

namespace Mobile.Tests.Core
{
    public class ValidatorTests
    {
        [Fact]
        public void DecimalValidatorKeepsAnExclusiveLowerBoundOutAndTellsTheRange()
        {
            // Range 0 to 100. As the asserts show, 0 is refused and 100 accepted, so the lower
            // bound is exclusive and the upper inclusive.
            var validator = new DecimalValidator(true, 0m, 100m, false, true);
            bool completed = false;
            validator.ValidationCompleted += (s, e) => completed = true;

            validator.Value = "0";
            Assert.False(validator.Validate());
            Assert.True(completed);
            validator.Value = "100";
            Assert.True(validator.Validate());
            validator.Value = "abc";
            Assert.False(validator.Validate());
            // A value that is not a number gets the range message too, not a format message.
            Assert.Equal("Enter a value between 0 and 100.", validator.Message);
        }
    }
}
