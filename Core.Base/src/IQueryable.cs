namespace Core.Base
{
    /// <summary>
    /// Query starts a data load, and QueryCompleted is called once the data has arrived.
    /// </summary>
    public interface IQueryable
    {
        /// <summary>
        /// The methode called when new data is necessary.
        /// </summary>
        void Query();
        
        /// <summary>
        /// The methode called after queryed data arrived.
        /// </summary>
        void QueryCompleted();

        void Refresh();
    }
}
