/*
 * Defines the key commands as an int-backed enum in which several names can share one value, so
 * each screen can use its own name for a command while it still compares equal to the primary
 * member.
 */
namespace Core.Gui.Base
{
	/// <summary>
	///  Contains all defined key commands
	/// </summary>
	public enum KeyCommands
	{
		/// <summary>
		/// A not defined key command
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// Each command has an explicit number, so values stay fixed if members are reordered; 1
		/// through 29 are the primary commands.
		/// </summary>
		ColloLoadingScanShowShipmentInfo = 1,
		ShowKeyCommandInfo = 2,
		ShowFormOrderInfo = 3,
		ShowFormShipmentInfo = 4,
		ShowFormArticleInfo = 5,
		ShowFormColloInfo = 6,
		ShowFormLocationInfo = 7,
		ShowFormSystemInfo = 8,
		ShowFormTourTotals = 9,
		ShowFormColloPrintInfo = 10,
		ShowFormColloRelocate = 11,
		WarehouseAutoFillDestLocation = 12,
		WarehouseAutoFillQuantity = 13,
		WarehouseLoadNextTransport = 14,
		WarehouseTransportSkipAisle = 15,
		IssuePackingLoadComLocation = 16,
		GoodsReceiptAutoFillCharge = 17,
		InventoryPrintColloArticleLabels = 18,
		ReprintLastLabel = 19,
		WarehouseTransportRelocateCollo = 20,
		PrintColloLabel = 21,
		PrintArticleLabel = 22,
		LockUnlockCollo = 23,
		UseKomma = 24,
		WarehouseFillQuantity = 25,
		WarehouseTransportInfo = 26,
		ShowFormVolume = 27,
		OpenLoadingScanColloBased = 28,
		Exit = 29,
		// The names the loading-scan lists use for the same command.
		ShowShipmentInfo = ColloLoadingScanShowShipmentInfo,
		KeyShipmentInfo = ColloLoadingScanShowShipmentInfo,

		// The names the warehouse screens use for the commands above.
		ArticleInfo = ShowFormArticleInfo,
		ArticleInformation = ShowFormArticleInfo,
		ShowArticleInfoForm = ShowFormArticleInfo,
		ColloInfo = ShowFormColloInfo,
		ColloInformation = ShowFormColloInfo,
		ShowColloInfoForm = ShowFormColloInfo,
		LocationInfo = ShowFormLocationInfo,
		LocationInformation = ShowFormLocationInfo,
		ShowLocationInfoForm = ShowFormLocationInfo,
		WarehouseLocationInfo = ShowFormLocationInfo,
		SystemInfo = ShowFormSystemInfo,
		SystemInformation = ShowFormSystemInfo,
		ShowSystemInfoForm = ShowFormSystemInfo,
		MenuSystemInfo = ShowFormSystemInfo,
		ColloRelocate = ShowFormColloRelocate,
		FillQuantity = WarehouseFillQuantity,
		ReprintLabel = ReprintLastLabel,
		ArticleLabel = PrintArticleLabel,
		PrintLabelArticle = PrintArticleLabel,
		PrintLabel = PrintColloLabel,
		PrintLabelCollo = PrintColloLabel,
		PickingInfo = WarehouseTransportInfo,

		// Commands of the warehouse screens that have no key here yet.
		Confirm = 30,
		Enter = 31,
		FormOk = 32,
		Help = 33,
		LabelPrinter = 34,
		List = 35,
		Menu = 36,
		MenuBack = 37,
		Next = 38,
		NoArticleAvailable = 39,
		Overview = 40,
		Print = 41,
		PrintOut = 42,
		PrintVelrara = 43,
		ReprintPutDownLabel = 44,
		Reset = 45,
		Scan = 46,
		Status = 47,
		Transfer = 48,
		/// <summary>
		/// SET_QTY is a separate member with value 49, so it does not compare equal to
		/// WarehouseFillQuantity or its alias FillQuantity, which are 25.
		/// </summary>
		SET_QTY = 49
	}
}
