using System;
using System.Collections.Generic;
using System.Linq;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Edits the shipping information (package type and count, dimensions, weights) of a collo
    /// before a transport puts it down; the values go straight onto the collo the caller sends.
    /// </summary>
    public class VMWarehouseTransportShippingInformation : VMEditorBase
    {
        private Collo _Collo = new Collo();
        public Collo Collo
        {
            get { return _Collo; }
            set
            {
                // A null collo becomes an empty one, so every property below can write through
                // without a null check.
                _Collo = value ?? new Collo();
                // The selection is taken from the collo's PackageTypeID, and it is null when the
                // cache is missing or has no match. The backing field is set directly so this does
                // not write the ID back to the collo.
                _PackageTypeSelected = PackageTypeList != null ? PackageTypeList.FirstOrDefault(x => x.ID == _Collo.PackageTypeID) : null;
                RaisePropertyChanged("Collo");
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        public List<PackageType> PackageTypeList
        {
            // Null when DataCacheManager.Current is not set.
            get { return DataCacheManager.Current != null ? DataCacheManager.Current.PackageTypeList : null; }
        }

        private PackageType _PackageTypeSelected;
        public PackageType PackageTypeSelected
        {
            get { return _PackageTypeSelected; }
            set
            {
                _PackageTypeSelected = value;
                // Clearing the selection also clears the collo's PackageTypeID.
                _Collo.PackageTypeID = value != null ? value.ID : null;
                RaisePropertyChanged("PackageTypeSelected");
            }
        }

        public int? QtyPackageType
        {
            // These properties hold no state of their own; each reads and writes the current
            // collo.
            get { return _Collo.QtyPackageType; }
            set { _Collo.QtyPackageType = value; RaisePropertyChanged("QtyPackageType"); }
        }

        public decimal? Length
        {
            get { return _Collo.Length; }
            set { _Collo.Length = value; RaisePropertyChanged("Length"); }
        }

        public decimal? Width
        {
            get { return _Collo.Width; }
            set { _Collo.Width = value; RaisePropertyChanged("Width"); }
        }

        public decimal? Height
        {
            get { return _Collo.Height; }
            set { _Collo.Height = value; RaisePropertyChanged("Height"); }
        }

        public decimal? Volume
        {
            get { return _Collo.Volume; }
            set { _Collo.Volume = value; RaisePropertyChanged("Volume"); }
        }

        public decimal? LoadingMetre
        {
            get { return _Collo.LoadingMetre; }
            set { _Collo.LoadingMetre = value; RaisePropertyChanged("LoadingMetre"); }
        }

        public decimal? Weight
        {
            get { return _Collo.Weight; }
            set { _Collo.Weight = value; RaisePropertyChanged("Weight"); }
        }

        public decimal? NetWeight
        {
            get { return _Collo.NetWeight; }
            set { _Collo.NetWeight = value; RaisePropertyChanged("NetWeight"); }
        }
    }
}
