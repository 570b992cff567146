/*
 * Builds the XML description of one screen by appending child elements to the caller's screen-info
 * node. The web session's session manager supplies the shared session context and the
 * authorization object, while this class's own context values decide help mode, focus and scroll
 * positions. Only an empty tab name is accepted. A full render adds task links, an authorization
 * hint, every control's full XML, and then optional launch, glossary, control-extension and
 * drill-down sections. Any failure is recorded through FillMessageObject and rethrown.
 */
using System;  
using System.Xml;  
using Ramco.VW.RT.Web.Core;  
using System.Collections.Generic;
using Plf.Ui.Ramco.Utility;
		
namespace empinauempin
{    
internal partial class empinauthmoautseco : IILBO , IContext
{
#region ILBO METHODS
/// <summary>
/// Nothing is returned; callers read the result from nodeScreenInfo. Children are appended in this
/// order: ii, optional dlink, dti, ci, st, then optional glossary, controlextensions and ddt.
/// </summary>
public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
{
try{  
XmlDocument ownernode = nodeScreenInfo.OwnerDocument; 
XmlDocument xDoc = new XmlDocument();  
// The session entry must hold an ISessionManager. If it is missing, the cast yields null, the next
// call throws, and the outer catch reports the error.
ISessionManager sessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
IContext sctx = (IContext)sessionManager.GetContextObject();
IAuthorizedInfo itoObj = sessionManager.GetAuthorizedInfoObject();
  
XmlElement ii = ownernode.CreateElement("ii");
nodeScreenInfo.AppendChild(ii);
// The dst attribute and SCT_SETPAGE_STATUS are set to "0" on every call, before the tab name is
// checked.
ii.SetAttribute("dst", "0");
sctx.SetContextValue("SCT_SETPAGE_STATUS", "0");
if(sTabName == string.Empty)
 { 
ii.SetAttribute("at",(string)GetContextValue("ICT_ACTIVE_TAB"));
// Help mode is copied into this screen's context only once. It is copied when the session's last
// task type is HELP, the screen has a parent ILBO and no help type is recorded yet. Once
// ICT_HELPTASK_TYPE holds a value, a later HELP in the session no longer changes it.
if((string)sctx.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null && GetContextValue("ICT_HELPTASK_TYPE") == null)
	{
	SetContextValue ("ICT_HELPTASK_TYPE", sctx.GetContextValue("SCT_LASTTASK_TYPE"));
	}
// A screen marked HELP keeps that mark on later calls. The session's last task type is cleared so
// that the next screen opened does not also take the HELP path.
if((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
	{
	ii.SetAttribute("ttype", "HELP");
		sctx.SetContextValue("SCT_LASTTASK_TYPE", "");
	}
else
	{
	// Storing NOTHELP makes ICT_HELPTASK_TYPE non-null, so the copy step above is skipped on every
	// later call for this screen.
	SetContextValue ("ICT_HELPTASK_TYPE", "NOTHELP");
	ii.SetAttribute("ttype", "NOTHELP");
	}
if (oDlink != null)
	{
	System.Collections.Hashtable uetoObj = oDlink.GetIlboTasks("HRMSEMPIN","empinauempin", "empinauthmoautseco",sctx.GetContextValue("SCT_LOGINLANGID").ToString(),string.Empty);
	if (uetoObj != null && uetoObj.Count > 0)
		{
		// The array has one extra slot and the keys are copied starting at index 1. This makes the
		// list item numbers 1-based. For example, 3 tasks give a 4-slot array with slot 0 left
		// null, and items 1, 2 and 3 are added.
		string[] keys= new string[uetoObj.Count + 1];
		uetoObj.Keys.CopyTo(keys,1);
		for(int ctr=1,len = keys.Length;ctr < len;ctr++)
			{
			// Both lists use the same index. The hv list gets the task key and the visible list
			// gets the matching hashtable value, so entry n in one list pairs with entry n in the
			// other.
			m_conitk_select_link.AddListItem("itk_select_link_hv", ctr,keys[ctr].ToString());
			m_conitk_select_link.AddListItem("itk_select_link", ctr,uetoObj[keys[ctr]].ToString());
			}
		}
		XmlNode nodeIlboTask = oDlink.GetIlboTaskData("HRMSEMPIN", "empinauempin", "empinauthmoautseco",sctx.GetContextValue("SCT_LOGINLANGID").ToString(),string.Empty); 
			if (nodeIlboTask != null)
			{ 
			XmlElement ets = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
			// The whole task node, including its own root element, is nested inside the new dlink
			// element.
			ets.InnerXml = nodeIlboTask.OuterXml;
			nodeScreenInfo.AppendChild(ets); 
			} 
	}
}
 XmlElement dti = ownernode.CreateElement("dti");
nodeScreenInfo.AppendChild(dti);

 // When this navigation is not authorized, one t element is added under dti. Otherwise dti stays
 // empty.
 if (!itoObj.IsNavigationAuthorized("empinauempin", "UTSTRVewVJob" ))
 {
   XmlElement tex = ownernode.CreateElement("t");
 tex.SetAttribute("n", "EMPINZAEInLJoVe");
 dti.AppendChild(tex);
 }
XmlElement ci = ownernode.CreateElement("ci");
nodeScreenInfo.AppendChild(ci);
// This call runs for any tab name, before the tab check. A non-empty name therefore still updates
// the task data state and leaves ii, dti and ci appended before the exception is thrown.
ctrlState.UpdateTaskDataState("empinauthmoautseco",sTabName,string.Empty, "USER", ref nodeScreenInfo);
sTabName.ToLower();

if(sTabName == string.Empty)
{
// The stored focus control and scroll offsets are sent only for a full render of the default tab.
ii.SetAttribute("fc",(string)GetContextValue("ICT_FOCUSCONTROL"));
ii.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));
// Each scroll offset is reset to "0" right after it is read, so a saved position is applied to one
// render only.
SetContextValue("ICT_ILBOHSP","0");
ii.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));
SetContextValue("ICT_ILBOVSP","0");
// Controls are written into ci in this call order. The select-link control comes last, after its
// list items were filled in the task-link step above.
m_concilboasseffromdate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboasseftodate.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboassignmentno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboasstyp.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboauthstatus.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbobusinessunit.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbocombograde.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbocombogradeset.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbocombounit.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbocomments.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbocostcentercode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbocostcenterdesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbodateformat.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbodateofjoining.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbodepartmentcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbodepartmentdesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbodescription.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboeeoclass.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboeffromtime.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboeftotime.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboempcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboemploymentunit.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboempname.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboflsa.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbofte.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbofullparttime.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbogdpystmapgt.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbogroup.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbohierarchychaincode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbohierarchychaindesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbohierarchyshortdesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbohrs.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbojobclassification.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbojobcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbojobdesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbojobdescription.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbojobfamilydesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbojobleveldesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbolabelflsa.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbolabelsiccode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbomarkfordeletion.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbomedchkrequired.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbomedicalcheckrequirements.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbomobility.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbopositioncode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbopositiondesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboreasonchangeinassgn.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilborecruitedfor.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboregulatoryregion.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilborejreason.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbosalariedhourly.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbosiccode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbosuprassgnno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbosuprcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbosuprdepartment.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbosuprjob.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbosuprname.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbosuprposition.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbotimeformat.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbotimeofjoining.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbotipped.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilbounionaffl.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboworkerscompcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboworkexp.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboworkexpunitcombo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboworkingcondition.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_concilboworkplace.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnclusterheadingbenrelinfo.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnclusterheadinghierarchypoint.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnclusterheadingjobattributes.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnclusterheadingorgnattributes.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnclusterheadingreportingto.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnguid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnhdnrt_stcontrol.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnhdnwfdockey.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnhdnwforgunit.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnhiershtdesc.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnouid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnposncode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnposnctrlid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdntextcontrol1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdntextcontrol2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdntimestamp.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conhdnuntou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_date_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_date_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_datetime_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_datetime_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_longtext_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_numeric_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_numeric_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_numeric_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_numeric_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_text_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_text_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_text_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_text_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_text_05.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_contxtcsou.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
m_conitk_select_link.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.FULL, ci );
         
// Any failure in these optional sections is discarded. Sections appended before the failure stay
// in nodeScreenInfo, later ones are skipped, and the method still completes normally.
try {         
string st = string.Empty;
MLLaunchState mlls = new MLLaunchState();
st = mlls.GetLaunchContent("HRMSEMPIN","empinauempin", "empinauthmoautseco",sTabName,null);
mlls.Clear();
// A missing launch content is replaced by an empty string, so the st element is always appended,
// even when it ends up empty.
if (string.IsNullOrEmpty(st))
{ 
st = "";
} 
XmlElement uetoObj = nodeScreenInfo.OwnerDocument.CreateElement("st");
// Setting InnerXml parses the string as XML. Malformed content throws into the inner catch, which
// also skips the glossary, control-extension and drill-down sections.
uetoObj.InnerXml = st.ToString();
nodeScreenInfo.AppendChild(uetoObj);   
string strGlossaryData=string.Empty; 
Glossary galObj = new Glossary(); 
// Glossary content is looked up for the session's login language. Its element is appended only
// when the content is non-empty.
strGlossaryData = galObj.GetGlossaryContent("HRMSEMPIN","empinauempin", "empinauthmoautseco",sTabName,(string)sctx.GetContextValue("SCT_LOGINLANGID"), null); 
galObj.Clear(); 
if (!string.IsNullOrEmpty(strGlossaryData)) 
{ 
XmlElement xmlGlossaryData = nodeScreenInfo.OwnerDocument.CreateElement("glossary"); 
xmlGlossaryData.InnerXml = strGlossaryData; 
nodeScreenInfo.AppendChild(xmlGlossaryData); 
} 

		string CEIcondetails = string.Empty; 
// Control-extension icon details use the same pattern: the element is added only when text comes
// back.
CEIcondetails = oCE.GetCEIconDetails("1","HRMSEMPIN","empinauempin", "empinauthmoautseco",string.Empty); 
if (!string.IsNullOrEmpty(CEIcondetails)) 
{ 
XmlElement xmlCEIconDetails = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions"); 
xmlCEIconDetails.InnerXml = CEIcondetails; 
nodeScreenInfo.AppendChild(xmlCEIconDetails); 
} 

string ddtDetails = string.Empty; 
 // Drill-down task details are appended last, as the ddt element, again only when the text is
 // non-empty.
 ddtDetails= oDDTask.GetDDTDetails("1","HRMSEMPIN","empinauempin", "empinauthmoautseco" ); 
 if(!string.IsNullOrEmpty(ddtDetails)) 
 { 
XmlElement ddTask = nodeScreenInfo.OwnerDocument.CreateElement("ddt"); 
 ddTask.InnerXml = ddtDetails.ToString(); 
 nodeScreenInfo.AppendChild(ddTask);              
        } 
}
catch (Exception){} 
            
}
else
{
// A non-empty tab name reaches this throw after the shared elements were already appended. The
// outer catch then reports it like any other error.
throw new Exception("Invalid TabName");
}
}
catch(Exception ex)
{
// The logged text includes the node's OuterXml, which at this point holds whatever children were
// appended before the failure.
FillMessageObject("empinauthmoautseco : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",ex.Message);
// The rethrown exception keeps the original message and carries the caught exception as its inner
// exception.
throw new Exception(ex.Message,ex);
}
}
#endregion
}
}
