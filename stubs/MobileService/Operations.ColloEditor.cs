// Stands in for the data server of the Core programs: the collo editor of the inventory (the data
// of a collo saved, its warehouse label).
namespace MobileService
{
    using System.Collections.Generic;
    using System.Linq;
    using Core.ViewModel.DataService;

    public partial class Operations
    {
        /// <summary>
        /// Saves package type, dimensions, weight and location of the collo; returns its ID.
        /// </summary>
        public int ColloSave(string sessionID, Collo collo)
        {
            GetSession(sessionID);
            var saved = collo == null ? null : FindCollo(collo.ID, collo.DisplayNumber);
            if (saved == null)
                throw new ServiceFault("Collo " + (collo == null ? "" : collo.DisplayNumber) + " not found.");
            Take(saved, collo);
            return saved.ID;
        }

        void Take(Collo target, Collo source)
        {
            if (source.PackageTypeID != null && !data.PackageTypes.Any(p => p.ID == source.PackageTypeID))
                throw new ServiceFault("Package type " + source.PackageTypeID + " is unknown.");
            target.PackageTypeID = source.PackageTypeID;
            target.QtyPackageType = source.QtyPackageType;
            target.Length = source.Length;
            target.Width = source.Width;
            target.Height = source.Height;
            target.Weight = source.Weight;
            if (source.Location != null)
                target.Location = data.Locations.FirstOrDefault(l => l.ID == source.Location.ID || l.Name == source.Location.Name) ?? target.Location;
        }

        /// <summary>
        /// One ZPL warehouse label per collo: number, package type and location.
        /// </summary>
        public List<string> ColloGetWarehouseLabelData(string sessionID, int printerID, List<int> colloIDList)
        {
            GetSession(sessionID);
            if (!data.Printers.Any(p => p.ID == printerID))
                throw new ServiceFault("Printer " + printerID + " not found.");
            return (colloIDList ?? new List<int>()).Select(id => data.FindCollo(id)).Select(c =>
            {
                if (c == null)
                    throw new ServiceFault("Collo not found.");
                return Zpl(c.DisplayNumber, new[] { c.DisplayNumber, c.PackageTypeID, c.Location != null ? c.Location.Name : "" });
            }).ToList();
        }
    }
}
