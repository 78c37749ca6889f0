/*
 * View model for a dialog that either edits one existing collo of a stop or adds one or more new
 * collos to it. The constructor chooses the mode: with a current collo it edits a clone and Save
 * copies the edited fields back onto the original; without one it is in add mode, and Save builds
 * ColloCount new collos with fresh negative IDs into TempColloList. In add mode a scanned barcode
 * fills the display number, sets the count to 1 and raises ColloScanFinished. Setters raise change
 * notifications for the computed properties that depend on them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using System.Linq;

namespace Core.Gui.Transportation
{
	public class VMColloEditorNew : VMEditorBase
	{
		private bool _AddNewCollo = false;
		private bool _IsScanned = false;
		private int? _ColloCount = null;
		private Collo _OriginalCollo = null;

		public event EventHandler ColloScanFinished;

		public  BindingList<Collo> ColloList = null;
		public  List<Collo> TempColloList =  new List<Collo>();
		private Stop StopCurrent = null;

		private readonly IntegerValidator _ColloCountValidator = new IntegerValidator(true, 1, null);
		private readonly StringValidator _CllDisplayNumberValidator = new StringValidator(false, 20, 20);

		public IntegerValidator ColloCountValidator { get { return _ColloCountValidator; } }
		public StringValidator CllDisplayNumberValidator { get { return _CllDisplayNumberValidator; } }

		/// <summary>
		/// The display number can be typed only when adding a collo that has not been scanned.
		/// </summary>
		public bool DisplayNumberEnabled { get { return AddNewCollo && !IsScanned; }}
		/// <summary>
		/// The shipment picker appears only in add mode and only when the stop has more than one
		/// shipment.
		/// </summary>
		public bool IsShipmentSelectVisible { get { return AddNewCollo && StopCurrent != null && StopCurrent.ShipmentList != null && StopCurrent.ShipmentList.Count > 1; } }

		public bool AddNewCollo 
		{
			get { return _AddNewCollo; }
			set 
			{
				_AddNewCollo = value;
				RaisePropertyChanged("AddNewCollo");
				RaisePropertyChanged("DisplayNumberEnabled");
				RaisePropertyChanged("IsShipmentSelectVisible");
			}
		}

		public bool IsScanned {
			get { return _IsScanned; }
			set {
				_IsScanned = value;
				RaisePropertyChanged("IsScanned");
				RaisePropertyChanged("DisplayNumberEnabled");
			}
		}

		public int? ColloCount 
		{
			get { return _ColloCount; }
			set 
			{
				_ColloCount = value;
				RaisePropertyChanged("ColloCount");
				RaisePropertyChanged("IsColloCountOne");
			}
		}
		/// <summary>
		/// True when editing, or when adding exactly one collo, and only while the
		/// GUI_InformationDamage client setting is off.
		/// </summary>
		public bool IsColloCountOne { get { return (!AddNewCollo || ColloCount == 1) && !Configuration.IsClientConfigSet(ClientConfigNames.GUI_InformationDamage); } }

		public Collo Collo 
		{ 
			// If _Collo is null, each read returns a new Collo that is not stored.
			get {return _Collo ?? new Collo();}
			set 
			{
				_Collo = value;
				RaisePropertyChanged("Collo");
				RaisePropertyChanged("PackageTypeSelected");
			}
		}
		private Collo _Collo = new Collo();

		public List<PackageType> PackageTypeList { get { return DataCacheManager.Current.PackageTypeList; } }
		public PackageType PackageTypeSelected
		{
			get
			{
				// With no package type chosen, the getter picks "EUR" through the setter, which
				// also copies its dimensions; if no "EUR" entry exists, the setter stores "0"
				// instead.
				if (Collo.PackageTypeID == null || Collo.PackageTypeID == "0") { PackageTypeSelected = PackageTypeList.FirstOrDefault(p=> p.ID == "EUR"); }
				return PackageTypeList.FirstOrDefault(x => x.ID == Collo.PackageTypeID);
			}
			set
			{
				if (value != null && value.ID != "0")
				{
					Collo.PackageType = value;
					Collo.PackageTypeID = value.ID;
					// Dimensions are always replaced by those of the package type, including with
					// null.
					Collo.Length = value.Length == null ? (decimal?)null : value.Length;
					Collo.Width = value.Width == null ? (decimal?)null : value.Width;
					Collo.Height = value.Height == null ? (decimal?)null : value.Height;
					RaisePropertyChanged("Collo");
				}
				else
				{
					// A null or "0" selection only resets the ID; the earlier package type and
					// dimensions stay on the collo.
					Collo.PackageTypeID = "0";
				}
				RaisePropertyChanged("PackageTypeSelected");
			}
		}

		/// <summary>
		/// Needs StopCurrent to be set; the constructor accepts a null stop.
		/// </summary>
		public List<Shipment> ShipmentList { get { return StopCurrent.ShipmentList; } }
		public Shipment ShipmentListSelected
		{
			get 
			{
				if (Collo.ShipmentID == null || Collo.ShipmentID == 0) 
				{ 
					// Defaults to the first shipment; with an empty list the setter receives null
					// and stores 0.
					ShipmentListSelected = ShipmentList.FirstOrDefault();
				}
				return ShipmentList.FirstOrDefault(s => s.ID == Collo.ShipmentID);
			}
			set
			{
				if (value != null && value.ID != 0)
				{
					Collo.ShipmentID = value.ID;
					RaisePropertyChanged("Collo");
				}
				else
				{
					Collo.ShipmentID = 0;
				}
				RaisePropertyChanged("ShipmentListSelected");
			}
		}
		
		public VMColloEditorNew(BindingList<Collo> colloList, Collo colloCurrent, Stop stopCurrent)
		{
			this.StopCurrent = stopCurrent;
			
			if (colloCurrent != null)
			{
				this.AddNewCollo = false;
				_OriginalCollo = colloCurrent;
				this.Collo = colloCurrent.Clone();
			}
			else
			{
				this.AddNewCollo = true;
				this.ColloList = colloList;
			}
		}

		public void Save()
		{
			IsProcessing = true;

			if (AddNewCollo)
			{
				if (ColloList == null) { ColloList = new BindingList<Collo>(); }

				// Generate ColloID (unique negative int ID)
				int iTempID = ColloList.Any() ? ColloList.Select(cll => cll.ID).Min() : 0;
				iTempID = (iTempID < 0 ? iTempID : 0);  // MAX = 0; No Positifve (Sender's DB Collo ID) values

				var colloScannedDisplayNumber = (ColloCount == 1 ? Collo.DisplayNumber : "XXXXXXXXXXXXXXXXXXXX");

				// IDs keep counting down from the lowest one in use: existing IDs {5, -2, -7} give
				// -8, -9, -10 for three collos, and an empty list gives -1, -2. A null ColloCount
				// makes the comparison false, so nothing is created.
				for (var i = 0; i < ColloCount; i++)
				{
					iTempID--;

					var clloNew = new Collo();
					clloNew.ID = iTempID;
					// Several collos share the placeholder; a single collo keeps the entered or
					// scanned number unless it is empty.
					clloNew.DisplayNumber = string.IsNullOrEmpty(colloScannedDisplayNumber) ? "XXXXXXXXXXXXXXXXXXXX" : colloScannedDisplayNumber;
					clloNew.PackageType = Collo.PackageType;
					clloNew.PackageTypeID = Collo.PackageTypeID;
					clloNew.QtyPackageType = (Collo.QtyPackageType ?? 0) > 0 ? Collo.QtyPackageType : 1;
					clloNew.Length = Collo.Length;
					clloNew.Width = Collo.Width;
					clloNew.Height = Collo.Height;
					clloNew.Weight = Collo.Weight;
					clloNew.DangerousGoods = Collo.DangerousGoods;
					clloNew.ShipmentID = Collo.ShipmentID;
					// Statuses are set in order: "MAN" always, "SCN" only after a scan, then "PUC"
					// with no text or user.
					clloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "MAN"), "", Session.Current.User.ID); // Collo "MANUALLY" added
					if (IsScanned){ clloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "SCN"), "", Session.Current.User.ID); } // Collo "SCANNED" added
					clloNew.SetStatusClient(DataCacheManager.Current.StatusListCollo.Find(s => s.ID == "PUC"), null, null);
					TempColloList.Add(clloNew);
				}


			}
			else
			{
				// ShipmentID is not copied back, so editing never moves a collo to another
				// shipment.
				_OriginalCollo.DisplayNumber = Collo.DisplayNumber;
				_OriginalCollo.PackageType = Collo.PackageType;
				_OriginalCollo.PackageTypeID = Collo.PackageTypeID;
				_OriginalCollo.QtyPackageType = (Collo.QtyPackageType ?? 0) > 0 ? Collo.QtyPackageType : 1;
				_OriginalCollo.Length = Collo.Length;
				_OriginalCollo.Width = Collo.Width;
				_OriginalCollo.Height = Collo.Height;
				_OriginalCollo.Weight = Collo.Weight;
				_OriginalCollo.DangerousGoods = Collo.DangerousGoods;
			}

			StatusText = SystemMessage.Message_Saved;
			IsProcessing = false;
		}

		/// <summary>
		/// Accepts a barcode only when it carries a collo number and a new collo is being added;
		/// otherwise the error sound plays, also in edit mode.
		/// </summary>
		public override void ScannerManagerDataReceived(object sender, ScannerDataReceivedEventArgs e)
		{
			base.ScannerManagerDataReceived(sender, e);
			BarcodeData bcData = e.Barcode.BarcodeData;

			if (bcData.ColloNumber != null && AddNewCollo)
			{
				Collo.DisplayNumber = bcData.ColloNumber;
				// Forcing the count to 1 makes Save use the scanned number instead of the
				// placeholder.
				ColloCount = 1;
				IsScanned = true;
				if (ColloScanFinished != null) { ColloScanFinished(this, new EventArgs()); }
				SoundManager.PlaySuccess();
			}
			else { SoundManager.PlayError(); }
		}
	}
}
