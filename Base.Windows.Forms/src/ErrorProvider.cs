/*
 * Keeps one current message per sender object in a static dictionary shared by the whole
 * application. ErrorUpdated is raised whenever a sender's entry is set or removed. SetError
 * replaces any existing entry for the same sender, and with a positive timeout it starts a Windows
 * Forms timer that later removes that entry. Callers read the state back through GetNextError,
 * TryGetError, HasError and HasErrors.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Base.Windows.Forms
{
    public static class ErrorProvider
    {
        #region private/static
        private static Dictionary<object, Error> errors = new Dictionary<object, Error>();
        public static event ErrorUpdatedEventHandler ErrorUpdated;
        #endregion /private
        #region public/static
        public class Error
        {
            public eSeverity Severity;
            public object Sender;
            public string Message = "";
            public DateTime TimeStamp = DateTime.UtcNow;
            public int Timeout = 0;
        }
        public enum eSeverity
        {
           ERROR, WARNING
        }
        #endregion /public/static 

        #region public/methods
        public static Error GetNextError()
        {
            if(errors.Count == 0) return null;
            // Returns the newest entry first. TimeStamp is taken in UTC when the Error is created,
            // so the most recently set message wins.
            return errors.Values.OrderByDescending(e => e.TimeStamp).FirstOrDefault();
        }
        public static Error TryGetError(object sender)
        {
            Error e;
            errors.TryGetValue(sender, out e);
            return e;
        }
        public static void SetError(object sender, string msg, eSeverity severity)
        {
            SetError(sender, msg, severity, 0);
        }
        public static void SetError(object sender, string msg, eSeverity severity, int timeout)
        {
            var err = new Error();
            err.Message = msg;
            err.Severity = severity;
            err.Sender = sender;
            err.Timeout = timeout;
            errors[sender] = err;
            if (timeout > 0)
            {
                var timer = new Timer();
                timer.Interval = timeout;
                timer.Tick += (s, ev) => 
                {
                    // The check compares references, so a newer SetError for the same sender made
                    // before this tick is left in place. The timer is disposed after its first
                    // tick in either case.
                    if(TryGetError(sender) == err)
                        Clear(sender);
                    timer.Dispose();
                };
                timer.Enabled = true;
            }
            Notify(sender, EventArgs.Empty);
        }
        public static void ClearAll()
        {
            // Raises a single event with the dictionary itself as sender, and only when there were
            // entries to remove.
            var c = errors.Count > 0;
            errors.Clear();
            if(ErrorUpdated == null) return;
            if(c) ErrorUpdated(errors, EventArgs.Empty);
        }
        public static void NotifyAll(EventArgs ev)
        {
            if(ErrorUpdated == null) return;
            foreach(var sender in errors.Keys)
                ErrorUpdated(sender, ev);
        }
        public static void Notify(object sender, EventArgs ev)
        {
            if(ErrorUpdated != null)
                ErrorUpdated(sender, ev);
        }
        public static void Clear(object sender)
        {
            // Notifies only when the sender actually had an entry.
            if(errors.Remove(sender)) Notify(sender, EventArgs.Empty);
        }
        public static bool HasErrors()
        {
            // Only ERROR severity counts here, while HasError below is also true for a sender that
            // has only a warning.
            return errors.Values.Where(e => e.Severity == eSeverity.ERROR).Count() > 0;
        }
        public static bool HasError(object sender)
        {
            return errors.ContainsKey(sender);
        }
        #endregion /public/methods
    }
}
