/*
 * Checks a value as a decimal against optional lower and upper bounds, each of which can be
 * inclusive or exclusive. The constructors set the base Validator's IsRequired and IsNumeric
 * flags. They also choose the error Message once, from resource format strings, based on which
 * bounds are present. Validate then reads Value, sets IsValid, raises the base completion hook and
 * returns the result.
 */
using Core.Resource;

namespace Core.Base
{
    public class DecimalValidator : Validator
    {
        public decimal? MinValue { get; private set; }
        
        public decimal? MaxValue { get; private set; }

        public bool MinValueIsInclusive { get; private set; }

        public bool MaxValueIsInclusive { get; private set; }

        /// <summary>
        /// With only the optional arguments, both bounds are inclusive; calling it with no
        /// arguments gives an optional validator with no range.
        /// </summary>
        public DecimalValidator(bool isRequired = false, decimal? minValue = null, decimal? maxValue = null)
            : this(isRequired, minValue, maxValue, true, true)
        {
        }

        /// <summary>
        /// Takes only a lower bound and goes through the first constructor, so that bound is
        /// inclusive.
        /// </summary>
        public DecimalValidator(bool isRequired, decimal? minimumValue)
            : this(isRequired, minimumValue, null)
        {
        }

        public DecimalValidator(bool isRequired, decimal? minValue, decimal? maxValue, bool minValueIsInclusive, bool maxValueIsInclusive)
        {
            IsRequired = isRequired;
            IsNumeric = true;
            MinValue = minValue;
            MaxValue = maxValue;
            MinValueIsInclusive = minValueIsInclusive;
            MaxValueIsInclusive = maxValueIsInclusive;

            // Message is fixed after construction, so it always reflects these bounds; for
            // example, min 1 and max 5 use the between text filled with 1 and 5.
            if (MinValue == null && MaxValue == null)
                Message = string.Format(Core.Resource.Validator.InvalidInput);
            else if (MinValue != null && MaxValue == null)
                Message = string.Format(Core.Resource.Validator.ValueMin, MinValue.Value);
            else if (MinValue == null)
                Message = string.Format(Core.Resource.Validator.ValueMax, MaxValue.Value);
            else
                Message = string.Format(Core.Resource.Validator.ValueBetween, MinValue.Value, MaxValue.Value);
        }

        public override bool Validate()
        {
            // Starts false, so a parsed value outside the bounds stays invalid without needing an
            // explicit else branch.
            IsValid = false;

            if (!IsRequired && Value == null)
            {
                IsValid = true;
            }
            else if (IsRequired && Value == null)
            {
                IsValid = false;
            }
            else
            {
                try
                {
                    // Value is turned into text and parsed with decimal.Parse under the current
                    // culture, and text that fails to parse throws and is caught below as invalid.
                    // Example: with min 0 exclusive and max 10 inclusive, 0 is invalid, 10 is
                    // valid and 10.5 is invalid.
                    decimal value = decimal.Parse(Value.ToString());
                    if (MinValue != null && MaxValue == null)
                    {
                        if (MinValueIsInclusive && value >= MinValue.Value)
                            IsValid = true;
                        else if (!MinValueIsInclusive && value > MinValue.Value)
                            IsValid = true;
                    }
                    else if (MinValue == null && MaxValue != null)
                    {
                        if (MaxValueIsInclusive && value <= MaxValue.Value)
                            IsValid = true;
                        else if (!MaxValueIsInclusive && value < MaxValue.Value)
                            IsValid = true;
                    }
                    else if (MinValue != null && MaxValue != null)
                    {
                        if ((MinValueIsInclusive && value >= MinValue.Value || !MinValueIsInclusive && value > MinValue.Value) &&
                            (MaxValueIsInclusive && value <= MaxValue.Value || !MaxValueIsInclusive && value < MaxValue.Value))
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
                        
            // Raised on every path, valid or not, before the result is returned.
            OnValidationCompleted();

            return IsValid;
        }
    }
}
