/*
 * Tracks quantities of reusable package types on the current transport. They count as delivered
 * while loading or as received while unloading. The list is built lazily from the cached package
 * types on first read. Each edit finds its entry by the selected item's PackageTypeID, not by
 * reference. After edits, Refresh notifies the bound view and Commit queues the whole list for
 * sending.
 */
using Core.Base;
using Core.ViewModel.DataService;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Core.ViewModel.Transportation
{
    /// <summary>
    /// Für Verrechnung von Lademittel beim Verladen (Transportphase 200) oder Entladen (Transportphase 400)
    /// Nummeriert wird danach immer mit den verrechneten Lademitteln (nicht mit Fahrzeugladungen die am Träger "hängen")
    /// </summary>
    public class VMTransportPackageTypeTraded : VMListBase
    {
        /// <summary>
        /// The aliases share the two underlying values, so Pickup and LoadingScan compare equal to
        /// Beladung, and Delivery and TransportPackageTypeTraded to Entladung.
        /// </summary>
        public enum Modus {
            Beladung = 1,
            /// <summary>
            /// Entladung is 0, so it is also the default value of a Modus variable.
            /// </summary>
            Entladung = 0,
            // The names the screens use: a pickup and the loading scan load (the delivered count),
            // a delivery and the tour end unload (the received count).
            Pickup = Beladung,
            LoadingScan = Beladung,
            Delivery = Entladung,
            TransportPackageTypeTraded = Entladung
        };

        private Modus _LademittelModus;
        public Modus LademittelModus { 
            get { return _LademittelModus; } 
        }

        private BindingList<TransportPackageTypeTraded> _TransportPackageTypeTradedList = new BindingList<TransportPackageTypeTraded>();
        public BindingList<TransportPackageTypeTraded> TransportPackageTypeTradedList
        {
            get {
                // Filling only happens while the list is empty. If the cache is not loaded yet,
                // the empty list is returned and the next read tries again.
                if (!_TransportPackageTypeTradedList.Any()) {
                    if (DataCacheManager.Current.PackageTypeList == null) return _TransportPackageTypeTradedList;
                    foreach (PackageType pt in DataCacheManager.Current.PackageTypeList.FindAll(pt => pt.Reuseable))
                    {
                        _TransportPackageTypeTradedList.Add(new TransportPackageTypeTraded {
                            PackageTypeID = pt.ID,
                            PackageTypeName = pt.Name,
                            TransportID = DataStoreTransport.Transport.ID
                        });
                    }
                }
                return _TransportPackageTypeTradedList; 
            }
            // Assigning an empty list makes the next read fill it again from the cache.
            set { _TransportPackageTypeTradedList = value; }
        }

        private TransportPackageTypeTraded _SelectedItem = new TransportPackageTypeTraded();
        public TransportPackageTypeTraded SelectedItem
        {
            // The stored selection only supplies the ID; the getter returns the matching list
            // entry, or a fresh instance if none matches.
            get { return TransportPackageTypeTradedList.FirstOrDefault(s => s.PackageTypeID == _SelectedItem.PackageTypeID) ?? new TransportPackageTypeTraded(); }
            set { _SelectedItem = value; }
        }

        #region Constructors

        public VMTransportPackageTypeTraded(Modus lademittelModus) {
            _LademittelModus = lademittelModus;
        }

        #endregion //constructors

        #region methods: overrides, public methods

        public override void Refresh()
        {
            RaisePropertyChanged("TransportPackageTypeTradedList");
        }

        /// <summary>
        /// Menge in selektierter Lademittelmenge-Kollektion ändern
        /// </summary>
        public void ChangeNumberOfPT(int anz)
        {
            // Entries not tied to a transport (TransportID of 0 or less) are left unchanged.
            if (SelectedItem != null && SelectedItem.TransportID > 0)
            {
                if (LademittelModus == Modus.Entladung)
                {
                    TransportPackageTypeTradedList.First(pt => pt.PackageTypeID == SelectedItem.PackageTypeID).QuantityReceived += anz;
                    // Negative anz decrements, clamped at zero: with 2 received and anz -5, the
                    // sum -3 is reset to 0.
                    if (TransportPackageTypeTradedList.First(pt => pt.PackageTypeID == SelectedItem.PackageTypeID).QuantityReceived < 0)
                        TransportPackageTypeTradedList.First(pt => pt.PackageTypeID == SelectedItem.PackageTypeID).QuantityReceived = 0;
                }
                else //modus == Beladung
                {
                    TransportPackageTypeTradedList.First(pt => pt.PackageTypeID == SelectedItem.PackageTypeID).QuantityDelivered += anz;
                    if (TransportPackageTypeTradedList.First(pt => pt.PackageTypeID == SelectedItem.PackageTypeID).QuantityDelivered < 0)
                        TransportPackageTypeTradedList.First(pt => pt.PackageTypeID == SelectedItem.PackageTypeID).QuantityDelivered = 0;
                }

                // Raises the change notification so the bound view shows the new quantity.
                Refresh();
            }
        }

        /// <summary>
        /// Dynamische TransportPackageTypeTraded-Datenänderungen in die SendingQueue übernehmen
        /// </summary>
        public void Commit()
        {
            // The whole list is queued, including entries whose quantities were never changed.
            DataStoreManager.AddToSendingQueue(TransportPackageTypeTradedList, SystemReplicationTypes.TransportPackageTypeTraded);
        }

        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
            base.ScannerManagerDataReceived(sender, e);
            // After the base handling, every scan on this screen plays the error sound.
            SoundManager.PlayError();
        }

        #endregion //methods: overrides, public methodsx
    }
}
