/*
 * Checks a string value against a regular expression. The pattern is either supplied by the caller
 * with its own message, or built from minimum and maximum lengths with a matching localized
 * message. Validate resets IsValid, decides it from the required flag and the pattern, then raises
 * the completion notification, so a constructor must set the pattern and message first.
 */
using System;
using System.Text.RegularExpressions;
using Core.Resource;

namespace Core.Base
{
    public class StringValidator : Validator
    {
        #region Public Properties

        public String ValidationRegEx { get; private set; }
        public int? MinLength { get; private set; }
        public int? MaxLength { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Uses the caller's pattern and message as given; MinLength and MaxLength stay null.
        /// </summary>
        public StringValidator(bool isRequired, String regMatch, String desc)
        {
            IsRequired = isRequired;
            ValidationRegEx = regMatch;
            Message = desc;
        }
        /// <summary>
        /// Examples of the built pattern: (3, 8) gives "^.{3,8}$", (5, 5) gives "^.{5}$", (null,
        /// 10) gives "^.{0,10}$", and (null, null) uses "^.*$" with the generic invalid-input
        /// message.
        /// </summary>
        public StringValidator(bool isRequired, int? minLength, int? maxlength = null)
        {
            IsRequired = isRequired;
            IsNumeric = false;
            MinLength = minLength;
            MaxLength = maxlength;

            if (MinLength == null && MaxLength == null)
            {
                ValidationRegEx = "^.*$";
                Message = string.Format(Core.Resource.Validator.InvalidInput);
                return;
            }

            if (MinLength != null && MaxLength == null)
            {
                ValidationRegEx = "^.{" + MinLength.Value + ",}$";
                Message = string.Format(Core.Resource.Validator.CharsMin, MinLength.Value);
                return;
            }

            if (MinLength == null)
            {
                ValidationRegEx = "^.{0," + MaxLength.Value + "}$";
                Message = string.Format(Core.Resource.Validator.CharsMax, MaxLength.Value);
                return;
            }

            if (MinLength == MaxLength)
            {
                ValidationRegEx = "^.{" + MinLength + "}$";
                Message = string.Format(Core.Resource.Validator.CharsExact, MinLength.Value);
                return;
            }

            ValidationRegEx = "^.{" + MinLength.Value + "," + MaxLength.Value + "}$";
            Message = string.Format(Core.Resource.Validator.CharsBetween, MinLength.Value, MaxLength.Value);
        }

        #endregion

        #region Public Override Methods

        public override bool Validate()
        {
            IsValid = false;

            if (IsRequired == false && Value == null)
            {
                IsValid = true;
            }
            else if (IsRequired == true && Value == null)
            {
                IsValid = false;
            }
            else
            {
                // Value must be a string or null here, because any other type becomes null through
                // "as" and Regex.IsMatch then throws. An empty string is not treated as missing
                // and is judged only by the pattern; for example, "^.{3,}$" rejects it.
                IsValid = Regex.IsMatch(Value as String, ValidationRegEx);
            }

            OnValidationCompleted();

            return IsValid;
        }
        #endregion
    }
}
