/*
 * Contract for a task: display texts, a local time window whose ends may be absent, current
 * status, a related item, and an id; only the shipment position list is settable.
 */
using System;
using System.Collections.Generic;

namespace Core.ViewModel.DataService
{
    public interface ITaskItem
    {
        string TaskInfo { get; }
        string TaskInfoExtended { get; }

		ITaskItem RefStatus { get; }

		DateTime? LocalDateTimeFrom { get; }
		DateTime? LocalDateTimeTo { get; }
		Status StatusCurrent { get; }

		int TaskItemID { get; }

		ITaskItem CloneTask();

        List<ShipmentOrderPos> ShipmentOrderPosList { get; set; }
        string BaseType { get; }
    }
}
