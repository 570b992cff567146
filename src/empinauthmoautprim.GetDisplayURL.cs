/*
 * Maps a tab name of the empinauthmoautprim screen to the page that displays it; an unrecognised
 * name is logged as a message and rethrown.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Ramco.VW.RT.Web.Core;


namespace empinauempin
{ 
    internal partial class empinauthmoautprim : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext
    {   
        public string GetDisplayURL(string sTabName)
        {
            try 
            {
                sTabName.ToLower();
                // Only the empty tab name has a page; any other value reaches default and throws
                // "Invalid TabName".
                switch(sTabName)
                {
                    case "":
                            return "empinauempin_empinauthmoautprim.htm";
                          
                    default: throw new System.Exception("Invalid TabName");
                }
                
            }
            catch(Exception ex)
            {
                // Logs the failing argument under code ILBO0018, then rethrows with the original
                // exception kept as the inner exception.
                this.FillMessageObject("empinauthmoautprim : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",ex.Message);
                throw new Exception(ex.Message,ex);
            }
        }
        
    }
}
