/*
 * Implements part of a SOAP client proxy for a mobile logistics service, covering online shipment
 * and collo lookups, line-haul transports and collo consolidation. Each operation is a pair of
 * methods. The public method copies its arguments into a request object and calls a private
 * overload with the same name. The private overload sets the SOAP action and reply action and
 * hands the request to the generic Invoke of CFClientBase. The public method then unpacks the
 * response into its return value and any out parameters. The static CreateDefaultBinding builds a
 * SOAP 1.1 over HTTP binding that uses no instance state.
 */
namespace Core.ViewModel.DataService
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Core.Base;
    using System.ServiceModel;
    using System.Text;
    using System.Collections.Generic;
    using System.ServiceModel.Channels;

    public partial class MobileServiceClient : CFClientBase<IMobileService>, IMobileService {
        
        /// <summary>
        /// Returns the shipment list and passes the matching collo list out through colloList, so
        /// one round trip yields both. colloList is assigned only after the call returns, so if the
        /// call throws, the caller never receives an out value.
        /// </summary>
        public System.Collections.Generic.List<LORRILIAOnlineShipmentInfo> LORRILIAOnlineGetList(string sessionID, int transportID, out System.Collections.Generic.List<LORRILIAOnlineColloInfo> colloList) {
            LORRILIAOnlineGetListRequest inValue = new LORRILIAOnlineGetListRequest();
            inValue.sessionID = sessionID;
            inValue.transportID = transportID;
            // Resolves to the overload that takes the request object, because the argument type
            // differs from this method's parameters, so this is a call out to the service and not
            // recursion.
            LORRILIAOnlineGetListResponse retVal = this.LORRILIAOnlineGetList(inValue);
            colloList = retVal.colloList;
            return retVal.LORRILIAOnlineGetListResult;
        }
        
        /// <summary>
        /// Every private overload below follows this shape. The Action string names the operation
        /// for the service to dispatch on, and ReplyAction is the action expected on the answer.
        /// Both must match the service contract exactly, or the call fails to reach or match the
        /// operation.
        /// </summary>
        private LORRILIAColloLookupResponse LORRILIAColloLookup(LORRILIAColloLookupRequest request) {
            CFInvokeInfo invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/LORRILIAColloLookup";
            // Marks the request body as wrapped, the same as every other operation here, so the
            // request fields travel inside one wrapper element and not as bare parts.
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/LORRILIAColloLookupResponse";
            invokeInfo.ResponseIsWrapped = true;
            // The request and response type arguments decide how the message is serialized and
            // deserialized. A new operation needs its own matching request and response types.
            LORRILIAColloLookupResponse retVal = base.Invoke<LORRILIAColloLookupRequest, LORRILIAColloLookupResponse>(invokeInfo, request);
            return retVal;
        }
        
        /// <summary>
        /// The lookup is scoped by both colloNumber and transportID, and the result is the single
        /// LORRILIAColloLookupResult object from the response.
        /// </summary>
        public LORRILIAOnlineColloInfo LORRILIAColloLookup(string sessionID, string colloNumber, int transportID) {
            LORRILIAColloLookupRequest inValue = new LORRILIAColloLookupRequest();
            inValue.sessionID = sessionID;
            inValue.colloNumber = colloNumber;
            inValue.transportID = transportID;
            LORRILIAColloLookupResponse retVal = this.LORRILIAColloLookup(inValue);
            // Reading the result property assumes Invoke returned a response object. Any service
            // fault surfaces as an exception from Invoke before this line runs.
            return retVal.LORRILIAColloLookupResult;
        }
        
        /// <summary>
        /// Same invoke pattern, with the TransportLinehaulGetTransport action. The casing of
        /// "Linehaul" here differs from the other line-haul actions, and it must stay as written to
        /// match the contract.
        /// </summary>
        private TransportLinehaulGetTransportResponse TransportLinehaulGetTransport(TransportLinehaulGetTransportRequest request) {
            CFInvokeInfo invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/TransportLinehaulGetTransport";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/TransportLinehaulGetTransportResponse";
            invokeInfo.ResponseIsWrapped = true;
            TransportLinehaulGetTransportResponse retVal = base.Invoke<TransportLinehaulGetTransportRequest, TransportLinehaulGetTransportResponse>(invokeInfo, request);
            return retVal;
        }
        
        /// <summary>
        /// relationID is nullable, and a null value is copied into the request unchanged. This
        /// method does not pick a default.
        /// </summary>
        public Transport TransportLinehaulGetTransport(string sessionID, System.Nullable<int> relationID) {
            TransportLinehaulGetTransportRequest inValue = new TransportLinehaulGetTransportRequest();
            inValue.sessionID = sessionID;
            inValue.relationID = relationID;
            TransportLinehaulGetTransportResponse retVal = this.TransportLinehaulGetTransport(inValue);
            return retVal.TransportLinehaulGetTransportResult;
        }
        
        /// <summary>
        /// Same invoke pattern for creating a line-haul transport from a relation.
        /// </summary>
        private TransportLineHaulCreateFromRelationResponse TransportLineHaulCreateFromRelation(TransportLineHaulCreateFromRelationRequest request) {
            CFInvokeInfo invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/TransportLineHaulCreateFromRelation";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/TransportLineHaulCreateFromRelationResponse";
            invokeInfo.ResponseIsWrapped = true;
            TransportLineHaulCreateFromRelationResponse retVal = base.Invoke<TransportLineHaulCreateFromRelationRequest, TransportLineHaulCreateFromRelationResponse>(invokeInfo, request);
            return retVal;
        }
        
        /// <summary>
        /// Passes relation identity (relationID, relationName) together with a colloNumber and
        /// returns the Transport built from the response. All four values are copied unchanged, and
        /// none are checked here.
        /// </summary>
        public Transport TransportLineHaulCreateFromRelation(string sessionID, System.Nullable<int> relationID, string relationName, string colloNumber) {
            TransportLineHaulCreateFromRelationRequest inValue = new TransportLineHaulCreateFromRelationRequest();
            inValue.sessionID = sessionID;
            inValue.relationID = relationID;
            inValue.relationName = relationName;
            inValue.colloNumber = colloNumber;
            TransportLineHaulCreateFromRelationResponse retVal = this.TransportLineHaulCreateFromRelation(inValue);
            return retVal.TransportLineHaulCreateFromRelationResult;
        }
        
        /// <summary>
        /// Same invoke pattern for a loading scan.
        /// </summary>
        private TransportLineHaulLoadingScanResponse TransportLineHaulLoadingScan(TransportLineHaulLoadingScanRequest request) {
            CFInvokeInfo invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/TransportLineHaulLoadingScan";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/TransportLineHaulLoadingScanResponse";
            invokeInfo.ResponseIsWrapped = true;
            TransportLineHaulLoadingScanResponse retVal = base.Invoke<TransportLineHaulLoadingScanRequest, TransportLineHaulLoadingScanResponse>(invokeInfo, request);
            return retVal;
        }
        
        /// <summary>
        /// The collo can be named by colloID, by colloNumber, or by both. This method forwards both
        /// as given and leaves the choice to the service. ignoreColloLoadingScanDifferenceRelation
        /// is an int sent unchanged, and the matching error code comes back through the out
        /// parameter.
        /// </summary>
        public Collo TransportLineHaulLoadingScan(string sessionID, int relationID, int transportID, System.Nullable<int> colloID, string colloNumber, int ignoreColloLoadingScanDifferenceRelation, out int colloLoadingScanDifferenceRelationError) {
            TransportLineHaulLoadingScanRequest inValue = new TransportLineHaulLoadingScanRequest();
            inValue.sessionID = sessionID;
            inValue.relationID = relationID;
            inValue.transportID = transportID;
            inValue.colloID = colloID;
            inValue.colloNumber = colloNumber;
            inValue.ignoreColloLoadingScanDifferenceRelation = ignoreColloLoadingScanDifferenceRelation;
            TransportLineHaulLoadingScanResponse retVal = this.TransportLineHaulLoadingScan(inValue);
            // The out value is taken from the response before the Collo result is returned. A
            // caller can therefore check colloLoadingScanDifferenceRelationError even when the
            // returned Collo is null.
            colloLoadingScanDifferenceRelationError = retVal.colloLoadingScanDifferenceRelationError;
            return retVal.TransportLineHaulLoadingScanResult;
        }
        
        /// <summary>
        /// Same invoke pattern for an unloading scan.
        /// </summary>
        private TransportLineHaulUnloadingScanResponse TransportLineHaulUnloadingScan(TransportLineHaulUnloadingScanRequest request) {
            CFInvokeInfo invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/TransportLineHaulUnloadingScan";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/TransportLineHaulUnloadingScanResponse";
            invokeInfo.ResponseIsWrapped = true;
            TransportLineHaulUnloadingScanResponse retVal = base.Invoke<TransportLineHaulUnloadingScanRequest, TransportLineHaulUnloadingScanResponse>(invokeInfo, request);
            return retVal;
        }
        
        /// <summary>
        /// Like the loading scan, but it also sends depotID, returns a nullable int, and passes
        /// depotName out from the response.
        /// </summary>
        public System.Nullable<int> TransportLineHaulUnloadingScan(string sessionID, int relationID, int transportID, System.Nullable<int> colloID, string colloNumber, int depotID, out string depotName) {
            TransportLineHaulUnloadingScanRequest inValue = new TransportLineHaulUnloadingScanRequest();
            inValue.sessionID = sessionID;
            inValue.relationID = relationID;
            inValue.transportID = transportID;
            inValue.colloID = colloID;
            inValue.colloNumber = colloNumber;
            inValue.depotID = depotID;
            TransportLineHaulUnloadingScanResponse retVal = this.TransportLineHaulUnloadingScan(inValue);
            // depotName is filled from the response on every successful call, whatever the
            // nullable result holds.
            depotName = retVal.depotName;
            return retVal.TransportLineHaulUnloadingScanResult;
        }

        /// <summary>
        /// Same invoke pattern for cancelling a loading scan.
        /// </summary>
        private TransportLineHaulLoadingScanStornoResponse TransportLineHaulLoadingScanStorno(TransportLineHaulLoadingScanStornoRequest request) {
            CFInvokeInfo invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/TransportLineHaulLoadingScanStorno";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/TransportLineHaulLoadingScanStornoResponse";
            invokeInfo.ResponseIsWrapped = true;
            TransportLineHaulLoadingScanStornoResponse retVal = base.Invoke<TransportLineHaulLoadingScanStornoRequest, TransportLineHaulLoadingScanStornoResponse>(invokeInfo, request);
            return retVal;
        }

        /// <summary>
        /// Takes the same collo identification as the loading scan, without the ignore flag. It
        /// returns the nullable int result directly and has no out parameter.
        /// </summary>
        public System.Nullable<int> TransportLineHaulLoadingScanStorno(string sessionID, int relationID, int transportID, System.Nullable<int> colloID, string colloNumber) {
            TransportLineHaulLoadingScanStornoRequest inValue = new TransportLineHaulLoadingScanStornoRequest();
            inValue.sessionID = sessionID;
            inValue.relationID = relationID;
            inValue.transportID = transportID;
            inValue.colloID = colloID;
            inValue.colloNumber = colloNumber;
            TransportLineHaulLoadingScanStornoResponse retVal = this.TransportLineHaulLoadingScanStorno(inValue);
            return retVal.TransportLineHaulLoadingScanStornoResult;
        }
        
        /// <summary>
        /// Same invoke pattern for starting a line haul. The response type is still deserialized,
        /// even though the public method ignores it.
        /// </summary>
        private TransportLineHaulStartResponse TransportLineHaulStart(TransportLineHaulStartRequest request) {
            CFInvokeInfo invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/TransportLineHaulStart";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/TransportLineHaulStartResponse";
            invokeInfo.ResponseIsWrapped = true;
            TransportLineHaulStartResponse retVal = base.Invoke<TransportLineHaulStartRequest, TransportLineHaulStartResponse>(invokeInfo, request);
            return retVal;
        }
        
        /// <summary>
        /// Sends the whole Transport object. The response is discarded, but the call still waits
        /// for the reply, so service faults reach the caller as exceptions.
        /// </summary>
        public void TransportLineHaulStart(string sessionID, Transport transport) {
            TransportLineHaulStartRequest inValue = new TransportLineHaulStartRequest();
            inValue.sessionID = sessionID;
            inValue.transport = transport;
            this.TransportLineHaulStart(inValue);
        }
        
        /// <summary>
        /// Same invoke pattern for ending a line haul.
        /// </summary>
        private TransportLineHaulEndResponse TransportLineHaulEnd(TransportLineHaulEndRequest request) {
            CFInvokeInfo invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/TransportLineHaulEnd";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/TransportLineHaulEndResponse";
            invokeInfo.ResponseIsWrapped = true;
            TransportLineHaulEndResponse retVal = base.Invoke<TransportLineHaulEndRequest, TransportLineHaulEndResponse>(invokeInfo, request);
            return retVal;
        }
        
        /// <summary>
        /// Mirrors TransportLineHaulStart: it sends the whole Transport, discards the response, and
        /// reports only through exceptions.
        /// </summary>
        public void TransportLineHaulEnd(string sessionID, Transport transport) {
            TransportLineHaulEndRequest inValue = new TransportLineHaulEndRequest();
            inValue.sessionID = sessionID;
            inValue.transport = transport;
            this.TransportLineHaulEnd(inValue);
        }
        
        /// <summary>
        /// Same invoke pattern for fetching the collos on a transport.
        /// </summary>
        private TransportLineHaulGetColloListResponse TransportLineHaulGetColloList(TransportLineHaulGetColloListRequest request) {
            CFInvokeInfo invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/TransportLineHaulGetColloList";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/TransportLineHaulGetColloListResponse";
            invokeInfo.ResponseIsWrapped = true;
            TransportLineHaulGetColloListResponse retVal = base.Invoke<TransportLineHaulGetColloListRequest, TransportLineHaulGetColloListResponse>(invokeInfo, request);
            return retVal;
        }
        
        /// <summary>
        /// Returns the response's BindingList unchanged. BindingList raises ListChanged events, so
        /// the list can be bound to UI controls directly.
        /// </summary>
        public System.ComponentModel.BindingList<Collo> TransportLineHaulGetColloList(string sessionID, int transportID) {
            TransportLineHaulGetColloListRequest inValue = new TransportLineHaulGetColloListRequest();
            inValue.sessionID = sessionID;
            inValue.transportID = transportID;
            TransportLineHaulGetColloListResponse retVal = this.TransportLineHaulGetColloList(inValue);
            return retVal.TransportLineHaulGetColloListResult;
        }
        
        /// <summary>
        /// Same invoke pattern for consolidating a collo without a shipment.
        /// </summary>
        private ColloConsolidateWithoutShipmentResponse ColloConsolidateWithoutShipment(ColloConsolidateWithoutShipmentRequest request) {
            CFInvokeInfo invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/ColloConsolidateWithoutShipment";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/ColloConsolidateWithoutShipmentResponse";
            invokeInfo.ResponseIsWrapped = true;
            ColloConsolidateWithoutShipmentResponse retVal = base.Invoke<ColloConsolidateWithoutShipmentRequest, ColloConsolidateWithoutShipmentResponse>(invokeInfo, request);
            return retVal;
        }
        
        /// <summary>
        /// colloID is required, while the master collo may be given by masterColloID, by
        /// masterColloNumber, or by both. Both are forwarded unchanged, and the nullable int result
        /// is returned as is.
        /// </summary>
        public System.Nullable<int> ColloConsolidateWithoutShipment(string sessionID, int colloID, System.Nullable<int> masterColloID, string masterColloNumber) {
            ColloConsolidateWithoutShipmentRequest inValue = new ColloConsolidateWithoutShipmentRequest();
            inValue.sessionID = sessionID;
            inValue.colloID = colloID;
            inValue.masterColloID = masterColloID;
            inValue.masterColloNumber = masterColloNumber;
            ColloConsolidateWithoutShipmentResponse retVal = this.ColloConsolidateWithoutShipment(inValue);
            return retVal.ColloConsolidateWithoutShipmentResult;
        }
        
        /// <summary>
        /// Same invoke pattern for creating a collo during consolidation without a shipment.
        /// </summary>
        private ColloConsolidateWithoutShipmentCreateColloResponse ColloConsolidateWithoutShipmentCreateCollo(ColloConsolidateWithoutShipmentCreateColloRequest request) {
            CFInvokeInfo invokeInfo = new CFInvokeInfo();
            invokeInfo.Action = "http://Core.Model/IMobileService/ColloConsolidateWithoutShipmentCreateCollo";
            invokeInfo.RequestIsWrapped = true;
            invokeInfo.ReplyAction = "http://Core.Model/IMobileService/ColloConsolidateWithoutShipmentCreateColloResponse";
            invokeInfo.ResponseIsWrapped = true;
            ColloConsolidateWithoutShipmentCreateColloResponse retVal = base.Invoke<ColloConsolidateWithoutShipmentCreateColloRequest, ColloConsolidateWithoutShipmentCreateColloResponse>(invokeInfo, request);
            return retVal;
        }
        
        /// <summary>
        /// The dimension and weight parameters are all nullable and are copied field by field under
        /// the same names, heigth and netWeigth and weigth included. Renaming a request field would
        /// break serialization against the contract.
        /// </summary>
        public Collo ColloConsolidateWithoutShipmentCreateCollo(string sessionID, string displaynumber, string packageTypeID, System.Nullable<int> length, System.Nullable<int> width, System.Nullable<int> heigth, System.Nullable<decimal> netWeigth, System.Nullable<decimal> weigth) {
            ColloConsolidateWithoutShipmentCreateColloRequest inValue = new ColloConsolidateWithoutShipmentCreateColloRequest();
            inValue.sessionID = sessionID;
            inValue.displaynumber = displaynumber;
            inValue.packageTypeID = packageTypeID;
            inValue.length = length;
            inValue.width = width;
            inValue.heigth = heigth;
            inValue.netWeigth = netWeigth;
            inValue.weigth = weigth;
            ColloConsolidateWithoutShipmentCreateColloResponse retVal = this.ColloConsolidateWithoutShipmentCreateCollo(inValue);
            return retVal.ColloConsolidateWithoutShipmentCreateColloResult;
        }

        /// <summary>
        /// Builds a new binding on each call. It does not depend on any client instance, so it can
        /// be used before a client exists, for example to pass into a constructor.
        /// </summary>
        public static System.ServiceModel.Channels.Binding CreateDefaultBinding() {
            CustomBinding result = new CustomBinding();
            // SOAP 1.1 with UTF-8 text encoding must match what the service endpoint expects.
            // Elements are added in order, so the encoder comes before the transport.
            result.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8));
            // In a CustomBinding the transport element must be last in the stack. Adding any
            // further binding element after this line would make the binding invalid.
            result.Elements.Add(new HttpTransportBindingElement());
            return result;
        }
    }
}
