// Stands in for the data server of the Core programs: its operations. Each public method of this
// class is one operation of IMobileServiceClient, with the same name and parameters (in and out);
// both transports find the method by the operation's name. New operations go into a file
// Operations.<Area>.cs as one more method.
namespace MobileService
{
    using System;
    using System.Linq;
    using System.Reflection;
    using Core.ViewModel.DataService;

    /// <summary>
    /// A failed operation; its message goes back to the program as the fault's text.
    /// </summary>
    public class ServiceFault : Exception
    {
        public ServiceFault(string message) : base(message)
        {
        }
    }

    public partial class Operations
    {
        readonly ServiceData data;

        public Operations(ServiceData data)
        {
            this.data = data;
        }

        /// <summary>
        /// The operation of this name, or null.
        /// </summary>
        public static MethodInfo Find(string name)
        {
            return typeof(Operations).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .FirstOrDefault(m => m.Name == name);
        }

        /// <summary>
        /// Runs the operation on the data, one call at a time. The out parameters are left in arguments.
        /// </summary>
        internal object Invoke(MethodInfo operation, object[] arguments)
        {
            Console.WriteLine("MobileService: {0}", operation.Name);
            lock (data)
            {
                try
                {
                    return operation.Invoke(this, arguments);
                }
                catch (TargetInvocationException ex)
                {
                    Console.WriteLine("MobileService: {0} failed: {1}", operation.Name, ex.InnerException.Message);
                    throw ex.InnerException;
                }
            }
        }

        /// <summary>
        /// The open session of this ID.
        /// </summary>
        Session GetSession(string sessionID)
        {
            Session session;
            if (sessionID == null || !data.Sessions.TryGetValue(sessionID, out session))
                throw new ServiceFault("Session " + sessionID + " is not valid.");
            return session;
        }
    }
}
