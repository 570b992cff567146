/*
 * Adds an error number, text and method name to the session manager's message object, ignoring any
 * exception raised along the way.
 */
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;

namespace empinauempin
{
	partial class empinauthmoautprim : IILBO,IContext
	{


void FillMessageObject(string sMethod,string sErrNumber,string sErrMessage)
		{
			try
			{	
			// If the session holds no "SessionManager" entry, the next call fails and the catch
			// below swallows it.
			ISessionManager oSessionManager =(ISessionManager) HttpContext.Current.Session["SessionManager"];
		    IMessage	oMessage = oSessionManager.GetMessageObject();
			oMessage.AddMessage(sErrNumber,sErrMessage,sMethod,string.Empty,"5");
			}
			catch(Exception){}
		}

}
}
