using System;

namespace Core.Base
{
    /// <summary>
    /// Accepts an input that reads as a date; an empty input is valid unless the field is required.
    /// </summary>
    public class DateTimeValidator : Validator
    {
        public DateTimeValidator()
        {
            Message = Core.Resource.Validator.InvalidInput;
        }

        public override bool Validate()
        {
            DateTime date;
            if (Value == null || Value.ToString().Length == 0)
                IsValid = !IsRequired;
            else
                IsValid = Value is DateTime || DateTime.TryParse(Value.ToString(), out date);
            OnValidationCompleted();
            return IsValid;
        }
    }
}
