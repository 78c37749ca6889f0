namespace Core.ViewModel.DataService
{
    /// <summary>
    /// Names shared by the data model.
    /// </summary>
    public static class Properties
    {
        /// <summary>
        /// The XML namespace of the model classes (their XmlType namespace).
        /// </summary>
        public const string NamespaceCoreModel = "http://Core.Model";
    }
}
