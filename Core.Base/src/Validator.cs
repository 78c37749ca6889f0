using System;

namespace Core.Base
{
    /// <summary>
    /// Base of the field validators: a subclass checks Value in Validate, sets IsValid and raises
    /// ValidationCompleted; Message tells the user what a valid input looks like.
    /// </summary>
    public abstract class Validator
    {
        public bool IsRequired { get; protected set; }

        public bool IsNumeric { get; protected set; }

        public String Message { get; protected set; }

        public bool IsValid { get; protected set; }

        public object Value { get; set; }

        public event EventHandler ValidationCompleted;

        public virtual bool Validate()
        {
            IsValid = true;
            OnValidationCompleted();
            return IsValid;
        }

        protected void OnValidationCompleted()
        {
            if (ValidationCompleted != null)
                ValidationCompleted(this, EventArgs.Empty);
        }
    }
}
