namespace Core.ViewModel
{
    using System;

    public class ObjectPropertySpecified
    {
        protected void SetSpecifiedProperty(string propertyName)
        {
            // Names already ending in "Specified" are skipped so that the flag property does not
            // look for its own flag.
            if (!propertyName.EndsWith("Specified"))
            {
                var type = GetType();
                // The lookup goes through the runtime type, so a derived class's "<name>Specified"
                // flag is found and set to true.
                var propertyInfo = type.GetProperty(propertyName + "Specified");

                // In some type, there are no Specified properties so just skip over it.
                if (propertyInfo != null)
                    propertyInfo.SetValue(this, true, null);
            }
        }
    }
}
