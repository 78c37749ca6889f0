/*
 * Defines event-argument types for data-service notifications: one carries an Exception with a
 * WriteLog flag, the other carries a text Message.
 */
using System;
using Core.ViewModel.DataService;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace Core.ViewModel
{
    public class DataServiceExceptionReceivedEventArgs : EventArgs
    {
        public Exception Exception { get; set; }
        public bool WriteLog { get; set; }
    }

    public class DataServiceMessageReceivedEventArgs : EventArgs
    {
        public string Message { get; set; }
    }
}
