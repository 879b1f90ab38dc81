// Stand-in for the screen runtime's session manager: a small working replacement whose message
// object keeps the five values of each AddMessage call, in order, where a caller can read them.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
    public class SessionManager : ISessionManager
    {
        private readonly Message oMessage = new Message();

        public IMessage GetMessageObject()
        {
            return oMessage;
        }
    }

    public class Message : IMessage
    {
        public List<string[]> Messages { get; } = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sSource, string sSeverity)
        {
            Messages.Add(new[] { sErrNumber, sErrMessage, sMethod, sSource, sSeverity });
        }
    }
}
