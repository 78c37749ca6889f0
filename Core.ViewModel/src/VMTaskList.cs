/*
 * Shows the shared DataStoreTaskmanager.TaskList through three mutually exclusive filters, all,
 * open or done, each ordered by LocalDateTimeFrom. Setting one filter true clears the other two,
 * and every filter change raises TaskItemList so bound views read it again. The access right is
 * looked up once through Session.CheckAccessRights and then cached.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

using Core.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;

namespace Core.ViewModel
{
	public class VMTaskList : VMListBase
	{

        #region private

        /// <summary>
        /// Starts as an empty Shipment rather than null.
        /// </summary>
        private ITaskItem _SelectedItem = new Shipment();
        private Boolean _ShowAll = true;
        private Boolean _ShowOpen = false;
        private Boolean _ShowDone = false;
        private AccessRight _AccessMode = AccessRight.Undefined;
        #endregion

		#region public

		/// <summary>
		/// Builds a new list on every read, so changes made to a returned list do not reach the
		/// store. Items with statuses null, "DVD" and "X" give null and X under Open, and DVD under
		/// Done. With all three flags false the list is empty.
		/// </summary>
		public BindingList<ITaskItem> TaskItemList
		{
			get
			{
				if (DataStoreTaskmanager.TaskList != null)
				{
                    if (this.ShowAll == true)
                        return DataStoreTaskmanager.TaskList.OrderBy(s => s.LocalDateTimeFrom).ToBindingList<ITaskItem>();
                    if (this.ShowOpen == true)
                        return DataStoreTaskmanager.TaskList.Where(s => s.StatusCurrent == null || (s.StatusCurrent != null && s.StatusCurrent.ID != "DVD")).OrderBy(s => s.LocalDateTimeFrom).ToBindingList<ITaskItem>();
                    if (this.ShowDone == true)
                        return DataStoreTaskmanager.TaskList.Where(s => s.StatusCurrent != null && s.StatusCurrent.ID == "DVD").OrderBy(s => s.LocalDateTimeFrom).ToBindingList<ITaskItem>();

                    return new BindingList<ITaskItem>();
				}
				else
				{
					return new BindingList<ITaskItem>();
				}
			}
		}

		public ITaskItem SelectedItem
		{
			get { return this._SelectedItem; }
			set { this._SelectedItem = value; }
		}

         public Boolean ShowAll
         {
             get { return this._ShowAll; }
             set
             {
				 if (value)
				 {
                     // Clearing the others goes through their setters, which raise their own
                     // notifications; since they are set to false, they do not call back into this
                     // setter.
                     if (this.ShowOpen) this.ShowOpen = false;
                     if (this.ShowDone) this.ShowDone = false;					
				 }

                 // Setting false turns on no other flag, so all three can be false at once.
                 this._ShowAll = value;
                 this.RaisePropertyChanged("ShowAll");
                 this.RaisePropertyChanged("TaskItemList");
            }
        }

         public Boolean ShowOpen
         {
             get { return this._ShowOpen; }
             set
             {
                 if (value)
                 {
                     if (this.ShowAll) this.ShowAll = false;
                     if (this.ShowDone) this.ShowDone = false;
                 }

                 this._ShowOpen = value;
                 this.RaisePropertyChanged("ShowOpen");
                 this.RaisePropertyChanged("TaskItemList");
             }
         }

         public Boolean ShowDone
         {
             get { return this._ShowDone; }
             set
             {
                 if (value)
                 {
                     if (this.ShowAll) this.ShowAll = false;
					if (this.ShowOpen) this.ShowOpen = false;
                 }

                 this._ShowDone = value;
                 this.RaisePropertyChanged("ShowDone");
                 this.RaisePropertyChanged("TaskItemList");
             }
         }

		public override AccessRight AccessRight
		{

			get
			{
                // Undefined marks a right not yet looked up; if the session returns Undefined, it
                // is asked again on the next read.
                if (_AccessMode == AccessRight.Undefined)
                {
                    _AccessMode = Session.CheckAccessRights("TaskItemList");
                }

				return _AccessMode;
			}
		}

		#endregion

		/// <summary>
		/// Makes bound views rebuild TaskItemList from the current contents of the shared store.
		/// </summary>
		public void ShipmentListRefresh()
		{
			this.RaisePropertyChanged("TaskItemList");
		}
	}
}
