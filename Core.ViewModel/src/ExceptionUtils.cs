namespace Core.Base
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Xml;
    using Core.Resource;

    /// <summary>
    /// Turns the errors of the service calls into messages for the user, and tells the errors of
    /// the connection from the others.
    /// </summary>
    public static class ExceptionUtils
    {
        /// <summary>
        /// True when the server could not be reached or the connection broke.
        /// </summary>
        public static bool IsConnectionError(Exception exception)
        {
            for (var ex = exception; ex != null; ex = ex.InnerException)
            {
                var webException = ex as WebException;
                if (webException != null)
                {
                    switch (webException.Status)
                    {
                        case WebExceptionStatus.ConnectFailure:
                        case WebExceptionStatus.NameResolutionFailure:
                        case WebExceptionStatus.ProxyNameResolutionFailure:
                        case WebExceptionStatus.ConnectionClosed:
                        case WebExceptionStatus.KeepAliveFailure:
                        case WebExceptionStatus.ReceiveFailure:
                        case WebExceptionStatus.SendFailure:
                        case WebExceptionStatus.Timeout:
                            return true;
                    }
                }
                if (ex is SocketException || ex is TimeoutException)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A timeout or a lost connection becomes the message to try again; the fault text of an
        /// answered request is passed on.
        /// </summary>
        public static Exception ParseWebException(WebException exception)
        {
            if (exception == null)
                return null;
            if (exception.Status == WebExceptionStatus.Timeout)
                return new Exception(SystemMessage.Message_TimeOut, exception);
            if (IsConnectionError(exception))
                return new Exception(SystemMessage.Message_TryAgain, exception);
            if (exception.Response != null)
            {
                try
                {
                    using (var reader = new StreamReader(exception.Response.GetResponseStream()))
                    {
                        var body = reader.ReadToEnd();
                        if (body.Length > 0)
                            return new Exception(ParseCFFaultException(body), exception);
                    }
                }
                catch (Exception)
                {
                    // The answer could not be read; the exception itself is reported.
                }
            }
            return exception;
        }

        /// <summary>
        /// The faultstring of a SOAP fault; a message that is no fault is returned as it is.
        /// </summary>
        public static string ParseCFFaultException(string faultMessage)
        {
            if (string.IsNullOrEmpty(faultMessage) || !faultMessage.TrimStart().StartsWith("<"))
                return faultMessage;
            try
            {
                var document = new XmlDocument();
                document.XmlResolver = null;
                document.LoadXml(faultMessage);
                var faultString = document.SelectSingleNode("//*[local-name()='faultstring' or local-name()='Text']");
                return faultString != null ? faultString.InnerText : faultMessage;
            }
            catch (XmlException)
            {
                return faultMessage;
            }
        }
    }
}
