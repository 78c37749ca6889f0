using System;
using System.Collections.Generic;

#if COMPACT_FRAMEWORK
using System.ServiceModel;
using InTheHand.Net.NetworkInformation;
using OpenNETCF.Net.NetworkInformation;
using Core.Base;
#endif

#if NETFX
using System.ServiceModel;
using Core.Base;
#endif

namespace Core.ViewModel.DataService.Wcf
{
  /// <summary>
  /// Represents a handler to invoke a WCF (Windows Communication Foundation) method on the Proto service
  /// </summary>
  public class WcfProtoCommunicationHandler
  {
    #region Properties
    /// <summary>
    /// Gets or sets the Timeout.
    /// </summary>
    /// <value>The Timeout.</value>
    public int? Timeout { get; set; }

    public static ProtoBuf.Meta.TypeModel Model { get; set; }
    
    /// <summary>
    /// Gets or sets the URI of the WCF service.
    /// </summary>
    /// <value>The URI WCF service.</value>
    public string ServiceUri { get; set; }

    public string ServiceContract { get; set; }

    #endregion

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="WcfProtoCommunicationHandler"/> class.
    /// </summary>
    public WcfProtoCommunicationHandler(string serviceUri, string serviceContract)
    {
      ServiceUri = serviceUri;
      ServiceContract = serviceContract;
    }
    #endregion

    #region Methods

    /// <summary>
    /// Calls the WCF service method and returns its result.
    /// </summary>
    /// <typeparam name="TResult">The type of the result.</typeparam>
    /// <param name="methodName">The name of the remote method.</param>
    /// <param name="parameters">The list of parameters to invoke the remote method.</param>
    /// <returns>The result.</returns>
    public TResult CallService<TResult>(string methodName, List<WcfParameter> parameters)
    {
      Type resultType = typeof(TResult);

      var result = this.CallService(methodName, parameters, resultType);
      
      if (result == null)
        return default(TResult);
      else
        return (TResult)result;
    }

    /// <summary>
    /// Calls the WCF service method without a result.
    /// </summary>
    /// <param name="methodName">The name of the remote method.</param>
    /// <param name="parameters">The list of parameters to invoke the remote method.</param>
    public void CallService(string methodName, List<WcfParameter> parameters)
    {
      this.CallService(methodName, parameters, null);
    }

    /// <summary>
    /// Calls the WCF service method and returns its result.
    /// </summary>
    /// <param name="methodName">The name of the remote method.</param>
    /// <param name="parameters">The list of parameters to invoke the remote method.</param>
    /// <param name="resultType">The type of the result.</param>
    /// <returns>The result.</returns>
    private object CallService(string methodName, List<WcfParameter> parameters, Type resultType)
    {
      if (Timeout == null)
        SetDefaultTimeout();

      LogManagerBase.WriteToLog(string.Format("WcfProtoCall: {0}", methodName));
      var wcfProtoCall = new WcfProtoCall(ServiceUri, ServiceContract, methodName, parameters, resultType);
      if (Timeout != null)
        wcfProtoCall.Timeout = Timeout.Value;

      if (Model != null)
        wcfProtoCall.Model = Model;

      try
      {
        return wcfProtoCall.Execute();
      }
      catch (Exception ex)
      {
        LogManagerBase.WriteToLog(ex, "ProtoCall");
        throw;
      }
    }

    private void SetDefaultTimeout()
    {
      if (!DataCacheManager.ClientConfigListLoaded)
        return;

      try
      {
        var timeoutString = Configuration.GetClientConfig(ClientConfigNames.MobileJsonConnectTimeout);
        if (!string.IsNullOrEmpty(timeoutString))
          Timeout = Int32.Parse(timeoutString);
      }
      catch
      { }
    }

    #endregion
  }
}
