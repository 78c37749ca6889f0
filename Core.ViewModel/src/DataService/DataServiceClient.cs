/*
 * Declares an internal class whose only member is a parameterless constructor that does nothing.
 */
namespace Core.ViewModel.DataService 
{
    internal class DataServiceClient
    {
        public DataServiceClient()
        {
        }
    }
}
