using System.Linq;

namespace Core.Base
{
    /// <summary>
    /// Page-based view over a queryable source; CurrentPage and the record numbers are defined by
    /// the implementation.
    /// </summary>
    public interface IPageable : IQueryable
    {
        /// <summary>
        /// Set the amount of records per page.
        /// </summary>
        int PageSize { get; set; }
        /// <summary>
        /// The maximum amount of records per page.
        /// </summary>
        int MaximumPageSize { get; set; }
        int CurrentPage { get; set; }
        /// <summary>
        /// Null when no further page query is pending.
        /// </summary>
        int? NextQueryPage { get; set; }
        int NumberOfPages { get; }
        int NumberOfRecords { get; }
        int PageStartRecordNumber { get; }
        int PageEndRecordNumber { get; }

        #region Page handling methods

        void MoveToFirstPage();

        void MoveToPreviousPage();

        void MoveToNextPage();

        void MoveToLastPage();

        /// <summary>
        /// Returns true if MoveToNextPage() is possible.
        /// </summary>
        bool MoveToNextPageIsActive { get; }

        /// <summary>
        /// Returns true if MoveToPreviousPage() is possible.
        /// </summary>
        bool MoveToPreviousPageIsActive{ get; }

        #endregion
    }
}
