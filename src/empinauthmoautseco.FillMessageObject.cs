/*
 * Adds an error number and message, tagged with the calling method's name, to the message object
 * held by the current web session's session manager.
 */
#pragma warning disable 1591
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Plf.Ui.Ramco.Utility;
namespace empinauempin
{
#region BOImplementation
#region"empinauthmoautseco"
 internal partial class empinauthmoautseco : IILBO, IContext
{
#region"FillMessageObject"
private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
{
try
{
 ISessionManager iSessionMgr;
 IMessage iMessage;
 // If the session or its "SessionManager" entry is missing, a later call throws and the catch
 // below handles it.
 iSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
 iMessage = iSessionMgr.GetMessageObject();
 iMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
 return;
}
catch (Exception)
{
 // Failures are ignored, so recording an error never raises a second exception.
 return;
}
}
#endregion

#endregion
}
#endregion
#pragma warning restore 1591
}
