// STAND-IN: the session side of the web runtime (session manager, session context, message object,
// authorization and object broker), written only from how src/ calls it. The host creates one
// SessionManager with the activity and stores it in the ASP.NET session under "SessionManager".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;

namespace Ramco.VW.RT.Web.Core
{
    public class SessionManager : ISessionManager, IObjectBroker, IAuthorizedInfo
    {
        readonly SessionContext context = new SessionContext();
        readonly MessageObject messages = new MessageObject();

        public SessionManager(IActivityEx oActivity, string sActivityName, string sBackendFile)
        {
            Activity = oActivity;
            ActivityName = sActivityName;
            Backend = new Backend(sBackendFile);
            Broker = new DataBroker(this);
            Executor = new ServiceExecutor(this);
        }

        public IActivityEx Activity { get; private set; }
        public string ActivityName { get; private set; }
        public Backend Backend { get; private set; }
        public DataBroker Broker { get; private set; }
        public ServiceExecutor Executor { get; private set; }
        public MessageObject Messages { get { return messages; } }

        /// <summary>The session manager of the current request.</summary>
        public static SessionManager Current
        {
            get { return (SessionManager)HttpContext.Current.Session["SessionManager"]; }
        }

        public IContext GetContextObject() { return context; }
        public IDataBroker GetDataBroker() { return Broker; }
        public IMessage GetMessageObject() { return messages; }
        public IScreenObjectLauncher GetScreenObjectLauncher() { return Broker; }
        public IServiceExecutor GetServiceExecutor() { return Executor; }
        public IAuthorizedInfo GetAuthorizedInfoObject() { return this; }
        public IObjectBroker GetObjectBroker() { return this; }

        /// <summary>A screen of this activity, or null for a screen of another one.</summary>
        public IILBO GetScreenObject(string sActivity, string sILBO)
        {
            return sActivity == ActivityName ? Activity.GetILBO(sILBO) : null;
        }

        public bool IsNavigationAuthorized(string sActivity, string sILBO)
        {
            return !Backend.IsDenied(sActivity, sILBO);
        }
    }

    /// <summary>The session context: the login values, and whatever the screens set.</summary>
    public class SessionContext : IContext, IReportManager
    {
        readonly Hashtable values = new Hashtable();

        public SessionContext()
        {
            values["SCT_LOGINLANGID"] = "1";
            foreach (string sGroup in new[] { "ITKPR_1", "ITKPR_2", "ITKPR_3", "ITKPR_4", "ITKPR_G1", "ITKPR_G2", "SALARY", "TWODOTTWO" })
                values["SCT_" + sGroup + "_PRECISION"] = "2";
            values["SCT_THREEDOTTW_PRECISION"] = "3";
        }

        public object GetContextValue(string sContextName) { return values[sContextName]; }
        public void SetContextValue(string sContextName, object oValue) { values[sContextName] = oValue; }
    }

    /// <summary>Keeps the messages the screens add, for the host to show.</summary>
    public class MessageObject : IMessage
    {
        public readonly List<string[]> Entries = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sSource, string sReserved, string sSeverity)
        {
            Entries.Add(new[] { sErrNumber, sErrMessage, sSource, sSeverity });
        }
    }
}
