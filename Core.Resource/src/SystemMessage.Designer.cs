namespace Core.Resource {
    using System;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    public class SystemMessage {
        
        private static ResourceManagerExtended resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public SystemMessage() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static ResourceManagerExtended ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManagerExtended temp = new ResourceManagerExtended("Core.Resource.Resources.SystemMessage", typeof(SystemMessage).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Byte[].
        /// </summary>
        public static byte[] beep {
            get {
                object obj = ResourceManager.GetObject("beep", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Byte[].
        /// </summary>
        public static byte[] beepEP {
            get {
                object obj = ResourceManager.GetObject("beepEP", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ButtonRight {
            get {
                object obj = ResourceManager.GetObject("ButtonRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Confirmation_AcceptInvalidColloNumber {
            get {
                return ResourceManager.GetString("Confirmation_AcceptInvalidColloNumber", resourceCulture);
            }
        }
        
        public static string Confirmation_AddShipmentToCurrentStop {
            get {
                return ResourceManager.GetString("Confirmation_AddShipmentToCurrentStop", resourceCulture);
            }
        }
        
        public static string Confirmation_AreYouSure {
            get {
                return ResourceManager.GetString("Confirmation_AreYouSure", resourceCulture);
            }
        }
        
        public static string Confirmation_ArticleDifference {
            get {
                return ResourceManager.GetString("Confirmation_ArticleDifference", resourceCulture);
            }
        }
        
        public static string Confirmation_CancelCurrentInventoryRecord {
            get {
                return ResourceManager.GetString("Confirmation_CancelCurrentInventoryRecord", resourceCulture);
            }
        }
        
        public static string Confirmation_CancelInventoryRecordsForArticle {
            get {
                return ResourceManager.GetString("Confirmation_CancelInventoryRecordsForArticle", resourceCulture);
            }
        }
        
        public static string Confirmation_CancelInventoryRecordsForCollo {
            get {
                return ResourceManager.GetString("Confirmation_CancelInventoryRecordsForCollo", resourceCulture);
            }
        }
        
        public static string Confirmation_CancelThisArticle {
            get {
                return ResourceManager.GetString("Confirmation_CancelThisArticle", resourceCulture);
            }
        }
        
        public static string Confirmation_CancelThisInventoryRecord {
            get {
                return ResourceManager.GetString("Confirmation_CancelThisInventoryRecord", resourceCulture);
            }
        }
        
        public static string Confirmation_CEInspection {
            get {
                return ResourceManager.GetString("Confirmation_CEInspection", resourceCulture);
            }
        }
        
        public static string Confirmation_CEInspection_Title {
            get {
                return ResourceManager.GetString("Confirmation_CEInspection_Title", resourceCulture);
            }
        }
        
        public static string Confirmation_CloseInventory {
            get {
                return ResourceManager.GetString("Confirmation_CloseInventory", resourceCulture);
            }
        }
        
        public static string Confirmation_CloseInventoryTitle {
            get {
                return ResourceManager.GetString("Confirmation_CloseInventoryTitle", resourceCulture);
            }
        }
        
        public static string Confirmation_ColloChangeByUser {
            get {
                return ResourceManager.GetString("Confirmation_ColloChangeByUser", resourceCulture);
            }
        }
        
        public static string Confirmation_ColloDelete {
            get {
                return ResourceManager.GetString("Confirmation_ColloDelete", resourceCulture);
            }
        }
        
        public static string Confirmation_ColloDifference {
            get {
                return ResourceManager.GetString("Confirmation_ColloDifference", resourceCulture);
            }
        }
        
        public static string Confirmation_ColloLORRILIASetDMG {
            get {
                return ResourceManager.GetString("Confirmation_ColloLORRILIASetDMG", resourceCulture);
            }
        }
        
        public static string Confirmation_CompleteInventoryCount {
            get {
                return ResourceManager.GetString("Confirmation_CompleteInventoryCount", resourceCulture);
            }
        }
        
        public static string Confirmation_DifferentColloScannedOnWarehouseTransport {
            get {
                return ResourceManager.GetString("Confirmation_DifferentColloScannedOnWarehouseTransport", resourceCulture);
            }
        }
        
        public static string Confirmation_FinishCapture {
            get {
                return ResourceManager.GetString("Confirmation_FinishCapture", resourceCulture);
            }
        }
        
        public static string Confirmation_FinishCaptureAndLeave {
            get {
                return ResourceManager.GetString("Confirmation_FinishCaptureAndLeave", resourceCulture);
            }
        }
        
        public static string Confirmation_HoldOtherWarehouseTransports {
            get {
                return ResourceManager.GetString("Confirmation_HoldOtherWarehouseTransports", resourceCulture);
            }
        }
        
        public static string Confirmation_InventoryCountInProgress {
            get {
                return ResourceManager.GetString("Confirmation_InventoryCountInProgress", resourceCulture);
            }
        }
        
        public static string Confirmation_IsLocationEmpty {
            get {
                return ResourceManager.GetString("Confirmation_IsLocationEmpty", resourceCulture);
            }
        }
        
        public static string Confirmation_Overdelivery {
            get {
                return ResourceManager.GetString("Confirmation_Overdelivery", resourceCulture);
            }
        }
        
        public static string Confirmation_PackageTypeTradedIncomplete {
            get {
                return ResourceManager.GetString("Confirmation_PackageTypeTradedIncomplete", resourceCulture);
            }
        }
        
        public static string Confirmation_Print {
            get {
                return ResourceManager.GetString("Confirmation_Print", resourceCulture);
            }
        }
        
        public static string Confirmation_ProceedWithoutPrinting {
            get {
                return ResourceManager.GetString("Confirmation_ProceedWithoutPrinting", resourceCulture);
            }
        }
        
        public static string Confirmation_ShipmentLORRILIASetDMG {
            get {
                return ResourceManager.GetString("Confirmation_ShipmentLORRILIASetDMG", resourceCulture);
            }
        }
        
        public static string Confirmation_StartUpload {
            get {
                return ResourceManager.GetString("Confirmation_StartUpload", resourceCulture);
            }
        }
        
        public static string Confirmation_StartUploadTitle {
            get {
                return ResourceManager.GetString("Confirmation_StartUploadTitle", resourceCulture);
            }
        }
        
        public static string Confirmation_UnannouncedArticle {
            get {
                return ResourceManager.GetString("Confirmation_UnannouncedArticle", resourceCulture);
            }
        }
        
        public static string Confirmation_UploadIncomplete {
            get {
                return ResourceManager.GetString("Confirmation_UploadIncomplete", resourceCulture);
            }
        }
        
        public static string Confirmation_UploadIncomplete_Title {
            get {
                return ResourceManager.GetString("Confirmation_UploadIncomplete_Title", resourceCulture);
            }
        }
        
        public static string Confirmation_WarehouseTransport {
            get {
                return ResourceManager.GetString("Confirmation_WarehouseTransport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Byte[].
        /// </summary>
        public static byte[] different {
            get {
                object obj = ResourceManager.GetObject("different", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Byte[].
        /// </summary>
        public static byte[] error {
            get {
                object obj = ResourceManager.GetObject("error", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string Error_ArticleNotFound {
            get {
                return ResourceManager.GetString("Error_ArticleNotFound", resourceCulture);
            }
        }
        
        public static string Error_ArticleNotInCurrentSelection {
            get {
                return ResourceManager.GetString("Error_ArticleNotInCurrentSelection", resourceCulture);
            }
        }
        
        public static string Error_BarcodeInvalidInput {
            get {
                return ResourceManager.GetString("Error_BarcodeInvalidInput", resourceCulture);
            }
        }
        
        public static string Error_CameraCaptureInvoke {
            get {
                return ResourceManager.GetString("Error_CameraCaptureInvoke", resourceCulture);
            }
        }
        
        public static string Error_CameraCaptureUnknown {
            get {
                return ResourceManager.GetString("Error_CameraCaptureUnknown", resourceCulture);
            }
        }
        
        public static string Error_CarrierLocationRequired {
            get {
                return ResourceManager.GetString("Error_CarrierLocationRequired", resourceCulture);
            }
        }
        
        public static string Error_ColloAlreadyPicked {
            get {
                return ResourceManager.GetString("Error_ColloAlreadyPicked", resourceCulture);
            }
        }
        
        public static string Error_ColloDoesNotMatchWarehouseTransport {
            get {
                return ResourceManager.GetString("Error_ColloDoesNotMatchWarehouseTransport", resourceCulture);
            }
        }
        
        public static string Error_ColloNotFound {
            get {
                return ResourceManager.GetString("Error_ColloNotFound", resourceCulture);
            }
        }
        
        public static string Error_ColloReceiptFailed {
            get {
                return ResourceManager.GetString("Error_ColloReceiptFailed", resourceCulture);
            }
        }
        
        public static string Error_ColloWTMismatch {
            get {
                return ResourceManager.GetString("Error_ColloWTMismatch", resourceCulture);
            }
        }
        
        public static string Error_EnterIntegerValue {
            get {
                return ResourceManager.GetString("Error_EnterIntegerValue", resourceCulture);
            }
        }
        
        public static string Error_HandoutNotFound {
            get {
                return ResourceManager.GetString("Error_HandoutNotFound", resourceCulture);
            }
        }
        
        public static string Error_InvalidInput {
            get {
                return ResourceManager.GetString("Error_InvalidInput", resourceCulture);
            }
        }
        
        public static string Error_InvalidMileageEnd {
            get {
                return ResourceManager.GetString("Error_InvalidMileageEnd", resourceCulture);
            }
        }
        
        public static string Error_LocationNotFound {
            get {
                return ResourceManager.GetString("Error_LocationNotFound", resourceCulture);
            }
        }
        
        public static string Error_NoCoreURLSpecified {
            get {
                return ResourceManager.GetString("Error_NoCoreURLSpecified", resourceCulture);
            }
        }
        
        public static string Error_NoLabelData {
            get {
                return ResourceManager.GetString("Error_NoLabelData", resourceCulture);
            }
        }
        
        public static string Error_NoPrinterSelected {
            get {
                return ResourceManager.GetString("Error_NoPrinterSelected", resourceCulture);
            }
        }
        
        public static string Error_PickupStopAlreadyCreated {
            get {
                return ResourceManager.GetString("Error_PickupStopAlreadyCreated", resourceCulture);
            }
        }
        
        public static string Error_PreviewImageExceedsMemory {
            get {
                return ResourceManager.GetString("Error_PreviewImageExceedsMemory", resourceCulture);
            }
        }
        
        public static string Error_PrinterConnectFailure {
            get {
                return ResourceManager.GetString("Error_PrinterConnectFailure", resourceCulture);
            }
        }
        
        public static string Error_PrinterTooMuchLabels {
            get {
                return ResourceManager.GetString("Error_PrinterTooMuchLabels", resourceCulture);
            }
        }
        
        public static string Error_QuantityExceedsOverdelivery {
            get {
                return ResourceManager.GetString("Error_QuantityExceedsOverdelivery", resourceCulture);
            }
        }
        
        public static string Error_SpecificColloNotFound {
            get {
                return ResourceManager.GetString("Error_SpecificColloNotFound", resourceCulture);
            }
        }
        
        public static string Error_WarehouseTransportNotFound {
            get {
                return ResourceManager.GetString("Error_WarehouseTransportNotFound", resourceCulture);
            }
        }
        
        public static string icle {
            get {
                return ResourceManager.GetString("icle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource vom Typ System.Byte[].
        /// </summary>
        public static byte[] IncomingAlarm {
            get {
                object obj = ResourceManager.GetObject("IncomingAlarm", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string Message_AbolishArticleCount {
            get {
                return ResourceManager.GetString("Message_AbolishArticleCount", resourceCulture);
            }
        }
        
        public static string Message_AbolishArticleCountLocation {
            get {
                return ResourceManager.GetString("Message_AbolishArticleCountLocation", resourceCulture);
            }
        }
        
        public static string Message_AbolishArticleCountLocationTitle {
            get {
                return ResourceManager.GetString("Message_AbolishArticleCountLocationTitle", resourceCulture);
            }
        }
        
        public static string Message_AbolishArticleCountTitle {
            get {
                return ResourceManager.GetString("Message_AbolishArticleCountTitle", resourceCulture);
            }
        }
        
        public static string Message_AbolishCompleteArticleCount {
            get {
                return ResourceManager.GetString("Message_AbolishCompleteArticleCount", resourceCulture);
            }
        }
        
        public static string Message_AbolishCompleteArticleCountTitle {
            get {
                return ResourceManager.GetString("Message_AbolishCompleteArticleCountTitle", resourceCulture);
            }
        }
        
        public static string Message_AbolishedArticleCount {
            get {
                return ResourceManager.GetString("Message_AbolishedArticleCount", resourceCulture);
            }
        }
        
        public static string Message_AcceptOrder {
            get {
                return ResourceManager.GetString("Message_AcceptOrder", resourceCulture);
            }
        }
        
        public static string Message_AcceptTolerance {
            get {
                return ResourceManager.GetString("Message_AcceptTolerance", resourceCulture);
            }
        }
        
        public static string Message_AddFailed {
            get {
                return ResourceManager.GetString("Message_AddFailed", resourceCulture);
            }
        }
        
        public static string Message_AddressFound {
            get {
                return ResourceManager.GetString("Message_AddressFound", resourceCulture);
            }
        }
        
        public static string Message_AddToStockArticle_WrongDestinationLocation {
            get {
                return ResourceManager.GetString("Message_AddToStockArticle_WrongDestinationLocation", resourceCulture);
            }
        }
        
        public static string Message_AlreadyLCP {
            get {
                return ResourceManager.GetString("Message_AlreadyLCP", resourceCulture);
            }
        }
        
        public static string Message_AlreadyUSC {
            get {
                return ResourceManager.GetString("Message_AlreadyUSC", resourceCulture);
            }
        }
        
        public static string Message_AndPick {
            get {
                return ResourceManager.GetString("Message_AndPick", resourceCulture);
            }
        }
        
        public static string Message_ArrivalTimeStored {
            get {
                return ResourceManager.GetString("Message_ArrivalTimeStored", resourceCulture);
            }
        }
        
        public static string Message_ArticleDifferenceHowMany {
            get {
                return ResourceManager.GetString("Message_ArticleDifferenceHowMany", resourceCulture);
            }
        }
        
        public static string Message_ArticleDoesNotExistInCollo {
            get {
                return ResourceManager.GetString("Message_ArticleDoesNotExistInCollo", resourceCulture);
            }
        }
        
        public static string Message_ArticleGroupLoading {
            get {
                return ResourceManager.GetString("Message_ArticleGroupLoading", resourceCulture);
            }
        }
        
        public static string Message_ArticleGroupLoadingFailed {
            get {
                return ResourceManager.GetString("Message_ArticleGroupLoadingFailed", resourceCulture);
            }
        }
        
        public static string Message_ArticleGroupLoadingFinished {
            get {
                return ResourceManager.GetString("Message_ArticleGroupLoadingFinished", resourceCulture);
            }
        }
        
        public static string Message_ArticleInvalidBestBeforeDate {
            get {
                return ResourceManager.GetString("Message_ArticleInvalidBestBeforeDate", resourceCulture);
            }
        }
        
        public static string Message_ArticleInvalidCharge {
            get {
                return ResourceManager.GetString("Message_ArticleInvalidCharge", resourceCulture);
            }
        }
        
        public static string Message_ArticleInvalidExpirationDate {
            get {
                return ResourceManager.GetString("Message_ArticleInvalidExpirationDate", resourceCulture);
            }
        }
        
        public static string Message_ArticleInvalidQuantity {
            get {
                return ResourceManager.GetString("Message_ArticleInvalidQuantity", resourceCulture);
            }
        }
        
        public static string Message_ArticleInvalidSerialNumber {
            get {
                return ResourceManager.GetString("Message_ArticleInvalidSerialNumber", resourceCulture);
            }
        }
        
        public static string Message_ArticleInvalidVariantCode1 {
            get {
                return ResourceManager.GetString("Message_ArticleInvalidVariantCode1", resourceCulture);
            }
        }
        
        public static string Message_ArticleInvalidVariantCode2 {
            get {
                return ResourceManager.GetString("Message_ArticleInvalidVariantCode2", resourceCulture);
            }
        }
        
        public static string Message_ArticleInvalidVariantCode3 {
            get {
                return ResourceManager.GetString("Message_ArticleInvalidVariantCode3", resourceCulture);
            }
        }
        
        public static string Message_ArticleInvalidVariantCode4 {
            get {
                return ResourceManager.GetString("Message_ArticleInvalidVariantCode4", resourceCulture);
            }
        }
        
        public static string Message_ArticleInvalidWeight {
            get {
                return ResourceManager.GetString("Message_ArticleInvalidWeight", resourceCulture);
            }
        }
        
        public static string Message_ArticleInventoryStored {
            get {
                return ResourceManager.GetString("Message_ArticleInventoryStored", resourceCulture);
            }
        }
        
        public static string Message_ArticleLabelIsPrinting {
            get {
                return ResourceManager.GetString("Message_ArticleLabelIsPrinting", resourceCulture);
            }
        }
        
        public static string Message_ArticleLoadFailed {
            get {
                return ResourceManager.GetString("Message_ArticleLoadFailed", resourceCulture);
            }
        }
        
        public static string Message_ArticleLookupFinished {
            get {
                return ResourceManager.GetString("Message_ArticleLookupFinished", resourceCulture);
            }
        }
        
        public static string Message_ArticleNotFound {
            get {
                return ResourceManager.GetString("Message_ArticleNotFound", resourceCulture);
            }
        }
        
        public static string Message_ArticleNotScanned {
            get {
                return ResourceManager.GetString("Message_ArticleNotScanned", resourceCulture);
            }
        }
        
        public static string Message_ArticleQuantityBookedOnCollo {
            get {
                return ResourceManager.GetString("Message_ArticleQuantityBookedOnCollo", resourceCulture);
            }
        }
        
        public static string Message_ArticleScannedTooOften {
            get {
                return ResourceManager.GetString("Message_ArticleScannedTooOften", resourceCulture);
            }
        }
        
        public static string Message_ArticleStockMovement {
            get {
                return ResourceManager.GetString("Message_ArticleStockMovement", resourceCulture);
            }
        }
        
        public static string Message_ArticleStored {
            get {
                return ResourceManager.GetString("Message_ArticleStored", resourceCulture);
            }
        }
        
        public static string Message_ArticleWeightRequired {
            get {
                return ResourceManager.GetString("Message_ArticleWeightRequired", resourceCulture);
            }
        }
        
        public static string Message_ArtikelLookup {
            get {
                return ResourceManager.GetString("Message_ArtikelLookup", resourceCulture);
            }
        }
        
        public static string Message_AskToProceed {
            get {
                return ResourceManager.GetString("Message_AskToProceed", resourceCulture);
            }
        }
        
        public static string Message_AttachDeliveryNote {
            get {
                return ResourceManager.GetString("Message_AttachDeliveryNote", resourceCulture);
            }
        }
        
        public static string Message_AvisoOpenPositions {
            get {
                return ResourceManager.GetString("Message_AvisoOpenPositions", resourceCulture);
            }
        }
        
        public static string Message_CameraDisabled {
            get {
                return ResourceManager.GetString("Message_CameraDisabled", resourceCulture);
            }
        }
        
        public static string Message_CancelationFailed {
            get {
                return ResourceManager.GetString("Message_CancelationFailed", resourceCulture);
            }
        }
        
        public static string Message_CarrierLoadingFailed {
            get {
                return ResourceManager.GetString("Message_CarrierLoadingFailed", resourceCulture);
            }
        }
        
        public static string Message_ChargeNotChargeToPickNA {
            get {
                return ResourceManager.GetString("Message_ChargeNotChargeToPickNA", resourceCulture);
            }
        }
        
        public static string Message_ChargeNotExists {
            get {
                return ResourceManager.GetString("Message_ChargeNotExists", resourceCulture);
            }
        }
        
        public static string Message_ChargeNotUnique {
            get {
                return ResourceManager.GetString("Message_ChargeNotUnique", resourceCulture);
            }
        }
        
        public static string Message_ChargeToPickNA {
            get {
                return ResourceManager.GetString("Message_ChargeToPickNA", resourceCulture);
            }
        }
        
        public static string Message_CheckDifferences {
            get {
                return ResourceManager.GetString("Message_CheckDifferences", resourceCulture);
            }
        }
        
        public static string Message_CheckForNewVersion {
            get {
                return ResourceManager.GetString("Message_CheckForNewVersion", resourceCulture);
            }
        }
        
        public static string Message_ChooseCollo {
            get {
                return ResourceManager.GetString("Message_ChooseCollo", resourceCulture);
            }
        }
        
        public static string Message_ChooseQualityLevel {
            get {
                return ResourceManager.GetString("Message_ChooseQualityLevel", resourceCulture);
            }
        }
        
        public static string Message_ColloAlreadyExists {
            get {
                return ResourceManager.GetString("Message_ColloAlreadyExists", resourceCulture);
            }
        }
        
        public static string Message_ColloAlreadyFinished {
            get {
                return ResourceManager.GetString("Message_ColloAlreadyFinished", resourceCulture);
            }
        }
        
        public static string Message_ColloAlreadyLoaded {
            get {
                return ResourceManager.GetString("Message_ColloAlreadyLoaded", resourceCulture);
            }
        }
        
        public static string Message_ColloAlreadyReceipt {
            get {
                return ResourceManager.GetString("Message_ColloAlreadyReceipt", resourceCulture);
            }
        }
        
        public static string Message_ColloAlreadyScanned {
            get {
                return ResourceManager.GetString("Message_ColloAlreadyScanned", resourceCulture);
            }
        }
        
        public static string Message_ColloBelongsToAnotherTransport {
            get {
                return ResourceManager.GetString("Message_ColloBelongsToAnotherTransport", resourceCulture);
            }
        }
        
        public static string Message_ColloDeleteNotAllowed {
            get {
                return ResourceManager.GetString("Message_ColloDeleteNotAllowed", resourceCulture);
            }
        }
        
        public static string Message_ColloDifferentShipment {
            get {
                return ResourceManager.GetString("Message_ColloDifferentShipment", resourceCulture);
            }
        }
        
        public static string Message_ColloInvalidReference1 {
            get {
                return ResourceManager.GetString("Message_ColloInvalidReference1", resourceCulture);
            }
        }
        
        public static string Message_ColloLabelIsPrinting {
            get {
                return ResourceManager.GetString("Message_ColloLabelIsPrinting", resourceCulture);
            }
        }
        
        public static string Message_ColloLoadingScanNotFinished {
            get {
                return ResourceManager.GetString("Message_ColloLoadingScanNotFinished", resourceCulture);
            }
        }
        
        public static string Message_ColloLookup {
            get {
                return ResourceManager.GetString("Message_ColloLookup", resourceCulture);
            }
        }
        
        public static string Message_ColloLookupFinished {
            get {
                return ResourceManager.GetString("Message_ColloLookupFinished", resourceCulture);
            }
        }
        
        public static string Message_ColloNumberNotValid {
            get {
                return ResourceManager.GetString("Message_ColloNumberNotValid", resourceCulture);
            }
        }
        
        public static string Message_ColloSPN {
            get {
                return ResourceManager.GetString("Message_ColloSPN", resourceCulture);
            }
        }
        
        public static string Message_ColloSPNLoading {
            get {
                return ResourceManager.GetString("Message_ColloSPNLoading", resourceCulture);
            }
        }
        
        public static string Message_ColloSPNLoadingAnotherTransport {
            get {
                return ResourceManager.GetString("Message_ColloSPNLoadingAnotherTransport", resourceCulture);
            }
        }
        
        public static string Message_ColloSPNLoadingWithoutShp {
            get {
                return ResourceManager.GetString("Message_ColloSPNLoadingWithoutShp", resourceCulture);
            }
        }
        
        public static string Message_ColloSPNSave {
            get {
                return ResourceManager.GetString("Message_ColloSPNSave", resourceCulture);
            }
        }
        
        public static string Message_ColloStatusSet {
            get {
                return ResourceManager.GetString("Message_ColloStatusSet", resourceCulture);
            }
        }
        
        public static string Message_ColloStockMovement {
            get {
                return ResourceManager.GetString("Message_ColloStockMovement", resourceCulture);
            }
        }
        
        public static string Message_ColloStored {
            get {
                return ResourceManager.GetString("Message_ColloStored", resourceCulture);
            }
        }
        
        public static string Message_ColloUnloadingInfo {
            get {
                return ResourceManager.GetString("Message_ColloUnloadingInfo", resourceCulture);
            }
        }
        
        public static string Message_CompleteLORRILIA {
            get {
                return ResourceManager.GetString("Message_CompleteLORRILIA", resourceCulture);
            }
        }
        
        public static string Message_CompleteOrder {
            get {
                return ResourceManager.GetString("Message_CompleteOrder", resourceCulture);
            }
        }
        
        public static string Message_CompleteUSC {
            get {
                return ResourceManager.GetString("Message_CompleteUSC", resourceCulture);
            }
        }
        
        public static string Message_ConfirmPutDownCollo {
            get {
                return ResourceManager.GetString("Message_ConfirmPutDownCollo", resourceCulture);
            }
        }
        
        public static string Message_ConsigneeMissing {
            get {
                return ResourceManager.GetString("Message_ConsigneeMissing", resourceCulture);
            }
        }
        
        public static string Message_CreatingTransport {
            get {
                return ResourceManager.GetString("Message_CreatingTransport", resourceCulture);
            }
        }
        
        public static string Message_CreatingTransportFailed {
            get {
                return ResourceManager.GetString("Message_CreatingTransportFailed", resourceCulture);
            }
        }
        
        public static string Message_CreatingTransportFinished {
            get {
                return ResourceManager.GetString("Message_CreatingTransportFinished", resourceCulture);
            }
        }
        
        public static string Message_CurrentVersion {
            get {
                return ResourceManager.GetString("Message_CurrentVersion", resourceCulture);
            }
        }
        
        public static string Message_DataCacheInstruction {
            get {
                return ResourceManager.GetString("Message_DataCacheInstruction", resourceCulture);
            }
        }
        
        public static string Message_DataLoadingFailed {
            get {
                return ResourceManager.GetString("Message_DataLoadingFailed", resourceCulture);
            }
        }
        
        public static string Message_DataLoadingFinished {
            get {
                return ResourceManager.GetString("Message_DataLoadingFinished", resourceCulture);
            }
        }
        
        public static string Message_DataServiceInconsistency {
            get {
                return ResourceManager.GetString("Message_DataServiceInconsistency", resourceCulture);
            }
        }
        
        public static string Message_DataTransmissionFailed {
            get {
                return ResourceManager.GetString("Message_DataTransmissionFailed", resourceCulture);
            }
        }
        
        public static string Message_DeleteFailed {
            get {
                return ResourceManager.GetString("Message_DeleteFailed", resourceCulture);
            }
        }
        
        public static string Message_DeliveryScanIncomplete {
            get {
                return ResourceManager.GetString("Message_DeliveryScanIncomplete", resourceCulture);
            }
        }
        
        public static string Message_DepotNotFound {
            get {
                return ResourceManager.GetString("Message_DepotNotFound", resourceCulture);
            }
        }
        
        public static string Message_DescriptionRequired {
            get {
                return ResourceManager.GetString("Message_DescriptionRequired", resourceCulture);
            }
        }
        
        public static string Message_DifferentArticle {
            get {
                return ResourceManager.GetString("Message_DifferentArticle", resourceCulture);
            }
        }
        
        public static string Message_DMGStatusRejected {
            get {
                return ResourceManager.GetString("Message_DMGStatusRejected", resourceCulture);
            }
        }
        
        public static string Message_DMGStatusSaved {
            get {
                return ResourceManager.GetString("Message_DMGStatusSaved", resourceCulture);
            }
        }
        
        public static string Message_DownloadingVersion {
            get {
                return ResourceManager.GetString("Message_DownloadingVersion", resourceCulture);
            }
        }
        
        public static string Message_DownloadingVersionCompleted {
            get {
                return ResourceManager.GetString("Message_DownloadingVersionCompleted", resourceCulture);
            }
        }
        
        public static string Message_EndDepot {
            get {
                return ResourceManager.GetString("Message_EndDepot", resourceCulture);
            }
        }
        
        public static string Message_EnterAddressViaNAV {
            get {
                return ResourceManager.GetString("Message_EnterAddressViaNAV", resourceCulture);
            }
        }
        
        public static string Message_EnterQuantityHigherThanNull {
            get {
                return ResourceManager.GetString("Message_EnterQuantityHigherThanNull", resourceCulture);
            }
        }
        
        public static string Message_Error {
            get {
                return ResourceManager.GetString("Message_Error", resourceCulture);
            }
        }
        
        public static string Message_FailedToConnectToPrinter {
            get {
                return ResourceManager.GetString("Message_FailedToConnectToPrinter", resourceCulture);
            }
        }
        
        public static string Message_FilesReadyToUpload {
            get {
                return ResourceManager.GetString("Message_FilesReadyToUpload", resourceCulture);
            }
        }
        
        public static string Message_FillAllFields {
            get {
                return ResourceManager.GetString("Message_FillAllFields", resourceCulture);
            }
        }
        
        public static string Message_FinishFirst {
            get {
                return ResourceManager.GetString("Message_FinishFirst", resourceCulture);
            }
        }
        
        public static string Message_FinishGoodsReceipt {
            get {
                return ResourceManager.GetString("Message_FinishGoodsReceipt", resourceCulture);
            }
        }
        
        public static string Message_FinishGoodsReceiptByCollo {
            get {
                return ResourceManager.GetString("Message_FinishGoodsReceiptByCollo", resourceCulture);
            }
        }
        
        public static string Message_FinishGoodsReceiptTitle {
            get {
                return ResourceManager.GetString("Message_FinishGoodsReceiptTitle", resourceCulture);
            }
        }
        
        public static string Message_FinishShipment {
            get {
                return ResourceManager.GetString("Message_FinishShipment", resourceCulture);
            }
        }
        
        public static string Message_FinishTransport {
            get {
                return ResourceManager.GetString("Message_FinishTransport", resourceCulture);
            }
        }
        
        public static string Message_FinishWarehouseTransport {
            get {
                return ResourceManager.GetString("Message_FinishWarehouseTransport", resourceCulture);
            }
        }
        
        public static string Message_FinishWarehouseTransportTitle {
            get {
                return ResourceManager.GetString("Message_FinishWarehouseTransportTitle", resourceCulture);
            }
        }
        
        public static string Message_FurtherShipmentsExisting {
            get {
                return ResourceManager.GetString("Message_FurtherShipmentsExisting", resourceCulture);
            }
        }
        
        public static string Message_GeoCheckFailure {
            get {
                return ResourceManager.GetString("Message_GeoCheckFailure", resourceCulture);
            }
        }
        
        public static string Message_GeoCoordinatesWrong {
            get {
                return ResourceManager.GetString("Message_GeoCoordinatesWrong", resourceCulture);
            }
        }
        
        public static string Message_GoTo {
            get {
                return ResourceManager.GetString("Message_GoTo", resourceCulture);
            }
        }
        
        public static string Message_IgnoreRelation {
            get {
                return ResourceManager.GetString("Message_IgnoreRelation", resourceCulture);
            }
        }
        
        public static string Message_IndependentUnloading {
            get {
                return ResourceManager.GetString("Message_IndependentUnloading", resourceCulture);
            }
        }
        
        public static string Message_INFStatusSaved {
            get {
                return ResourceManager.GetString("Message_INFStatusSaved", resourceCulture);
            }
        }
        
        public static string Message_InitializationFailed {
            get {
                return ResourceManager.GetString("Message_InitializationFailed", resourceCulture);
            }
        }
        
        public static string Message_InitializingSucess {
            get {
                return ResourceManager.GetString("Message_InitializingSucess", resourceCulture);
            }
        }
        
        public static string Message_InputNotPossible {
            get {
                return ResourceManager.GetString("Message_InputNotPossible", resourceCulture);
            }
        }
        
        public static string Message_InsertingCollo {
            get {
                return ResourceManager.GetString("Message_InsertingCollo", resourceCulture);
            }
        }
        
        public static string Message_InsertValidReason {
            get {
                return ResourceManager.GetString("Message_InsertValidReason", resourceCulture);
            }
        }
        
        public static string Message_InvalidInput {
            get {
                return ResourceManager.GetString("Message_InvalidInput", resourceCulture);
            }
        }
        
        public static string Message_InvalidToleranceAccept {
            get {
                return ResourceManager.GetString("Message_InvalidToleranceAccept", resourceCulture);
            }
        }
        
        public static string Message_InventoryFinished {
            get {
                return ResourceManager.GetString("Message_InventoryFinished", resourceCulture);
            }
        }
        
        public static string Message_InventoryFinishedTitle {
            get {
                return ResourceManager.GetString("Message_InventoryFinishedTitle", resourceCulture);
            }
        }
        
        public static string Message_InventoryRecordsDoNotExist {
            get {
                return ResourceManager.GetString("Message_InventoryRecordsDoNotExist", resourceCulture);
            }
        }
        
        public static string Message_ItemAlreadyExists {
            get {
                return ResourceManager.GetString("Message_ItemAlreadyExists", resourceCulture);
            }
        }
        
        public static string Message_LoadingAlreadyFinished {
            get {
                return ResourceManager.GetString("Message_LoadingAlreadyFinished", resourceCulture);
            }
        }
        
        public static string Message_LoadingFinished {
            get {
                return ResourceManager.GetString("Message_LoadingFinished", resourceCulture);
            }
        }
        
        public static string Message_LoadingPrinter {
            get {
                return ResourceManager.GetString("Message_LoadingPrinter", resourceCulture);
            }
        }
        
        public static string Message_LoadingScanFin {
            get {
                return ResourceManager.GetString("Message_LoadingScanFin", resourceCulture);
            }
        }
        
        public static string Message_LoadingScanNotFinished {
            get {
                return ResourceManager.GetString("Message_LoadingScanNotFinished", resourceCulture);
            }
        }
        
        public static string Message_LoadSourceCollo {
            get {
                return ResourceManager.GetString("Message_LoadSourceCollo", resourceCulture);
            }
        }
        
        public static string Message_LockCollo {
            get {
                return ResourceManager.GetString("Message_LockCollo", resourceCulture);
            }
        }
        
        public static string Message_LoginFailed {
            get {
                return ResourceManager.GetString("Message_LoginFailed", resourceCulture);
            }
        }
        
        public static string Message_LoginSuccessful {
            get {
                return ResourceManager.GetString("Message_LoginSuccessful", resourceCulture);
            }
        }
        
        public static string Message_Lookup {
            get {
                return ResourceManager.GetString("Message_Lookup", resourceCulture);
            }
        }
        
        public static string Message_LookupFinished {
            get {
                return ResourceManager.GetString("Message_LookupFinished", resourceCulture);
            }
        }
        
        public static string Message_LookupOrder {
            get {
                return ResourceManager.GetString("Message_LookupOrder", resourceCulture);
            }
        }
        
        public static string Message_LookupOrderFailed {
            get {
                return ResourceManager.GetString("Message_LookupOrderFailed", resourceCulture);
            }
        }
        
        public static string Message_LookupOrderFinished {
            get {
                return ResourceManager.GetString("Message_LookupOrderFinished", resourceCulture);
            }
        }
        
        public static string Message_LORRILIA_ColloSPN {
            get {
                return ResourceManager.GetString("Message_LORRILIA_ColloSPN", resourceCulture);
            }
        }
        
        public static string Message_LORRILIANotProperly {
            get {
                return ResourceManager.GetString("Message_LORRILIANotProperly", resourceCulture);
            }
        }
        
        public static string Message_MovedToDifference {
            get {
                return ResourceManager.GetString("Message_MovedToDifference", resourceCulture);
            }
        }
        
        public static string Message_NameTooShort {
            get {
                return ResourceManager.GetString("Message_NameTooShort", resourceCulture);
            }
        }
        
        public static string Message_NewVersionAvailable {
            get {
                return ResourceManager.GetString("Message_NewVersionAvailable", resourceCulture);
            }
        }
        
        public static string Message_NextArticle {
            get {
                return ResourceManager.GetString("Message_NextArticle", resourceCulture);
            }
        }
        
        public static string Message_NextWarehouseTransport {
            get {
                return ResourceManager.GetString("Message_NextWarehouseTransport", resourceCulture);
            }
        }
        
        public static string Message_NoAddressFound {
            get {
                return ResourceManager.GetString("Message_NoAddressFound", resourceCulture);
            }
        }
        
        public static string Message_NoArticleListLoaded {
            get {
                return ResourceManager.GetString("Message_NoArticleListLoaded", resourceCulture);
            }
        }
        
        public static string Message_NoDescriptionAvailable {
            get {
                return ResourceManager.GetString("Message_NoDescriptionAvailable", resourceCulture);
            }
        }
        
        public static string Message_NoDifferences {
            get {
                return ResourceManager.GetString("Message_NoDifferences", resourceCulture);
            }
        }
        
        public static string Message_NoInventoryRecordsFound {
            get {
                return ResourceManager.GetString("Message_NoInventoryRecordsFound", resourceCulture);
            }
        }
        
        public static string Message_NoOrderAvailable {
            get {
                return ResourceManager.GetString("Message_NoOrderAvailable", resourceCulture);
            }
        }
        
        public static string Message_NoOrgUnitFound {
            get {
                return ResourceManager.GetString("Message_NoOrgUnitFound", resourceCulture);
            }
        }
        
        public static string Message_NoReason {
            get {
                return ResourceManager.GetString("Message_NoReason", resourceCulture);
            }
        }
        
        public static string Message_NoSelection {
            get {
                return ResourceManager.GetString("Message_NoSelection", resourceCulture);
            }
        }
        
        public static string Message_NoShipmentSelected {
            get {
                return ResourceManager.GetString("Message_NoShipmentSelected", resourceCulture);
            }
        }
        
        public static string Message_NotAllArticlesAreOnBufferOut {
            get {
                return ResourceManager.GetString("Message_NotAllArticlesAreOnBufferOut", resourceCulture);
            }
        }
        
        public static string Message_NotFound {
            get {
                return ResourceManager.GetString("Message_NotFound", resourceCulture);
            }
        }
        
        public static string Message_NotLoaded {
            get {
                return ResourceManager.GetString("Message_NotLoaded", resourceCulture);
            }
        }
        
        public static string Message_NoUnderServices {
            get {
                return ResourceManager.GetString("Message_NoUnderServices", resourceCulture);
            }
        }
        
        public static string Message_NoValidNumbertypFound {
            get {
                return ResourceManager.GetString("Message_NoValidNumbertypFound", resourceCulture);
            }
        }
        
        public static string Message_OldReceiver {
            get {
                return ResourceManager.GetString("Message_OldReceiver", resourceCulture);
            }
        }
        
        public static string Message_OldVersionPleaseUpdate {
            get {
                return ResourceManager.GetString("Message_OldVersionPleaseUpdate", resourceCulture);
            }
        }
        
        public static string Message_OrdersCompleted {
            get {
                return ResourceManager.GetString("Message_OrdersCompleted", resourceCulture);
            }
        }
        
        public static string Message_PackageDifferentLoadingPoint {
            get {
                return ResourceManager.GetString("Message_PackageDifferentLoadingPoint", resourceCulture);
            }
        }
        
        public static string Message_PackageDifferentReceiver {
            get {
                return ResourceManager.GetString("Message_PackageDifferentReceiver", resourceCulture);
            }
        }
        
        public static string Message_PackageDifferentReceiverQuestion {
            get {
                return ResourceManager.GetString("Message_PackageDifferentReceiverQuestion", resourceCulture);
            }
        }
        
        public static string Message_PackageDifferentShipment {
            get {
                return ResourceManager.GetString("Message_PackageDifferentShipment", resourceCulture);
            }
        }
        
        public static string Message_PackageTypeChoose {
            get {
                return ResourceManager.GetString("Message_PackageTypeChoose", resourceCulture);
            }
        }
        
        public static string Message_PackingPieceNotAssigned {
            get {
                return ResourceManager.GetString("Message_PackingPieceNotAssigned", resourceCulture);
            }
        }
        
        public static string Message_PackingPiecesNotAssigned {
            get {
                return ResourceManager.GetString("Message_PackingPiecesNotAssigned", resourceCulture);
            }
        }
        
        public static string Message_PackingPiecesUnkown {
            get {
                return ResourceManager.GetString("Message_PackingPiecesUnkown", resourceCulture);
            }
        }
        
        public static string Message_PackingPieceUnkown {
            get {
                return ResourceManager.GetString("Message_PackingPieceUnkown", resourceCulture);
            }
        }
        
        public static string Message_PhotoAndDescriptionRequired {
            get {
                return ResourceManager.GetString("Message_PhotoAndDescriptionRequired", resourceCulture);
            }
        }
        
        public static string Message_PhotoAndDMGStatusRejected {
            get {
                return ResourceManager.GetString("Message_PhotoAndDMGStatusRejected", resourceCulture);
            }
        }
        
        public static string Message_PhotoAndDMGStatusRejectedTitle {
            get {
                return ResourceManager.GetString("Message_PhotoAndDMGStatusRejectedTitle", resourceCulture);
            }
        }
        
        public static string Message_PhotoRequired {
            get {
                return ResourceManager.GetString("Message_PhotoRequired", resourceCulture);
            }
        }
        
        public static string Message_PhotoRequiredForDMGCollo {
            get {
                return ResourceManager.GetString("Message_PhotoRequiredForDMGCollo", resourceCulture);
            }
        }
        
        public static string Message_PickCancelled {
            get {
                return ResourceManager.GetString("Message_PickCancelled", resourceCulture);
            }
        }
        
        public static string Message_PickForQualityAssurance {
            get {
                return ResourceManager.GetString("Message_PickForQualityAssurance", resourceCulture);
            }
        }
        
        public static string Message_PickForQualityAssurance_Title {
            get {
                return ResourceManager.GetString("Message_PickForQualityAssurance_Title", resourceCulture);
            }
        }
        
        public static string Message_PickingCompletedForRelation {
            get {
                return ResourceManager.GetString("Message_PickingCompletedForRelation", resourceCulture);
            }
        }
        
        public static string Message_PickupScanIncomplete {
            get {
                return ResourceManager.GetString("Message_PickupScanIncomplete", resourceCulture);
            }
        }
        
        public static string Message_PleaseEnterPostalcode {
            get {
                return ResourceManager.GetString("Message_PleaseEnterPostalcode", resourceCulture);
            }
        }
        
        public static string Message_PleaseLoadList {
            get {
                return ResourceManager.GetString("Message_PleaseLoadList", resourceCulture);
            }
        }
        
        public static string Message_PleasePutDown {
            get {
                return ResourceManager.GetString("Message_PleasePutDown", resourceCulture);
            }
        }
        
        public static string Message_PleaseTakePicture {
            get {
                return ResourceManager.GetString("Message_PleaseTakePicture", resourceCulture);
            }
        }
        
        public static string Message_PrepareDataCache {
            get {
                return ResourceManager.GetString("Message_PrepareDataCache", resourceCulture);
            }
        }
        
        public static string Message_PrepareDataCacheCompl {
            get {
                return ResourceManager.GetString("Message_PrepareDataCacheCompl", resourceCulture);
            }
        }
        
        public static string Message_PrepareDataCacheFailed {
            get {
                return ResourceManager.GetString("Message_PrepareDataCacheFailed", resourceCulture);
            }
        }
        
        public static string Message_Printer {
            get {
                return ResourceManager.GetString("Message_Printer", resourceCulture);
            }
        }
        
        public static string Message_PrinterSet {
            get {
                return ResourceManager.GetString("Message_PrinterSet", resourceCulture);
            }
        }
        
        public static string Message_PrinterTimeout {
            get {
                return ResourceManager.GetString("Message_PrinterTimeout", resourceCulture);
            }
        }
        
        public static string Message_PrintingFailed {
            get {
                return ResourceManager.GetString("Message_PrintingFailed", resourceCulture);
            }
        }
        
        public static string Message_PrintingFinished {
            get {
                return ResourceManager.GetString("Message_PrintingFinished", resourceCulture);
            }
        }
        
        public static string Message_PutDown {
            get {
                return ResourceManager.GetString("Message_PutDown", resourceCulture);
            }
        }
        
        public static string Message_PutDownCollo {
            get {
                return ResourceManager.GetString("Message_PutDownCollo", resourceCulture);
            }
        }
        
        public static string Message_QtyPackageTypeMustDivideQuantityWithoutRemainder {
            get {
                return ResourceManager.GetString("Message_QtyPackageTypeMustDivideQuantityWithoutRemainder", resourceCulture);
            }
        }
        
        public static string Message_QuantityExceedsQuantityInCollo {
            get {
                return ResourceManager.GetString("Message_QuantityExceedsQuantityInCollo", resourceCulture);
            }
        }
        
        public static string Message_QuantityNotDivisible {
            get {
                return ResourceManager.GetString("Message_QuantityNotDivisible", resourceCulture);
            }
        }
        
        public static string Message_QuantityTooHightReceipt {
            get {
                return ResourceManager.GetString("Message_QuantityTooHightReceipt", resourceCulture);
            }
        }
        
        public static string Message_QuantityToPickIsTooHigh {
            get {
                return ResourceManager.GetString("Message_QuantityToPickIsTooHigh", resourceCulture);
            }
        }
        
        public static string Message_Question {
            get {
                return ResourceManager.GetString("Message_Question", resourceCulture);
            }
        }
        
        public static string Message_RecordNotFound {
            get {
                return ResourceManager.GetString("Message_RecordNotFound", resourceCulture);
            }
        }
        
        public static string Message_RecordsCanceled {
            get {
                return ResourceManager.GetString("Message_RecordsCanceled", resourceCulture);
            }
        }
        
        public static string Message_RelationNotFound {
            get {
                return ResourceManager.GetString("Message_RelationNotFound", resourceCulture);
            }
        }
        
        public static string Message_ReplicationStopping {
            get {
                return ResourceManager.GetString("Message_ReplicationStopping", resourceCulture);
            }
        }
        
        public static string Message_RestartPrinter {
            get {
                return ResourceManager.GetString("Message_RestartPrinter", resourceCulture);
            }
        }
        
        public static string Message_SameColloNotAllowed {
            get {
                return ResourceManager.GetString("Message_SameColloNotAllowed", resourceCulture);
            }
        }
        
        public static string Message_Saved {
            get {
                return ResourceManager.GetString("Message_Saved", resourceCulture);
            }
        }
        
        public static string Message_SaveFinished {
            get {
                return ResourceManager.GetString("Message_SaveFinished", resourceCulture);
            }
        }
        
        public static string Message_SaveFailed {
            get {
                return ResourceManager.GetString("Message_SaveFailed", resourceCulture);
            }
        }
        
        public static string Message_Saving {
            get {
                return ResourceManager.GetString("Message_Saving", resourceCulture);
            }
        }
        
        public static string Message_ScanFailed {
            get {
                return ResourceManager.GetString("Message_ScanFailed", resourceCulture);
            }
        }
        
        public static string Message_ScanGate {
            get {
                return ResourceManager.GetString("Message_ScanGate", resourceCulture);
            }
        }
        
        public static string Message_SearchingForAddress {
            get {
                return ResourceManager.GetString("Message_SearchingForAddress", resourceCulture);
            }
        }
        
        public static string Message_SelectArticle {
            get {
                return ResourceManager.GetString("Message_SelectArticle", resourceCulture);
            }
        }
        
        public static string Message_SelectCollo {
            get {
                return ResourceManager.GetString("Message_SelectCollo", resourceCulture);
            }
        }
        
        public static string Message_SelectDestLocation {
            get {
                return ResourceManager.GetString("Message_SelectDestLocation", resourceCulture);
            }
        }
        
        public static string Message_SelectInventoryRecord {
            get {
                return ResourceManager.GetString("Message_SelectInventoryRecord", resourceCulture);
            }
        }
        
        public static string Message_SelectLocation {
            get {
                return ResourceManager.GetString("Message_SelectLocation", resourceCulture);
            }
        }
        
        public static string Message_SelectShipment {
            get {
                return ResourceManager.GetString("Message_SelectShipment", resourceCulture);
            }
        }
        
        public static string Message_SelectSign {
            get {
                return ResourceManager.GetString("Message_SelectSign", resourceCulture);
            }
        }
        
        public static string Message_Shipment {
            get {
                return ResourceManager.GetString("Message_Shipment", resourceCulture);
            }
        }
        
        public static string Message_ShipmentAlreadyDelivered {
            get {
                return ResourceManager.GetString("Message_ShipmentAlreadyDelivered", resourceCulture);
            }
        }
        
        public static string Message_ShipmentAlreadyPickedUp {
            get {
                return ResourceManager.GetString("Message_ShipmentAlreadyPickedUp", resourceCulture);
            }
        }
        
        public static string Message_ShipmentAlreadyProcessing {
            get {
                return ResourceManager.GetString("Message_ShipmentAlreadyProcessing", resourceCulture);
            }
        }
        
        public static string Message_ShipmentDamaged {
            get {
                return ResourceManager.GetString("Message_ShipmentDamaged", resourceCulture);
            }
        }
        
        public static string Message_ShipmentDamaged_Short {
            get {
                return ResourceManager.GetString("Message_ShipmentDamaged_Short", resourceCulture);
            }
        }
        
        public static string Message_ShipmentDamagedAndPartiallyMissing {
            get {
                return ResourceManager.GetString("Message_ShipmentDamagedAndPartiallyMissing", resourceCulture);
            }
        }
        
        public static string Message_ShipmentDifferentReceiver {
            get {
                return ResourceManager.GetString("Message_ShipmentDifferentReceiver", resourceCulture);
            }
        }
        
        public static string Message_ShipmentDifferentShipment {
            get {
                return ResourceManager.GetString("Message_ShipmentDifferentShipment", resourceCulture);
            }
        }
        
        public static string Message_ShipmentFullyLoaded {
            get {
                return ResourceManager.GetString("Message_ShipmentFullyLoaded", resourceCulture);
            }
        }
        
        public static string Message_ShipmentLookup {
            get {
                return ResourceManager.GetString("Message_ShipmentLookup", resourceCulture);
            }
        }
        
        public static string Message_ShipmentLookupFinished {
            get {
                return ResourceManager.GetString("Message_ShipmentLookupFinished", resourceCulture);
            }
        }
        
        public static string Message_ShipmentNotFound {
            get {
                return ResourceManager.GetString("Message_ShipmentNotFound", resourceCulture);
            }
        }
        
        public static string Message_ShipmentPartiallyMissing {
            get {
                return ResourceManager.GetString("Message_ShipmentPartiallyMissing", resourceCulture);
            }
        }
        
        public static string Message_Shipments {
            get {
                return ResourceManager.GetString("Message_Shipments", resourceCulture);
            }
        }
        
        public static string Message_SourceCollo_null {
            get {
                return ResourceManager.GetString("Message_SourceCollo_null", resourceCulture);
            }
        }
        
        public static string Message_SpecificArticleNotFound {
            get {
                return ResourceManager.GetString("Message_SpecificArticleNotFound", resourceCulture);
            }
        }
        
        public static string Message_SpecificChargeNotFound {
            get {
                return ResourceManager.GetString("Message_SpecificChargeNotFound", resourceCulture);
            }
        }
        
        public static string Message_StartDeviceInfoThread {
            get {
                return ResourceManager.GetString("Message_StartDeviceInfoThread", resourceCulture);
            }
        }
        
        public static string Message_Started {
            get {
                return ResourceManager.GetString("Message_Started", resourceCulture);
            }
        }
        
        public static string Message_StartedAgain {
            get {
                return ResourceManager.GetString("Message_StartedAgain", resourceCulture);
            }
        }
        
        public static string Message_Starting {
            get {
                return ResourceManager.GetString("Message_Starting", resourceCulture);
            }
        }
        
        public static string Message_StartPreparation {
            get {
                return ResourceManager.GetString("Message_StartPreparation", resourceCulture);
            }
        }
        
        public static string Message_StartReplication {
            get {
                return ResourceManager.GetString("Message_StartReplication", resourceCulture);
            }
        }
        
        public static string Message_StatusAlreadySet {
            get {
                return ResourceManager.GetString("Message_StatusAlreadySet", resourceCulture);
            }
        }
        
        public static string Message_StatusSet {
            get {
                return ResourceManager.GetString("Message_StatusSet", resourceCulture);
            }
        }
        
        public static string Message_StatusSetNotAllowed {
            get {
                return ResourceManager.GetString("Message_StatusSetNotAllowed", resourceCulture);
            }
        }
        
        public static string Message_StockCorrection {
            get {
                return ResourceManager.GetString("Message_StockCorrection", resourceCulture);
            }
        }
        
        public static string Message_StockCorrectionCompleted {
            get {
                return ResourceManager.GetString("Message_StockCorrectionCompleted", resourceCulture);
            }
        }
        
        public static string Message_StopDeviceInfoThread {
            get {
                return ResourceManager.GetString("Message_StopDeviceInfoThread", resourceCulture);
            }
        }
        
        public static string Message_Successfully_Uploaded {
            get {
                return ResourceManager.GetString("Message_Successfully_Uploaded", resourceCulture);
            }
        }
        
        public static string Message_TaskAlreadyDone {
            get {
                return ResourceManager.GetString("Message_TaskAlreadyDone", resourceCulture);
            }
        }
        
        public static string Message_TimeOut {
            get {
                return ResourceManager.GetString("Message_TimeOut", resourceCulture);
            }
        }
        
        public static string Message_TimeOutBeforeRead {
            get {
                return ResourceManager.GetString("Message_TimeOutBeforeRead", resourceCulture);
            }
        }
        
        public static string Message_TransportAlreadyStarted {
            get {
                return ResourceManager.GetString("Message_TransportAlreadyStarted", resourceCulture);
            }
        }
        
        public static string Message_TransportCanceledManually {
            get {
                return ResourceManager.GetString("Message_TransportCanceledManually", resourceCulture);
            }
        }
        
        public static string Message_TransportClosedManually {
            get {
                return ResourceManager.GetString("Message_TransportClosedManually", resourceCulture);
            }
        }
        
        public static string Message_TransportCompleted {
            get {
                return ResourceManager.GetString("Message_TransportCompleted", resourceCulture);
            }
        }
        
        public static string Message_TransportNotFinished {
            get {
                return ResourceManager.GetString("Message_TransportNotFinished", resourceCulture);
            }
        }
        
        public static string Message_TransportNotFound {
            get {
                return ResourceManager.GetString("Message_TransportNotFound", resourceCulture);
            }
        }
        
        public static string Message_TransportNotStopped {
            get {
                return ResourceManager.GetString("Message_TransportNotStopped", resourceCulture);
            }
        }
        
        public static string Message_TransportResumedByAnotherDevice {
            get {
                return ResourceManager.GetString("Message_TransportResumedByAnotherDevice", resourceCulture);
            }
        }
        
        public static string Message_TransportStarted {
            get {
                return ResourceManager.GetString("Message_TransportStarted", resourceCulture);
            }
        }
        
        public static string Message_TransportStarting {
            get {
                return ResourceManager.GetString("Message_TransportStarting", resourceCulture);
            }
        }
        
        public static string Message_TransportStopped {
            get {
                return ResourceManager.GetString("Message_TransportStopped", resourceCulture);
            }
        }
        
        public static string Message_TransportUnit {
            get {
                return ResourceManager.GetString("Message_TransportUnit", resourceCulture);
            }
        }
        
        public static string Message_TransportUnitSet {
            get {
                return ResourceManager.GetString("Message_TransportUnitSet", resourceCulture);
            }
        }
        
        public static string Message_TryAgain {
            get {
                return ResourceManager.GetString("Message_TryAgain", resourceCulture);
            }
        }
        
        public static string Message_UncompactedDynamicColli {
            get {
                return ResourceManager.GetString("Message_UncompactedDynamicColli", resourceCulture);
            }
        }
        
        public static string Message_UnloadingFinished {
            get {
                return ResourceManager.GetString("Message_UnloadingFinished", resourceCulture);
            }
        }
        
        public static string Message_UnloadingNotFinished {
            get {
                return ResourceManager.GetString("Message_UnloadingNotFinished", resourceCulture);
            }
        }
        
        public static string Message_UnloadingNotFinishedContinue {
            get {
                return ResourceManager.GetString("Message_UnloadingNotFinishedContinue", resourceCulture);
            }
        }
        
        public static string Message_UnlockCollo {
            get {
                return ResourceManager.GetString("Message_UnlockCollo", resourceCulture);
            }
        }
        
        public static string Message_UpdateFinished {
            get {
                return ResourceManager.GetString("Message_UpdateFinished", resourceCulture);
            }
        }
        
        public static string Message_UpdatePreparation {
            get {
                return ResourceManager.GetString("Message_UpdatePreparation", resourceCulture);
            }
        }
        
        public static string Message_UploadingLogs {
            get {
                return ResourceManager.GetString("Message_UploadingLogs", resourceCulture);
            }
        }
        
        public static string Message_WabIsEmpty {
            get {
                return ResourceManager.GetString("Message_WabIsEmpty", resourceCulture);
            }
        }
        
        public static string Message_WarehouseTransportNew {
            get {
                return ResourceManager.GetString("Message_WarehouseTransportNew", resourceCulture);
            }
        }
        
        public static string Message_WrongColloScanned {
            get {
                return ResourceManager.GetString("Message_WrongColloScanned", resourceCulture);
            }
        }
        
        public static string Message_WrongLocationScanned {
            get {
                return ResourceManager.GetString("Message_WrongLocationScanned", resourceCulture);
            }
        }
        
        public static string Message_WrongTransportForThisCollo {
            get {
                return ResourceManager.GetString("Message_WrongTransportForThisCollo", resourceCulture);
            }
        }
        
        public static string Message_ZeroCrossingStored {
            get {
                return ResourceManager.GetString("Message_ZeroCrossingStored", resourceCulture);
            }
        }
    }
}
