/*
 * Keeps the package types for a shipment dialog in one private list and shows them sorted, with
 * the highest quantity first. A selection is tracked by package type ID, and the quantity methods
 * change that entry's Quantity in place. The PackageTypeChanged flag is set when a different
 * selection is assigned and cleared after each quantity change.
 */
using Core.ViewModel.DataService;
using System.ComponentModel;
using System.Linq;
using Core.Base;

namespace Core.ViewModel.Base
{
    // This class is for the dialog to select one package type out of all possible package types
    public class VMShipmentPackageType : VMEditorBase
    {
        private BindingList<ColloPackageType> _ColloPackageTypeList = new BindingList<ColloPackageType>();
        public BindingList<ColloPackageType> ColloPackageTypeList
        {
            get
            {
                // Each get builds a newly ordered list: Quantity descending, then
                // PackageTypeSortOrder, then PackageTypeName. The elements are the same objects
                // held in _ColloPackageTypeList, so Quantity changes made through this list
                // persist.
                return _ColloPackageTypeList.OrderByDescending(x => x.Quantity).ThenBy(x => x.PackageTypeSortOrder).ThenBy(x => x.PackageTypeName).ToBindingList();
            }
            set
            {
                 _ColloPackageTypeList = value;
            }
        }

        private ColloPackageType _SelectedPackageType = new ColloPackageType();
        public ColloPackageType SelectedPackageType
        {
            get
            {
                if(_SelectedPackageType == null)
                {
                    return null;
                }
                // Resolves the stored selection by ID against the current list. If no entry
                // matches it returns a new empty ColloPackageType, so the getter is null only when
                // the backing field is null.
                return ColloPackageTypeList.FirstOrDefault(s => s.PackageTypeID == _SelectedPackageType.PackageTypeID) 
                    ?? new ColloPackageType() ;
               
            }
            set
            {
                // This is a reference comparison, so assigning the same object again leaves
                // PackageTypeChanged unchanged.
                if (_SelectedPackageType != value)
                {
                    _SelectedPackageType = value;
                    PackageTypeChanged = true;
                }
            }
        }

        public bool PackageTypeChanged = false;

        public void ChangeNumberOfPT(int anz) 
        {
            // An entry with the selected ID must exist, because First throws otherwise. A result
            // below zero is clamped, so a Quantity of 2 with anz -5 goes to -3 and then to 0.
            if (SelectedPackageType != null)
            {
                ColloPackageTypeList.First(pt => pt.PackageTypeID == SelectedPackageType.PackageTypeID).Quantity += anz;
                if (ColloPackageTypeList.First(pt => pt.PackageTypeID == SelectedPackageType.PackageTypeID).Quantity < 0)
                    ColloPackageTypeList.First(pt => pt.PackageTypeID == SelectedPackageType.PackageTypeID).Quantity = 0;
                // The ColloPackageTypeList getter re-sorts on every read, so raising this
                // notification lets bindings pick up the new order.
                RaisePropertyChanged("ColloPackageTypeList");
                PackageTypeChanged = false;
            }
        }

        public void SetQuantity(int anz)
        {
            if (SelectedPackageType != null)
            {
                // The value is assigned directly, and a negative anz ends as 0.
                ColloPackageTypeList.First(pt => pt.PackageTypeID == SelectedPackageType.PackageTypeID).Quantity = anz;
                if (ColloPackageTypeList.First(pt => pt.PackageTypeID == SelectedPackageType.PackageTypeID).Quantity < 0)
                    ColloPackageTypeList.First(pt => pt.PackageTypeID == SelectedPackageType.PackageTypeID).Quantity = 0;
                RaisePropertyChanged("ColloPackageTypeList");
                PackageTypeChanged = false;
            }
        }

        /// <summary>
        /// Scanner input is ignored while this dialog is active.
        /// </summary>
        public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
        {
        }
    }
}
