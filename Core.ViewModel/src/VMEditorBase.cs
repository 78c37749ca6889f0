namespace Core.ViewModel
{
    using System;

    /// <summary>
    /// ViewModelBase -> Base Class for all kind of detail editors
    /// </summary>
    public abstract class VMEditorBase : VMBase
    {
        #region Events
        #region Save events

        /// <summary>
        /// Occurs when saving was completed.
        /// </summary>
        public event EventHandler<EventArgs> SaveCompleted;
        #endregion      
        #endregion
        #region Members
        private object _CurrentID;
        #endregion
        #region Properties
        /// <summary>
        /// Key of the current item
        /// </summary>
        /// <remarks></remarks>
        public object CurrentID
        {
            get { return _CurrentID; }
            set
            {
                // The status is cleared only when switching from one item to another. The first
                // assignment from null keeps the current status.
                if (_CurrentID != null && _CurrentID.Equals(value) == false)
                {
                    StatusText = "";
                }

                _CurrentID = value;
                RaisePropertyChanged("CurrentID");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="id">The id.</param>
        public virtual void Load(object id)
        {
            // Derived loaders are expected to call LoadCompleted when done, otherwise IsProcessing
            // stays true.
            IsProcessing = true;
        }

        /// <summary>
        /// Load data completed
        /// </summary>
        public void LoadCompleted()
        {
            IsProcessing = false;
        }
        #endregion

        #region RaiseEvents
        /// <summary>
        /// Raises the SaveCompleted event.
        /// </summary>
        public void RaiseSaveCompleted()
        {
            if (this.SaveCompleted != null)
                this.SaveCompleted(this, new EventArgs());
        }
        #endregion
    }
}
