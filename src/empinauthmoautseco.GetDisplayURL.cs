/*
 * Maps a tab name to this screen's page file: only an empty name succeeds, and every other failure
 * is recorded and rethrown.
 */
using System;
using Ramco.VW.RT.Web.Core;

namespace empinauempin
{
	internal partial class empinauthmoautseco : IILBO, IContext
	{
		public string GetDisplayURL(string sTabName)
		{
			try
			{   sTabName.ToLower();
				if(sTabName == String.Empty )
				{	return "empinauempin_empinauthmoautseco.htm";
				}
				else
				{	throw new Exception("Invalid TabName");
				}
			} 	catch(Exception e)
				{	FillMessageObject("empinauthmoautseco : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",e.Message);
					// Rethrows with the same message and the caught exception as inner, after
					// FillMessageObject records it under code ILBO0018.
					throw new Exception(e.Message, e);
				}
		}
	}
}
