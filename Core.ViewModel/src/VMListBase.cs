/*
 * Holds paging state for list view models: record count, page size, current page, first and last
 * record numbers on the page, and page moves. Setting CurrentPage clamps it to 1..NumberOfPages
 * and starts Query unless a query is already running. A page set through NextQueryPage changes
 * silently, and the caller runs Query itself. Subclasses override Query and QueryCompleted and set
 * NumberOfRecords after a query; the base versions only toggle IsProcessing.
 */
using System;
using System.Linq;

using Core.Resource;
using Core.Base;
using Core.ViewModel.DataService;

namespace Core.ViewModel
{
	public class VMListBase : VMBase, IPageable, Core.Base.IQueryable
	{
		#region private 

		private int _INTPageSize = 30;

		private int _INTMaximumPageSize = 100;

		private int _INTCurrentPage = 1;

		private int? _NextQueryPage = null;

		private Int32 _INTNumberOfRecords;

		#endregion

		/// <summary>
		/// Skips the range check and the move to page 1 that the PageSize setter performs, so no
		/// query starts.
		/// </summary>
		public void InitializePageSize(Int32 pageSize)
		{
			_INTPageSize = pageSize;
		}

		public virtual void Query()
		{
			this.IsProcessing = true;
		}


		public virtual void QueryCompleted()
		{
			this.IsProcessing = false;
		}

		/// <summary>
		/// Setting NextQueryPage moves to page 1 without a query or notifications, so Query is
		/// called here explicitly.
		/// </summary>
		public virtual void Refresh()
		{
			this.NextQueryPage = 1;
			this.Query();
		}

		#region IPageable Members


		public int NumberOfPages
		{
			// Rounds up: 61 records at 30 per page gives 3 pages; 0 records gives 0.
			get { return (Int32)Math.Ceiling((Double)this.NumberOfRecords / this.PageSize); }
		}

		public int PageSize
		{
			get { return _INTPageSize; }
			set
			{
				// A valid size moves to page 1, which starts a query if none is running. An
				// out-of-range value is dropped, and the notification makes bound controls read
				// back the old size.
				if (value > 0 && value <= this.MaximumPageSize)
				{
					_INTPageSize = value;
					this.CurrentPage = 1;
				}
				else
				{
					this.RaisePropertyChanged("PageSize");
				}
			}
		}

		public int MaximumPageSize
		{
			get { return _INTMaximumPageSize; }
			set { _INTMaximumPageSize = value; }
		}

		public int CurrentPage
		{
			get { return _INTCurrentPage; }
			set
			{
				_INTCurrentPage = value;

				// With 0 records the first clamp sets 0 and the second raises it to 1, so
				// CurrentPage is never below 1.
				if (_INTCurrentPage > this.NumberOfPages)
				{
					_INTCurrentPage = this.NumberOfPages;
				}

				if (_INTCurrentPage < 1)
				{
					_INTCurrentPage = 1;
				}

				if (this._NextQueryPage == null)
				{
					// If a query is running, the page still changes and notifications are raised,
					// but no second query starts.
					if (!this.IsProcessing)
					{
						this.Query();
					}

					this.RaisePropertyChanged("CurrentPage", "NumberOfPages", "PageStartRecordNumber", "PageEndRecordNumber", "MoveToFirstPageIsActive", "MoveToPreviousPageIsActive", "MoveToNextPageIsActive", "MoveToLastPageIsActive");
				}
				else
				{
					// Consumes the marker set by NextQueryPage, so later page changes query again.
					_NextQueryPage = null;
				}

			}
		}

		public int? NextQueryPage
		{
			get { return _NextQueryPage; }
			set
			{
				_NextQueryPage = value;

				if (value != null)
				{
					this.CurrentPage = (Int32)_NextQueryPage;
				}
			}
		}

		#endregion

		#region IQueryable

		public int NumberOfRecords
		{
			get { return _INTNumberOfRecords; }
			protected set
			{
				_INTNumberOfRecords = value;
				this.RaisePropertyChanged("NumberOfRecords", "PageStartRecordNumber", "PageEndRecordNumber", "CurrentPage", "NumberOfPages", "MoveToFirstPageIsActive", "MoveToPreviousPageIsActive", "MoveToNextPageIsActive", "MoveToLastPageIsActive");
			}
		}

		public int PageStartRecordNumber
		{
			get
			{
				if (this.NumberOfRecords <= 0)
				{
					return 0;
				}

				// Page 2 at 30 per page starts at record 31.
				return (this.CurrentPage - 1) * this.PageSize + 1;
			}
		}

		public int PageEndRecordNumber
		{
			// Page 3 at 30 per page with 61 records ends at 61, not 90.
			get { return Math.Min(this.CurrentPage * this.PageSize, this.NumberOfRecords); }
		}

		#endregion

		public void MoveToFirstPage()
		{
			this.CurrentPage = 1;
		}

		public void MoveToPreviousPage()
		{
			if (this.CurrentPage > 1)
			{
				this.CurrentPage -= 1;
			}
		}

		public void MoveToNextPage()
		{
			if (this.NumberOfPages > this.CurrentPage)
			{
				this.CurrentPage += 1;
			}
		}

		public void MoveToLastPage()
		{
			this.CurrentPage = this.NumberOfPages;
		}

		public bool MoveToFirstPageIsActive
		{
			get { return MoveToPreviousPageIsActive; }
		}

		public bool MoveToPreviousPageIsActive
		{
			get { return this.CurrentPage > 1; }
		}

		public bool MoveToNextPageIsActive
		{
			get { return this.CurrentPage < this.NumberOfPages; }
		}

		public bool MoveToLastPageIsActive
		{
			get { return MoveToNextPageIsActive; }
		}

	}
}
