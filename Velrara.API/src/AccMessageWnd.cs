using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

//************************************************************
//
// Name:        AccMessageWnd
// Description: Message sink for custom messages posted to the accessory library.  The WndProc
//              function has the opportunity to filter messages posted for this window, acting
//              in the way of a primitive message pump.
//
// Platform:    Windows CE .NET Managed Code
//
//************************************************************

namespace Velrara.API
{
	/// <summary>
	/// Summary description for AccMessageWnd.
	/// </summary>
	class AccMessageWnd: Microsoft.WindowsCE.Forms.MessageWindow
	{
		// Constants declarations
		public const int WM_POLLING_EVENT = 0x0400; // Application-Defined Custom Message

		// Obect references
		private Device.AccStream accStream = null;

		/// <summary>
		/// Constructor to create a new AccMessageWnd with a reference to the parent Device.AccStream object.
		/// </summary>
		/// <param name="accStream">Pointer to the parent object</param>
		public AccMessageWnd(Device.AccStream accStream)
		{
			// Held so polling messages can be forwarded to the stream's OnSampleEvent.
			this.accStream = accStream;
		}

		/// <summary>
		/// Filters the messages sent to this window and
		/// calls the appropriate function(s) to service them.
		/// </summary>
		/// <param name="msg">The Message to evaluate and filter</param>
		protected override void WndProc(ref Microsoft.WindowsCE.Forms.Message msg)
		{
			// Filter messages based on the msg.Msg value
			switch (msg.Msg)
			{
				// 0x0400 is WM_USER, the first value free for private window messages.
				// OnSampleEvent runs on the thread that created this window.
				case WM_POLLING_EVENT:
					accStream.OnSampleEvent();
					break;

				// Other messages are not handled here. Every message, including the polling one,
				// still reaches base.WndProc.
				default:
					break;
			}
			//pass all windows messages to the system defaults...
			base.WndProc (ref msg);
		}
	}
}
