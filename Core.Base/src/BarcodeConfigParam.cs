namespace Core.Base
{
    /// <summary>
    /// The wrapper for reader-specific parameters
    /// </summary>
    public class BarcodeConfigParam
    {
        //***Properties***//

        /// <summary>
        /// The name of the parameter
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The value of the parameter
        /// </summary>
        public string Value { get; set; }
    }
}
