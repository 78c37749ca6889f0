/*
 * Checks that a validator's Value parses as a 32-bit integer within optional inclusive bounds. The
 * constructor fixes the bounds and picks the matching resource message once. Validate later reads
 * the inherited Value, sets IsValid and notifies listeners through OnValidationCompleted.
 */
using Core.Resource;

namespace Core.Base
{
    public class IntegerValidator : Validator
    {
        public int? MinValue { get; private set; }

        public int? MaxValue { get; private set; }

        public IntegerValidator(bool isRequired, int? minValue = null, int? maxValue = null)
        {
            IsRequired = isRequired;
            IsNumeric = true;
            MinValue = minValue;
            MaxValue = maxValue;

            // No bounds gives the generic invalid-input text, one bound gives a one-number
            // message, and both give the range message, e.g. 1 and 10 fill the between text with 1
            // and 10.
            if(MinValue == null && MaxValue == null)
                Message = string.Format(Core.Resource.Validator.InvalidInput);
            else if(MinValue != null && MaxValue == null)
                Message = string.Format(Core.Resource.Validator.ValueMin, MinValue.Value);
            else if(MinValue == null)
                Message = string.Format(Core.Resource.Validator.ValueMax, MaxValue.Value);
            else
                Message = string.Format(Core.Resource.Validator.ValueBetween, MinValue.Value, MaxValue.Value);
        }

        public override bool Validate()
        {
            IsValid = false;

            if(IsRequired == false && Value == null)
                IsValid = true;

            else if(IsRequired == true && Value == null)
                IsValid = false;

            else
            {
                // Any int.Parse failure lands in the catch and counts as invalid, even when the
                // field is not required: "abc", an empty string, or "3000000000" beyond the int
                // range.
                try
                {
                    int number = int.Parse(Value.ToString());

                    if (MinValue != null && MaxValue == null)
                    {
                        if (number >= MinValue.Value)
                            IsValid = true;
                    }
                    else if (MinValue == null && MaxValue != null)
                    {
                        if (number <= MaxValue.Value)
                            IsValid = true;
                    }
                    else if (MinValue != null && MaxValue != null)
                    {
                        // Both bounds are inclusive: with 1 and 10, "10" passes and "11" fails.
                        if (number >= MinValue.Value && number <= MaxValue.Value)
                            IsValid = true;
                    }
                    else
                        IsValid = true;
                }
                catch
                {
                    IsValid = false;
                }
            }

            OnValidationCompleted();
            return IsValid;
        }
    }
}
