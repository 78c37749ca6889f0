/*
 * Implements IMobileServiceClient by forwarding calls to remote service methods named by string
 * through JsonServiceHost, whose type argument sets each result type. Arguments go as named
 * WcfParameter values. Every method builds a new host and an output parameter list, and none reads
 * that list after the call. Initialize makes a one-time call guarded by a static flag that all
 * instances share.
 */
namespace Core.ViewModel.DataService.Wcf
{
  using System;
  using System.Collections.Generic;

  public partial class JsonServiceClient : IMobileServiceClient
  {

    #region Methods

    /// <summary>
    /// Shared by all instances. It is set only after the init call returns without throwing, so a
    /// failed attempt leaves it false and the next Initialize call tries again.
    /// </summary>
    static bool initialized;

    /// <summary>
    /// The argument o is never read. The method sends InitializeJsonClient with a single parameter,
    /// value "1".
    /// </summary>
    public void Initialize(object o)
    {
      // Any exception from the host call is caught and dropped, so callers get no sign that
      // initialization failed.
      try
      {
        if (!initialized)
        {
          List<WcfParameter> wcfOutputParameters = new List<WcfParameter>();
          JsonServiceHost<object> jsonServiceHost = new JsonServiceHost<object>();
          jsonServiceHost.CallServiceMethod("InitializeJsonClient",
              new List<WcfParameter> {  new WcfParameter("value", "1") },
              out wcfOutputParameters);

          // This is set after the call, not before, so an exception skips it and a later call
          // tries again.
          initialized = true;
        }
      }
      catch (Exception)
      {
      }

    }

    public List<string> ArticleGetWarehouseLabelDataOverAviso(string sessionID, int printerID, int avisoID)
    {
      // The host fills this through the out argument, but only the typed return value is passed
      // back to the caller.
      List<WcfParameter> wcfOutputParameters = new List<WcfParameter>();
      {
        // The type argument List<string> is the type the response is returned as.
        JsonServiceHost<List<string>> jsonServiceHost = new JsonServiceHost<List<string>>();
        return jsonServiceHost.CallServiceMethod("ArticleGetWarehouseLabelDataOverAviso",
          new List<WcfParameter> 
            { new WcfParameter("sessionID", sessionID),
            new WcfParameter("printerID", printerID),
            new WcfParameter("avisoID", avisoID) },
          out wcfOutputParameters);
      }
    }

    public List<string> ColloGetWarehouseLabelData(string sessionID, int printerID, List<int> colloIDList)
    {
      List<WcfParameter> wcfOutputParameters = new List<WcfParameter>();
      {
        JsonServiceHost<List<string>> jsonServiceHost = new JsonServiceHost<List<string>>();
        // The whole colloIDList goes as one named parameter, not one parameter per ID.
        return jsonServiceHost.CallServiceMethod("ColloGetWarehouseLabelData",
          new List<WcfParameter> 
            { new WcfParameter("sessionID", sessionID),
            new WcfParameter("printerID", printerID),
            new WcfParameter("colloIDList", colloIDList) },
          out wcfOutputParameters);
      }
    }

    public List<string> ColloGetTransportLabelData(string sessionID, int printerID, List<int> colloIDList)
    {
      List<WcfParameter> wcfOutputParameters = new List<WcfParameter>();
      {
        JsonServiceHost<List<string>> jsonServiceHost = new JsonServiceHost<List<string>>();
        // Same parameters as ColloGetWarehouseLabelData, but calls a different service method.
        return jsonServiceHost.CallServiceMethod("ColloGetTransportLabelData",
          new List<WcfParameter> 
            { new WcfParameter("sessionID", sessionID),
            new WcfParameter("printerID", printerID),
            new WcfParameter("colloIDList", colloIDList) },
          out wcfOutputParameters);
      }
    }

    public string PrinterTestLabelData(string sessionID, int printerID)
    {
      List<WcfParameter> wcfOutputParameters = new List<WcfParameter>();
      {
        JsonServiceHost<string> jsonServiceHost = new JsonServiceHost<string>();
        // Returns a single string, not a list like the other label calls.
        return jsonServiceHost.CallServiceMethod("PrinterTestLabelData",
          new List<WcfParameter> 
            { new WcfParameter("sessionID", sessionID),
            new WcfParameter("printerID", printerID) },
          out wcfOutputParameters);
      }
    }

    public string UserGetPasswordSalt(string username)
    {
      List<WcfParameter> wcfOutputParameters = new List<WcfParameter>();
      {
        JsonServiceHost<string> jsonServiceHost = new JsonServiceHost<string>();
        // The only call here that sends no sessionID, just the username.
        return jsonServiceHost.CallServiceMethod("UserGetPasswordSalt",
          new List<WcfParameter> 
            { new WcfParameter("username", username) },
          out wcfOutputParameters);
      }
    }

    public Session SessionUpdate(string sessionID, Session newSession)
    {
      List<WcfParameter> wcfOutputParameters = new List<WcfParameter>();
      {
        JsonServiceHost<Session> jsonServiceHost = new JsonServiceHost<Session>();
        // Sends the full Session object and returns the Session the service sends back.
        return jsonServiceHost.CallServiceMethod("SessionUpdate",
          new List<WcfParameter> 
            { new WcfParameter("sessionID", sessionID),
            new WcfParameter("newSession", newSession) },
          out wcfOutputParameters);
      }
    }
    #endregion Methods
  }
}
