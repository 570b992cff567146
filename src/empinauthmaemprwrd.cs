/*
 * Backs one screen of a web UI runtime: it owns the screen's controls as fields, gives them
 * identities and views, and answers the runtime's calls by control name, link ID and event name.
 * The constructor loads the dynamic-link and control-extension tables, seeds the screen's context
 * items, and runs AddViewInfo before InitializeControls. Page XML enters the controls through
 * UpdateScreenData. PreProcess1 and PreProcess2 upload that data, and PreProcess3 runs the one
 * service that fills the labels, hidden fields and employee grid. GetScreenData renders the
 * controls back to XML, PerformTask turns events into linked screens, reports or extension tasks,
 * and most public methods log failures through FillMessageObject.
 */
using System;
using System.Collections;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ui.Ramco.Utility;//Added for Error Handling
namespace empinauempin
{
[System.Serializable()]
internal class empinauthmaemprwrd: IILBO, IContext
{
/// <summary>
/// Used only by the tskstdezreport event in PerformTask, where it supplies the report ID, parameter
/// value and path.
/// </summary>
private EzReport oReportCtrl;
/// <summary>
/// Holds screen state across requests: PreProcess1 clears it, GetScreenData and GetTaskData add its
/// task-data state to the output, and ExecuteService feeds it the service result. Clear sets it to
/// null, so the other methods that use it must run before Clear.
/// </summary>
private ControlState ctrlState;
private CustomURL oCustomURL;
/// <summary>
/// Control-extension object. GetScreenData asks it for icon details even when bCE is false; the
/// other calls are gated by bCE.
/// </summary>
private ControlExtensions oCE;
/// <summary>
/// Result of InitializeCETable. When true, control extensions answer GetDataItem and
/// GetDataItemInstances, and the dynamic link is never consulted for those two calls.
/// </summary>
bool bCE;		
private DynamicLink oDlink;
/// <summary>
/// Result of InitializeLinkData. It gates the dynamic-link branches in the data-item methods,
/// PerformTask and GetTaskData.
/// </summary>
bool bLink;	
/// <summary>
/// These three edits back the ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU context names.
/// They get views but no identity, and ResetControls does not clear them, so those context values
/// survive a reset.
/// </summary>
private Edit m_conrvwrt_cctxt_component = new Edit();
private Edit m_conrvwrt_cctxt_ou = new Edit();
private Edit m_conrvwrt_lctxt_ou = new Edit();
/// <summary>
/// The three report fields are filled only by PerformTask for the report event. GetScreenData does
/// not render them, and UpdateScreenData rejects them.
/// </summary>
private Edit m_contxtreportid = new Edit();
private Edit m_contxtreportparamvalue = new Edit();
private Edit m_contxtreportpath = new Edit();
private Edit m_concilbodateformat = new Edit();
private Edit m_concilboemploymentinformation = new Edit();
private Edit m_concilbonoofrecords = new Edit();
private Edit m_concilbosupcode = new Edit();
private Edit m_concilbosupname = new Edit();
private Edit m_concilbotimeformat = new Edit();
private Edit m_conhdndept = new Edit();
private Edit m_conhdnguid = new Edit();
private Edit m_conhdnhdnreqno = new Edit();
/// <summary>
/// Receives the service's state value in ExecuteService. That value is then handed to
/// ctrlState.ProcessState.
/// </summary>
private Edit m_conhdnhdnrt_stcontrol = new Edit();
private Edit m_conhdnhdnwfdockey = new Edit();
private Edit m_conhdnhdnwforgunit = new Edit();
private Edit m_conhdnjobtitle = new Edit();
private Edit m_conhdnouid = new Edit();
private Edit m_conhdnposntitle = new Edit();
private Edit m_conhdnreqarea = new Edit();
private Edit m_conhdntextcontrol1 = new Edit();
private Edit m_conhdntextcontrol2 = new Edit();
private Edit m_conhdntimestamp = new Edit();
private Edit m_conitk_date_01 = new Edit();
private Edit m_conitk_date_02 = new Edit();
private Edit m_conitk_datetime_01 = new Edit();
private Edit m_conitk_datetime_02 = new Edit();
private Edit m_conitk_longtext_01 = new Edit();
private Edit m_conitk_numeric_01 = new Edit();
private Edit m_conitk_numeric_02 = new Edit();
private Edit m_conitk_numeric_03 = new Edit();
private Edit m_conitk_numeric_04 = new Edit();
/// <summary>
/// The combo has two views. itk_select_link holds the task descriptions shown to the user, and
/// itk_select_link_hv holds the matching task keys that PerformTask executes.
/// </summary>
private Combo m_conitk_select_link = new Combo();
private Edit m_conitk_text_01 = new Edit();
private Edit m_conitk_text_02 = new Edit();
private Edit m_conitk_text_03 = new Edit();
private Edit m_conitk_text_04 = new Edit();
private Edit m_conitk_text_05 = new Edit();
/// <summary>
/// The employee grid. Its columns are named "1" to "14", and other methods refer to them by these
/// names.
/// </summary>
private Multiline m_conmlemployeedetails = new Multiline();
/// <summary>
/// Stores every context value except the three names that SetContextValue routes to the rvwrt
/// edits. It is created by the field initializer, so it already exists when the constructor calls
/// SetContextValue.
/// </summary>
private Hashtable htContextItems = new Hashtable();
private Edit plfrt_glv_ctrlpublish = new Edit();	
/// <summary>
/// Used only in GetScreenData, to append the ddt element.
/// </summary>
private DataDrivenTask oDDTask = new DataDrivenTask();
/// <summary>
/// The link and extension tables are loaded before the try block, so a failure there reaches the
/// caller unwrapped and unlogged.
/// </summary>
public empinauthmaemprwrd()
{       
oDlink = new DynamicLink();
bLink = oDlink.InitializeLinkData("HRMSEMPIN","empinauempin","empinauthmaemprwrd");
oCE = new ControlExtensions();
bCE = oCE.InitializeCETable("HRMSEMPIN","empinauempin","empinauthmaemprwrd",String.Empty);    
try
{ 	
    ctrlState  = new ControlState();
    oReportCtrl	= new EzReport();
// These six identity values go into htContextItems through SetContextValue. None of them is one of
// the three routed names.
SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");
SetContextValue("ICT_ACTIVITYNAME","empinauempin");
SetContextValue("ICT_ACTIVITYDESCRIPTION","Authorize Employment Information");
SetContextValue("ICT_ILBOCODE","empinauthmaemprwrd");
SetContextValue("ICT_ILBODESCRIPTION","Select Employee to Authorize");
// The session must hold an ISessionManager under "SessionManager"; without one, this line throws
// and the wrapped exception leaves the constructor.
ISessionManager smgr	=	(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
IContext ctx = smgr.GetContextObject();
oCustomURL = new CustomURL();
// Passes the session context by ref, so IsCustomised may replace or change the caller's ctx.
oCustomURL.IsCustomised(ref ctx,"HRMSEMPIN","empinauempin","empinauthmaemprwrd");
// Views are registered before identities. ResetControls later repeats only the identity step.
AddViewInfo();
InitializeControls();
}
catch(Exception e)
{throw new Exception(e.Message, e);}
}
/// <summary>
/// Releases the state and dynamic-link objects. After Clear, GetScreenData skips the task list
/// because oDlink is null, while methods that use ctrlState without a check would throw.
/// </summary>
public void Clear()
{
if(ctrlState != null)
{
ctrlState.Clear();
ctrlState = null;
}
if(oDlink != null)
{
oDlink.Clear();
oDlink=null;
}
}
/// <summary>
/// Binds each control to its client name and control type. The rvwrt context edits are left out
/// here; this method runs at construction and again after every ResetControls.
/// </summary>
private void InitializeControls()
{
try
{

m_contxtreportid.SetIdentity("reportid",ControlType.TextBoxControl);
m_contxtreportparamvalue.SetIdentity("reportparamvalue",ControlType.TextBoxControl);
m_contxtreportpath.SetIdentity("reportpath",ControlType.TextBoxControl);
m_concilbodateformat.SetIdentity("cilbodateformat",ControlType.LabelControl);
m_concilboemploymentinformation.SetIdentity("cilboemploymentinformation",ControlType.LabelControl);
m_concilbonoofrecords.SetIdentity("cilbonoofrecords",ControlType.LabelControl);
m_concilbosupcode.SetIdentity("cilbosupcode",ControlType.LabelControl);
m_concilbosupname.SetIdentity("cilbosupname",ControlType.LabelControl);
m_concilbotimeformat.SetIdentity("cilbotimeformat",ControlType.LabelControl);
m_conhdndept.SetIdentity("hdndept",ControlType.TextBoxControl);
m_conhdnguid.SetIdentity("hdnguid",ControlType.TextBoxControl);
m_conhdnhdnreqno.SetIdentity("hdnhdnreqno",ControlType.TextBoxControl);
m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol",ControlType.TextBoxControl);
m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey",ControlType.TextBoxControl);
m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit",ControlType.TextBoxControl);
m_conhdnjobtitle.SetIdentity("hdnjobtitle",ControlType.TextBoxControl);
m_conhdnouid.SetIdentity("hdnouid",ControlType.TextBoxControl);
m_conhdnposntitle.SetIdentity("hdnposntitle",ControlType.TextBoxControl);
m_conhdnreqarea.SetIdentity("hdnreqarea",ControlType.TextBoxControl);
m_conhdntextcontrol1.SetIdentity("hdntextcontrol1",ControlType.TextBoxControl);
m_conhdntextcontrol2.SetIdentity("hdntextcontrol2",ControlType.TextBoxControl);
m_conhdntimestamp.SetIdentity("hdntimestamp",ControlType.TextBoxControl);
m_conitk_date_01.SetIdentity("itk_date_01",ControlType.TextBoxControl);
m_conitk_date_02.SetIdentity("itk_date_02",ControlType.TextBoxControl);
m_conitk_datetime_01.SetIdentity("itk_datetime_01",ControlType.TextBoxControl);
m_conitk_datetime_02.SetIdentity("itk_datetime_02",ControlType.TextBoxControl);
// itk_longtext_01 and itk_text_01 are the only edits typed as UltraTextEditor; the grid is the
// only Ultragrid.
m_conitk_longtext_01.SetIdentity("itk_longtext_01",ControlType.UltraTextEditor);
m_conitk_numeric_01.SetIdentity("itk_numeric_01",ControlType.TextBoxControl);
m_conitk_numeric_02.SetIdentity("itk_numeric_02",ControlType.TextBoxControl);
m_conitk_numeric_03.SetIdentity("itk_numeric_03",ControlType.TextBoxControl);
m_conitk_numeric_04.SetIdentity("itk_numeric_04",ControlType.TextBoxControl);
m_conitk_select_link.SetIdentity("itk_select_link",ControlType.CBO);
m_conitk_text_01.SetIdentity("itk_text_01",ControlType.UltraTextEditor);
m_conitk_text_02.SetIdentity("itk_text_02",ControlType.TextBoxControl);
m_conitk_text_03.SetIdentity("itk_text_03",ControlType.TextBoxControl);
m_conitk_text_04.SetIdentity("itk_text_04",ControlType.TextBoxControl);
m_conitk_text_05.SetIdentity("itk_text_05",ControlType.TextBoxControl);
m_conmlemployeedetails.SetIdentity("mlemployeedetails",ControlType.Ultragrid);
plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish",ControlType.TextBoxControl);
			}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : InitializeControls()","ILBO0001",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// Clears every identified control, including the grid and combo, then calls InitializeControls
/// again so their identities are set afresh. The rvwrt context edits are not cleared.
/// </summary>
public void ResetControls()
{
try
{
m_contxtreportid.Clear();
m_contxtreportparamvalue.Clear();
m_contxtreportpath.Clear();
m_concilbodateformat.Clear();
m_concilboemploymentinformation.Clear();
m_concilbonoofrecords.Clear();
m_concilbosupcode.Clear();
m_concilbosupname.Clear();
m_concilbotimeformat.Clear();
m_conhdndept.Clear();
m_conhdnguid.Clear();
m_conhdnhdnreqno.Clear();
m_conhdnhdnrt_stcontrol.Clear();
m_conhdnhdnwfdockey.Clear();
m_conhdnhdnwforgunit.Clear();
m_conhdnjobtitle.Clear();
m_conhdnouid.Clear();
m_conhdnposntitle.Clear();
m_conhdnreqarea.Clear();
m_conhdntextcontrol1.Clear();
m_conhdntextcontrol2.Clear();
m_conhdntimestamp.Clear();
m_conitk_date_01.Clear();
m_conitk_date_02.Clear();
m_conitk_datetime_01.Clear();
m_conitk_datetime_02.Clear();
m_conitk_longtext_01.Clear();
m_conitk_numeric_01.Clear();
m_conitk_numeric_02.Clear();
m_conitk_numeric_03.Clear();
m_conitk_numeric_04.Clear();
m_conitk_select_link.Clear();
m_conitk_text_01.Clear();
m_conitk_text_02.Clear();
m_conitk_text_03.Clear();
m_conitk_text_04.Clear();
m_conitk_text_05.Clear();
m_conmlemployeedetails.Clear();
plfrt_glv_ctrlpublish.Clear();			
InitializeControls();
}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : ResetControls()","ILBO0002",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// Registers each control's views: name, a flag, data type and precision. The flag is false only
/// for the report fields, the combo's hv view, the three context edits and plfrt_glv_ctrlpublish.
/// </summary>
private void AddViewInfo()
{
try
{
// Needed here only to read the numeric precision values from the session context.
ISessionManager smgr	=	(ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
IContext ctx = smgr.GetContextObject();
m_contxtreportid.AddView("txtreportid",false,"char","","");
m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char","","");
m_contxtreportpath.AddView("txtreportpath",false,"char","","");
m_concilbodateformat.AddView("cilbodateformat",true,"char","","");
m_concilboemploymentinformation.AddView("cilboemploymentinformation",true,"char","","");
m_concilbonoofrecords.AddView("cilbonoofrecords",true,"integer","","");
m_concilbosupcode.AddView("cilbosupcode",true,"char","","");
m_concilbosupname.AddView("cilbosupname",true,"char","","");
m_concilbotimeformat.AddView("cilbotimeformat",true,"char","","");
m_conhdndept.AddView("hdndept",true,"char","","");
m_conhdnguid.AddView("hdnguid",true,"char","","");
m_conhdnhdnreqno.AddView("hdnhdnreqno",true,"integer","","");
m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char","","");
m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey",true,"char","","");
m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit",true,"integer","","");
m_conhdnjobtitle.AddView("hdnjobtitle",true,"char","","");
m_conhdnouid.AddView("hdnouid",true,"integer","","");
m_conhdnposntitle.AddView("hdnposntitle",true,"char","","");
m_conhdnreqarea.AddView("hdnreqarea",true,"char","","");
m_conhdntextcontrol1.AddView("hdntextcontrol1",true,"char","","");
m_conhdntextcontrol2.AddView("hdntextcontrol2",true,"char","","");
m_conhdntimestamp.AddView("hdntimestamp",true,"integer","","");
m_conitk_date_01.AddView("itk_date_01",true,"date","","");
m_conitk_date_02.AddView("itk_date_02",true,"date","","");
m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time","","");
m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time","","");
m_conitk_longtext_01.AddView("itk_longtext_01",true,"char","","");
// Precision comes from the context value SCT_ITKPR_n_PRECISION. A null value passes through the
// string cast, but a non-string value throws InvalidCastException, which is logged and rethrown.
m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric","",(string)ctx.GetContextValue("SCT_ITKPR_1_PRECISION"));
m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric","",(string)ctx.GetContextValue("SCT_ITKPR_2_PRECISION"));
m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric","",(string)ctx.GetContextValue("SCT_ITKPR_3_PRECISION"));
m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric","",(string)ctx.GetContextValue("SCT_ITKPR_4_PRECISION"));
m_conitk_select_link.AddView("itk_select_link",true,"char","","");
// A second view on the same combo holds the hidden task key. PerformTask reads it for tskstdlink,
// and GetScreenData fills it from the dynamic-link task list.
m_conitk_select_link.AddView("itk_select_link_hv",false,"char","","");
m_conitk_text_01.AddView("itk_text_01",true,"char","","");
m_conitk_text_02.AddView("itk_text_02",true,"char","","");
m_conitk_text_03.AddView("itk_text_03",true,"char","","");
m_conitk_text_04.AddView("itk_text_04",true,"char","","");
m_conitk_text_05.AddView("itk_text_05",true,"char","","");
m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char","","");
m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char","","");
m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char","","");
plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char","","");


//Grid : mlemployeedetails;
m_conmlemployeedetails.AddView("1",true,"char","","");
m_conmlemployeedetails.AddView("2",true,"char","","");
m_conmlemployeedetails.AddView("3",true,"integer","","");
m_conmlemployeedetails.AddView("4",true,"char","","");
m_conmlemployeedetails.AddView("5",true,"char","","");
m_conmlemployeedetails.AddView("6",true,"char","","");
m_conmlemployeedetails.AddView("7",true,"char","","");
m_conmlemployeedetails.AddView("8",true,"char","","");
m_conmlemployeedetails.AddView("9",true,"char","","");
m_conmlemployeedetails.AddView("10",true,"char","","");
m_conmlemployeedetails.AddView("11",true,"char","","");
m_conmlemployeedetails.AddView("12",true,"date","","");
// Columns 13 and 14 are the grid's numeric columns. They take precision from
// SCT_ITKPR_G1_PRECISION and SCT_ITKPR_G2_PRECISION.
m_conmlemployeedetails.AddView("13",true,"numeric","",(string)ctx.GetContextValue("SCT_ITKPR_G1_PRECISION"));
m_conmlemployeedetails.AddView("14",true,"numeric","",(string)ctx.GetContextValue("SCT_ITKPR_G2_PRECISION"));

// Rows per page is 30 and visible rows is 10, so one page scrolls through three screenfuls.
m_conmlemployeedetails.SetPageRowCount(30);
m_conmlemployeedetails.SetVisibleRowCount(10);

// Columns 1 to 8 are display only, and columns 9 to 14 are edit boxes. GetScreenData's fallback
// layout hides exactly those edit-box columns.
m_conmlemployeedetails.SetColumnProperties("1","displayonly","");            
m_conmlemployeedetails.SetColumnProperties("2","displayonly","");            
m_conmlemployeedetails.SetColumnProperties("3","displayonly","");            
m_conmlemployeedetails.SetColumnProperties("4","displayonly","");            
m_conmlemployeedetails.SetColumnProperties("5","displayonly","");            
m_conmlemployeedetails.SetColumnProperties("6","displayonly","");            
m_conmlemployeedetails.SetColumnProperties("7","displayonly","");            
m_conmlemployeedetails.SetColumnProperties("8","displayonly","");            
m_conmlemployeedetails.SetColumnProperties("9","editbox","");            
m_conmlemployeedetails.SetColumnProperties("10","editbox","");            
m_conmlemployeedetails.SetColumnProperties("11","editbox","");            
m_conmlemployeedetails.SetColumnProperties("12","editbox","");            
m_conmlemployeedetails.SetColumnProperties("13","editbox","");            
m_conmlemployeedetails.SetColumnProperties("14","editbox","");            
			}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : AddViewInfo()","ILBO0003",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// Matches the lowercased ID, so the lookup ignores case; every case label must stay lowercase. An
/// unknown ID throws "Invalid ControlID", and a null ID fails on ToLower; both are logged with code
/// ILBO0004 and rethrown.
/// </summary>
public IControl GetControl(string sControlID)
{
try
{
switch(sControlID.ToLower())
{
case "rvwrt_cctxt_component":
return m_conrvwrt_cctxt_component;
case "rvwrt_cctxt_ou":
return m_conrvwrt_cctxt_ou;
case "rvwrt_lctxt_ou":
return m_conrvwrt_lctxt_ou;
case "txtreportid":
return m_contxtreportid;
case "txtreportparamvalue":
return m_contxtreportparamvalue;
case "txtreportpath":
return m_contxtreportpath;
case "cilbodateformat":
return m_concilbodateformat;
case "cilboemploymentinformation":
return m_concilboemploymentinformation;
case "cilbonoofrecords":
return m_concilbonoofrecords;
case "cilbosupcode":
return m_concilbosupcode;
case "cilbosupname":
return m_concilbosupname;
case "cilbotimeformat":
return m_concilbotimeformat;
case "hdndept":
return m_conhdndept;
case "hdnguid":
return m_conhdnguid;
case "hdnhdnreqno":
return m_conhdnhdnreqno;
case "hdnhdnrt_stcontrol":
return m_conhdnhdnrt_stcontrol;
case "hdnhdnwfdockey":
return m_conhdnhdnwfdockey;
case "hdnhdnwforgunit":
return m_conhdnhdnwforgunit;
case "hdnjobtitle":
return m_conhdnjobtitle;
case "hdnouid":
return m_conhdnouid;
case "hdnposntitle":
return m_conhdnposntitle;
case "hdnreqarea":
return m_conhdnreqarea;
case "hdntextcontrol1":
return m_conhdntextcontrol1;
case "hdntextcontrol2":
return m_conhdntextcontrol2;
case "hdntimestamp":
return m_conhdntimestamp;
case "itk_date_01":
return m_conitk_date_01;
case "itk_date_02":
return m_conitk_date_02;
case "itk_datetime_01":
return m_conitk_datetime_01;
case "itk_datetime_02":
return m_conitk_datetime_02;
case "itk_longtext_01":
return m_conitk_longtext_01;
case "itk_numeric_01":
return m_conitk_numeric_01;
case "itk_numeric_02":
return m_conitk_numeric_02;
case "itk_numeric_03":
return m_conitk_numeric_03;
case "itk_numeric_04":
return m_conitk_numeric_04;
case "itk_select_link":
return m_conitk_select_link;
case "itk_text_01":
return m_conitk_text_01;
case "itk_text_02":
return m_conitk_text_02;
case "itk_text_03":
return m_conitk_text_03;
case "itk_text_04":
return m_conitk_text_04;
case "itk_text_05":
return m_conitk_text_05;
case "mlemployeedetails":
return m_conmlemployeedetails;
case "plfrt_glv_ctrlpublish":
return plfrt_glv_ctrlpublish;
default:
throw new Exception("Invalid ControlID");
}
}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",e.Message);throw new Exception(e.Message, e);}
}
public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
{
try
{
// Control extensions take precedence. When bCE is true, the dynamic link is never asked, even if
// the extension has no such item.
if(bCE)
{
	return oCE.GetCEDataItem(this,"empinauempin","empinauthmaemprwrd",sLinkID,sDataItemName,nInstance);
}
if(bLink)
{
	return oDlink.GetDynamicLinkDataItem(this,"empinauempin","empinauthmaemprwrd",sLinkID,sDataItemName,nInstance);
}
// With neither table loaded, every data item reads as an empty string.
return string.Empty;  
}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",e.Message);throw new Exception(e.Message, e);}
}
public long GetDataItemInstances(string sLinkID, string sDataItemName)
{
try
{
// Uses the same precedence as GetDataItem. With neither table loaded, the count is 0.
if(bCE)
{
return oCE.GetCEDataItemIntstances(this,"empinauempin","empinauthmaemprwrd",sLinkID,sDataItemName);
}
if(bLink)
{
return oDlink.GetDynamicLinkDataItemIntstances(this,"empinauempin","empinauthmaemprwrd",sLinkID,sDataItemName);
}
return 0;  
}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// Known link IDs copy named data items into fixed controls at instance 0 and ignore nInstance. Any
/// other link ID goes to the extension and dynamic-link handlers.
/// </summary>
public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
{
try
{
switch(sLinkID)
{
case "1827":
    // For this link, the data item names differ from the control names; for example
    // "employmentinformation" fills cilboemploymentinformation and "noofrecords" fills
    // cilbonoofrecords. Names not listed are dropped silently.
    if(sDataItemName == "employmentinformation")
    {
	m_concilboemploymentinformation.SetControlValue("cilboemploymentinformation",sValue,0);
    }
			
    if(sDataItemName == "hdndept")
    {
	m_conhdndept.SetControlValue("hdndept",sValue,0);
    }
			
    if(sDataItemName == "hdnguid")
    {
	m_conhdnguid.SetControlValue("hdnguid",sValue,0);
    }
			
    if(sDataItemName == "hdnjobtitle")
    {
	m_conhdnjobtitle.SetControlValue("hdnjobtitle",sValue,0);
    }
			
    if(sDataItemName == "hdnouid")
    {
	m_conhdnouid.SetControlValue("hdnouid",sValue,0);
    }
			
    if(sDataItemName == "hdnposntitle")
    {
	m_conhdnposntitle.SetControlValue("hdnposntitle",sValue,0);
    }
			
    if(sDataItemName == "hdntextcontrol1")
    {
	m_conhdntextcontrol1.SetControlValue("hdntextcontrol1",sValue,0);
    }
			
    if(sDataItemName == "hdntextcontrol2")
    {
	m_conhdntextcontrol2.SetControlValue("hdntextcontrol2",sValue,0);
    }
			
    if(sDataItemName == "hdntimestamp")
    {
	m_conhdntimestamp.SetControlValue("hdntimestamp",sValue,0);
    }
			
    if(sDataItemName == "noofrecords")
    {
	m_concilbonoofrecords.SetControlValue("cilbonoofrecords",sValue,0);
    }
			
    if(sDataItemName == "supervisorcode")
    {
	m_concilbosupcode.SetControlValue("cilbosupcode",sValue,0);
    }
			
    if(sDataItemName == "supervisorname")
    {
	m_concilbosupname.SetControlValue("cilbosupname",sValue,0);
    }
			
    break;
case "336147":
    if(sDataItemName == "hdnwfdockey")
    {
	m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey",sValue,0);
    }
			
    if(sDataItemName == "hdnwforgunit")
    {
	m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit",sValue,0);
    }
			
    // wfcontextou lands in rvwrt_lctxt_ou, the edit that GetContextValue returns for
    // ICT_LAUNCHINGOU.
    if(sDataItemName == "wfcontextou")
    {
	m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",sValue,0);
    }
			
    break;
default:
    // Unlike GetDataItem, both handlers receive the value when both tables are loaded.
    if(bCE)
    {
    	oCE.SetCEDataItem(this,"empinauempin","empinauthmaemprwrd",sLinkID,sDataItemName,nInstance,sValue);
    }
    if(bLink)
    {
    	oDlink.SetDynamicLinkDataItem(this,"empinauempin","empinauthmaemprwrd",sLinkID,sDataItemName,nInstance,sValue);
    } 
    break;

}
}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// Returns null for every variable name.
/// </summary>
public IGlobalVariable GetVariable(string sVariable)
{
try
{
return null;
}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// Sets sTargetURL to the page to open, or to empty. Unknown events return true. Any exception is
/// logged with ILBO0009 and turned into false instead of being rethrown.
/// </summary>
public bool PerformTask(string sControlID , string sEventName, string sEventDetails, out string sTargetURL)
{
sTargetURL = string.Empty;
string sReportId = string.Empty;
string sParamValue = string.Empty;
string sPath = string.Empty;
try
{
// Clears the per-event context entries before dispatch, so a value left by an earlier event does
// not carry over.
if(bCE) { SetContextValue("ICT_CONTROLEXT_LINKID",string.Empty); }
if(bLink) { SetContextValue("ICT_DYNAMIC_EVENTNAME",string.Empty); }
long nLinkID = 0;

ISessionManager smgr	=	(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
IDataBroker dBroker = smgr.GetDataBroker();
IScreenObjectLauncher screenLauncher = smgr.GetScreenObjectLauncher();
IMessage message = smgr.GetMessageObject();
IReportManager reportManager =(IReportManager) smgr.GetContextObject();
IContext ctx = smgr.GetContextObject();
switch(sEventName)
{

// Report event: it subscribes a link, fills the three report fields from PopulateReportParameter,
// and binds them as data items reportid, reportparamvalue and reportpath. It then launches the
// report screen and returns its URL.
case "tskstdezreport":
	ctx.SetContextValue("SCT_LASTTASK_TYPE","LINK");
	// The link ID returned here ties the SubscribeData calls below to this one launch.
	nLinkID = dBroker.SubscribeLink("empinauempin","empinauthmaemprwrd","ezreports","ezreports","12429");
	oReportCtrl.PopulateReportParameter(this,"HRMSEMPIN","empinauempin","empinauthmaemprwrd",sEventDetails,ref sReportId,ref sParamValue,ref sPath);
	m_contxtreportid.SetControlValue("txtreportid", sReportId);
	m_contxtreportparamvalue.SetControlValue("txtreportparamvalue",sParamValue);
	m_contxtreportpath.SetControlValue("txtreportpath",sPath);
	dBroker.SubscribeData(nLinkID , "reportid",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "txtreportid" , "txtreportid");
	dBroker.SubscribeData(nLinkID , "reportparamvalue",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "txtreportparamvalue" , "txtreportparamvalue");
	dBroker.SubscribeData(nLinkID , "reportpath",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "txtreportpath" , "txtreportpath");
	sTargetURL = screenLauncher.LaunchScreenObject("ezreports","ezreports","empinauempin","empinauthmaemprwrd",sControlID);
	return true;
// Opens a screen in the same activity. Grid columns map as employeecode to 1, employeename to 2,
// assno to 3, posndes to 4, deptdes to 5, jobdes to 6 and empunit to 7; the hidden fields and
// cilbodateformat are passed alongside.
case "empinzaeinlrwd1":
	ctx.SetContextValue("SCT_LASTTASK_TYPE","LINK");
	nLinkID = dBroker.SubscribeLink("empinauempin","empinauthmaemprwrd","empinauempin","empinauthmoautrwrd","1812");
	dBroker.SubscribeData(nLinkID , "assno",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "mlemployeedetails" , "3");
	dBroker.SubscribeData(nLinkID , "dateformat",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "cilbodateformat" , "cilbodateformat");
	dBroker.SubscribeData(nLinkID , "deptdes",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "mlemployeedetails" , "5");
	dBroker.SubscribeData(nLinkID , "employeecode",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "mlemployeedetails" , "1");
	dBroker.SubscribeData(nLinkID , "employeename",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "mlemployeedetails" , "2");
	dBroker.SubscribeData(nLinkID , "empunit",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "mlemployeedetails" , "7");
	dBroker.SubscribeData(nLinkID , "hdnguid",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "hdnguid" , "hdnguid");
	dBroker.SubscribeData(nLinkID , "hdnorgunitid",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "hdnouid" , "hdnouid");
	dBroker.SubscribeData(nLinkID , "hdntextcontrol1",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "hdntextcontrol1" , "hdntextcontrol1");
	dBroker.SubscribeData(nLinkID , "hdntextcontrol2",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "hdntextcontrol2" , "hdntextcontrol2");
	dBroker.SubscribeData(nLinkID , "hdntimestamp",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "hdntimestamp" , "hdntimestamp");
	dBroker.SubscribeData(nLinkID , "jobdes",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "mlemployeedetails" , "6");
	dBroker.SubscribeData(nLinkID , "posndes",FlowAttribute.flowIn,false, "empinauthmaemprwrd" , "mlemployeedetails" , "4");
	sTargetURL = screenLauncher.LaunchScreenObject("empinauempin","empinauthmoautrwrd","empinauempin","empinauthmaemprwrd",sControlID);
	return true;
// Extension task: it delegates to the control extensions when they are loaded and otherwise
// succeeds with no target URL.
case "tskstdclink":
	sTargetURL = string.Empty;
	if(bCE)
	{
	    return oCE.ExecuteCETask(this,"empinauempin","empinauthmaemprwrd",sControlID,sEventDetails,ref sTargetURL);
	}
	else
	{
	    return true;
	}
// The selected combo key is stored as ICT_DYNAMIC_EVENTNAME and also names the link to run. With
// no dynamic links, the event succeeds and does nothing.
case "tskstdlink":
	sTargetURL = string.Empty;
	if(bLink)
	{
		SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
		return oDlink.ExecuteDynamicLinkTask("empinauempin","empinauthmaemprwrd",sControlID,m_conitk_select_link.GetControlValue("itk_select_link_hv"),string.Empty,ref sTargetURL);
	}
	else
	{
		return true;
	}
default:
	return true;
}
}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails +  "\")","ILBO0009",e.Message);return false;}
}
/// <summary>
/// Accepts only the main tab, given as an empty tab name. It first stores the focus control and the
/// two scroll positions from the fc, ihsp and ivsp attributes; if an attribute is missing, this
/// throws.
/// </summary>
public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
{
try
{
XmlNode nodetoupdate;
XmlNode nodecindex;

ISessionManager smgr	=	(ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
IContext ctx = smgr.GetContextObject();
string sCurrentTask=	(string) ctx.GetContextValue("SCT_CURRENT_TASK");
if(sTabName == string.Empty)
{
SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value);
SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value);
SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value);
}
else
{
throw new Exception("Invalid TabName");
}

//Update nodes
nodecindex = nodeScreenInfo.ChildNodes[0];
// The first child holds one element per control, keyed by its n attribute. An unknown name throws
// and stops the loop, but controls updated before it keep their new data.
for(int i = 0; i < nodecindex.ChildNodes.Count; i++)
{
	nodetoupdate = nodecindex.ChildNodes[i];
	switch(nodetoupdate.Attributes["n"].Value)
	{
case "cilbodateformat":
	m_concilbodateformat.UpdateControlData(nodetoupdate);
	break;
case "cilboemploymentinformation":
	m_concilboemploymentinformation.UpdateControlData(nodetoupdate);
	break;
case "cilbonoofrecords":
	m_concilbonoofrecords.UpdateControlData(nodetoupdate);
	break;
case "cilbosupcode":
	m_concilbosupcode.UpdateControlData(nodetoupdate);
	break;
case "cilbosupname":
	m_concilbosupname.UpdateControlData(nodetoupdate);
	break;
case "cilbotimeformat":
	m_concilbotimeformat.UpdateControlData(nodetoupdate);
	break;
case "hdndept":
	m_conhdndept.UpdateControlData(nodetoupdate);
	break;
case "hdnguid":
	m_conhdnguid.UpdateControlData(nodetoupdate);
	break;
case "hdnhdnreqno":
	m_conhdnhdnreqno.UpdateControlData(nodetoupdate);
	break;
case "hdnhdnrt_stcontrol":
	m_conhdnhdnrt_stcontrol.UpdateControlData(nodetoupdate);
	break;
case "hdnhdnwfdockey":
	m_conhdnhdnwfdockey.UpdateControlData(nodetoupdate);
	break;
case "hdnhdnwforgunit":
	m_conhdnhdnwforgunit.UpdateControlData(nodetoupdate);
	break;
case "hdnjobtitle":
	m_conhdnjobtitle.UpdateControlData(nodetoupdate);
	break;
case "hdnouid":
	m_conhdnouid.UpdateControlData(nodetoupdate);
	break;
case "hdnposntitle":
	m_conhdnposntitle.UpdateControlData(nodetoupdate);
	break;
case "hdnreqarea":
	m_conhdnreqarea.UpdateControlData(nodetoupdate);
	break;
case "hdntextcontrol1":
	m_conhdntextcontrol1.UpdateControlData(nodetoupdate);
	break;
case "hdntextcontrol2":
	m_conhdntextcontrol2.UpdateControlData(nodetoupdate);
	break;
case "hdntimestamp":
	m_conhdntimestamp.UpdateControlData(nodetoupdate);
	break;
case "itk_date_01":
	m_conitk_date_01.UpdateControlData(nodetoupdate);
	break;
case "itk_date_02":
	m_conitk_date_02.UpdateControlData(nodetoupdate);
	break;
case "itk_datetime_01":
	m_conitk_datetime_01.UpdateControlData(nodetoupdate);
	break;
case "itk_datetime_02":
	m_conitk_datetime_02.UpdateControlData(nodetoupdate);
	break;
case "itk_longtext_01":
	m_conitk_longtext_01.UpdateControlData(nodetoupdate);
	break;
case "itk_numeric_01":
	m_conitk_numeric_01.UpdateControlData(nodetoupdate);
	break;
case "itk_numeric_02":
	m_conitk_numeric_02.UpdateControlData(nodetoupdate);
	break;
case "itk_numeric_03":
	m_conitk_numeric_03.UpdateControlData(nodetoupdate);
	break;
case "itk_numeric_04":
	m_conitk_numeric_04.UpdateControlData(nodetoupdate);
	break;
case "itk_select_link":
	m_conitk_select_link.UpdateControlData(nodetoupdate);
	break;
case "itk_text_01":
	m_conitk_text_01.UpdateControlData(nodetoupdate);
	break;
case "itk_text_02":
	m_conitk_text_02.UpdateControlData(nodetoupdate);
	break;
case "itk_text_03":
	m_conitk_text_03.UpdateControlData(nodetoupdate);
	break;
case "itk_text_04":
	m_conitk_text_04.UpdateControlData(nodetoupdate);
	break;
case "itk_text_05":
	m_conitk_text_05.UpdateControlData(nodetoupdate);
	break;
case "mlemployeedetails":
	m_conmlemployeedetails.UpdateControlData(nodetoupdate);
	break;
case "plfrt_glv_ctrlpublish":
	plfrt_glv_ctrlpublish.UpdateControlData(nodetoupdate);
	break;
// The report fields, the context edits and the combo's hv view have no case here, so posting any
// of them fails the whole update.
default:
	throw new Exception("Invalid ControlID");
	}
}
}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// Clears the saved control state, then uploads the screen's data through the data broker before
/// the service runs.
/// </summary>
public bool PreProcess1()
{
try
{
//Beginning of Pre Process = ROWSET:NONE#
if (ctrlState != null){
ctrlState.Clear();
}
ISessionManager smgr	=	(ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
IDataBroker databroker = smgr.GetDataBroker();
databroker.Transfer(TransferDirection.UPLOAD,"empinauempin","empinauthmaemprwrd");
try
{databroker.Transfer(TransferDirection.UPLOAD,"empinauempin","empinauthmaemprwrd");
}
catch(Exception)
{}
//End of Pre Process
return true;
			}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : PreProcess1()","ILBO0011",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// Uploads the screen data without clearing the control state.
/// </summary>
public bool PreProcess2()
{
try
{
//Beginning of Pre Process = ROWSET:NONE#
ISessionManager smgr	=	(ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
IDataBroker databroker = smgr.GetDataBroker();
databroker.Transfer(TransferDirection.UPLOAD,"empinauempin","empinauthmaemprwrd");
//End of Pre Process
return true;
			}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : PreProcess2()","ILBO0012",e.Message);throw new Exception(e.Message, e);}
}


/// <summary>
/// Returns the service's success flag. ExecuteService throws instead of returning when the call
/// itself fails.
/// </summary>
public bool PreProcess3()
{
bool _bSuccess = false;
try
{
//Beginning of Pre Process
_bSuccess = ExecuteService("ei_sau8_srv_fews");
//End of Pre Process
return _bSuccess;
			}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : PreProcess3()","ILBO0013",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// The three routed names are read live from their edits, and every other name comes from
/// htContextItems. A name never set returns null, because the Hashtable indexer gives null for a
/// missing key.
/// </summary>
public object GetContextValue(string sContextName)
{
try
{
if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
	return htContextItems[sContextName];// returning other CT 
if(sContextName == "ICT_PARENTCOMPONENT")
	return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
if(sContextName == "ICT_PARENTOU")
	return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
if(sContextName == "ICT_LAUNCHINGOU")
	return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
return null; 
}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// Mirrors GetContextValue. For the three routed names, the value is cast to string, so a
/// non-string value throws InvalidCastException, which is logged with ILBO0015 and rethrown.
/// </summary>
public void SetContextValue(string sContextName,object sContextValue)
{
try
{
if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
	htContextItems[sContextName]=sContextValue;// setting other CT
if(sContextName == "ICT_PARENTCOMPONENT")
	m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",(string)sContextValue);
if(sContextName == "ICT_PARENTOU")
	m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",(string)sContextValue);
if(sContextName == "ICT_LAUNCHINGOU")
	m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",(string)sContextValue);
}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// Builds the response under nodeScreenInfo: an ii element with screen attributes, optional dlink,
/// then dti and ci, control state, and the rendered controls in ci. Optional st, glossary,
/// controlextensions and ddt elements follow.
/// </summary>
public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
{
try
{
XmlDocument mXmlUpdStr= nodeScreenInfo.OwnerDocument;
XmlDocument dtiInfo = new XmlDocument();

ISessionManager mSession	=	(ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
IContext ctx = mSession.GetContextObject();
IAuthorizedInfo authinfo = mSession.GetAuthorizedInfoObject();

//Build screeninfo node
XmlElement ii = mXmlUpdStr.CreateElement("ii");
nodeScreenInfo.AppendChild(ii);
ii.SetAttribute("dst","0");
// The page status is reset to "0" in the session context on every render, and ii carries dst="0".
ctx.SetContextValue("SCT_SETPAGE_STATUS","0");
if(sTabName == string.Empty)
{
ii.SetAttribute("at",(string)GetContextValue("ICT_ACTIVE_TAB"));
// Copies "HELP" into ICT_HELPTASK_TYPE only when the last session task was HELP, a parent screen
// is set, and no help type is stored yet. For example, a first render after a help launch stores
// HELP and reports HELP on every later render.
if((string)ctx.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null && GetContextValue("ICT_HELPTASK_TYPE") == null)
{
SetContextValue("ICT_HELPTASK_TYPE",ctx.GetContextValue("SCT_LASTTASK_TYPE"));
}
if((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
{
ii.SetAttribute("ttype","HELP");
ctx.SetContextValue("SCT_LASTTASK_TYPE", "");
}
else
{
// Otherwise NOTHELP is stored. Because the value is then no longer null, a later HELP task cannot
// switch this screen to HELP.
SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
ii.SetAttribute("ttype","NOTHELP");
} 
if(oDlink != null)
	{
    // Needs SCT_LOGINLANGID in the session context; a null value makes ToString throw.
    Hashtable hTasks = oDlink.GetIlboTasks("HRMSEMPIN","empinauempin","empinauthmaemprwrd",ctx.GetContextValue("SCT_LOGINLANGID").ToString(),String.Empty);
    if(hTasks != null && hTasks.Count > 0)
	{ 
		// The array is one longer than the task count, and the keys are copied from index 1, so
		// slot 0 stays empty and list items are numbered from 1. With 3 tasks, the array has 4
		// slots and items 1 to 3 are added.
		string	[] strTasksArr = new string[hTasks.Count + 1];
		hTasks.Keys.CopyTo(strTasksArr,1);
		for (int j=1,m = strTasksArr.Length; j < m; j++)
		{
		// Keys go to the hidden view and descriptions to the shown view under the same index, so a
		// selection's hv value is the task key. The order follows Hashtable enumeration, which is
		// not defined.
		m_conitk_select_link.AddListItem("itk_select_link_hv",j,strTasksArr[j].ToString());
		m_conitk_select_link.AddListItem("itk_select_link",j,hTasks[strTasksArr[j]].ToString());
		}
	}
    // The task data is nested inside a new dlink element rather than added directly.
    XmlNode oNode = oDlink.GetIlboTaskData("HRMSEMPIN","empinauempin","empinauthmaemprwrd",ctx.GetContextValue("SCT_LOGINLANGID").ToString(),String.Empty);
    if(oNode != null)
    {
	XmlElement oElem = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
	oElem.InnerXml =  oNode.OuterXml;
	nodeScreenInfo.AppendChild(oElem);
     }
    }
}
XmlElement dti = mXmlUpdStr.CreateElement("dti");
nodeScreenInfo.AppendChild(dti);
XmlElement ci = mXmlUpdStr.CreateElement("ci");
nodeScreenInfo.AppendChild(ci);
// Adds the stored task-data state to nodeScreenInfo, with an empty task name for a full render. It
// runs before the tab check, so a bad tab still leaves ii, dti and ci in the document before
// throwing.
ctrlState.UpdateTaskDataState("empinauthmaemprwrd",sTabName,string.Empty,"USER",ref nodeScreenInfo);

if(sTabName == string.Empty)
{
ii.SetAttribute("fc",(string)GetContextValue("ICT_FOCUSCONTROL"));
ii.SetAttribute("ihsp",(string)GetContextValue("ICT_ILBOHSP"));
// Each scroll position is written out, then reset to "0", so a render without a new
// UpdateScreenData reports zero scroll.
SetContextValue("ICT_ILBOHSP","0");
ii.SetAttribute("ivsp",(string)GetContextValue("ICT_ILBOVSP"));
SetContextValue("ICT_ILBOVSP","0");
// Renders labels, hidden fields, item fields, then the grid, and the combo last. The report
// fields, context edits and plfrt_glv_ctrlpublish are not rendered.
m_concilbodateformat.RenderAsXML(RenderType.RenderScreenData,ci);
m_concilboemploymentinformation.RenderAsXML(RenderType.RenderScreenData,ci);
m_concilbonoofrecords.RenderAsXML(RenderType.RenderScreenData,ci);
m_concilbosupcode.RenderAsXML(RenderType.RenderScreenData,ci);
m_concilbosupname.RenderAsXML(RenderType.RenderScreenData,ci);
m_concilbotimeformat.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdndept.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdnguid.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdnhdnreqno.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdnhdnwfdockey.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdnhdnwforgunit.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdnjobtitle.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdnouid.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdnposntitle.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdnreqarea.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdntextcontrol1.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdntextcontrol2.RenderAsXML(RenderType.RenderScreenData,ci);
m_conhdntimestamp.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_date_01.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_date_02.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_datetime_01.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_datetime_02.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_longtext_01.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_numeric_01.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_numeric_02.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_numeric_03.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_numeric_04.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_text_01.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_text_02.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_text_03.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_text_04.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_text_05.RenderAsXML(RenderType.RenderScreenData,ci);
m_conmlemployeedetails.RenderAsXML(RenderType.RenderScreenData,ci);
m_conitk_select_link.RenderAsXML(RenderType.RenderScreenData,ci);
// The optional layout extras share one try block. A failure in any of them drops that extra and
// the ones after it, but the render still completes.
try
{
string sOutXml = string.Empty;
MLLaunchState oMLState = new MLLaunchState();
sOutXml = oMLState.GetLaunchContent("HRMSEMPIN", "empinauempin", "empinauthmaemprwrd", sTabName, null);
oMLState.Clear();
if(string.IsNullOrEmpty(sOutXml))
{
// With no saved launch layout, grid columns 9 to 14, the edit-box columns, are hidden by default.
sOutXml = "<mlemployeedetails><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='9' visible='n'/></views></mlemployeedetails>";
}
XmlElement xmlMultiParams = nodeScreenInfo.OwnerDocument.CreateElement("st");
xmlMultiParams.InnerXml = sOutXml;
nodeScreenInfo.AppendChild(xmlMultiParams);

string sGlossarySettings = string.Empty;
Glossary oGlossary = new Glossary();
sGlossarySettings = oGlossary.GetGlossaryContent("HRMSEMPIN","empinauempin","empinauthmaemprwrd",sTabName,(string) ctx.GetContextValue("SCT_LOGINLANGID"),null);
oGlossary.Clear();
if(!string.IsNullOrEmpty(sGlossarySettings))
{
XmlElement oxmlGlossarySettings = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
oxmlGlossarySettings.InnerXml = sGlossarySettings;
nodeScreenInfo.AppendChild(oxmlGlossarySettings);
}
//ctrl extensions
	string sIconDetails = string.Empty;	
	// Called without a bCE check, so it relies on oCE having been constructed, which the
	// constructor always does.
	sIconDetails = oCE.GetCEIconDetails("1","HRMSEMPIN","empinauempin","empinauthmaemprwrd",string.Empty);
	if(!string.IsNullOrEmpty(sIconDetails))
	{
		XmlElement oxmlIconSettings = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
		oxmlIconSettings.InnerXml = sIconDetails;
		nodeScreenInfo.AppendChild(oxmlIconSettings);
	}
	//DDT
	string sDDTDetails = string.Empty;
	sDDTDetails = oDDTask.GetDDTDetails("1","HRMSEMPIN","empinauempin","empinauthmaemprwrd");
	if(!string.IsNullOrEmpty(sDDTDetails))
	{
		XmlElement oxmlDDTSettings = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
		oxmlDDTSettings.InnerXml = sDDTDetails;
		nodeScreenInfo.AppendChild(oxmlDDTSettings);
	}
}
catch(Exception)
{
}
return;  
}
else
{
throw new Exception("Invalid TabName");
}
}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +"\")","ILBO0016",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// Appends a fresh ci element and the control state for the named task. Both the extension and the
/// dynamic-link handlers may then add data to ci, since both run when both tables are loaded.
/// </summary>
public void GetTaskData(string sTabName, string sTaskName,XmlNode nodeScreenInfo)
{
			string _sControlID=string.Empty;
			XmlDocument dtiInfo = new XmlDocument();
			try
			{
				ISessionManager mSession	=	(ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				IContext ctx = mSession.GetContextObject();
				XmlDocument mXmlUpdStr= nodeScreenInfo.OwnerDocument;
				XmlElement ci = mXmlUpdStr.CreateElement("ci");
				nodeScreenInfo.AppendChild(ci);		
				ctrlState.UpdateTaskDataState("empinauthmaemprwrd",sTabName,sTaskName,"USER",ref nodeScreenInfo);
				if(sTabName == string.Empty)
				{				
				    if(bCE) {oCE.GetTaskData(this,sTabName,sTaskName,ci);}
				    if(bLink) {oDlink.GetTaskData(this,sTabName,sTaskName,ci);}
				}
				else
				{
					// The ci element and task state are already appended when this throws.
					throw new Exception("Invalid TabName");
				}
			}
			catch(Exception e)
			{FillMessageObject("empinauthmaemprwrd : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",e.Message);throw new Exception(e.Message, e);}
}
/// <summary>
/// The main tab maps to one fixed page name, and any other tab throws.
/// </summary>
public string  GetDisplayURL(string sTabName)
{
try
{
if(sTabName == string.Empty)
{
return "empinauempin_empinauthmaemprwrd.htm";
}
else
{
throw new Exception("Invalid TabName");
}
}
catch(Exception e)
{FillMessageObject("empinauthmaemprwrd : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",e.Message);throw new Exception(e.Message, e);}
}
#region Service Methods
/// <summary>
/// Runs the one service this screen knows. It binds each segment's parameters to controls or grid
/// columns, executes, and on success passes the output and the state field to
/// ctrlState.ProcessState.
/// </summary>
private bool ExecuteService(string sServiceName)
{
string sOutMTD = null;
bool bflag =true;
try
{
ISessionManager smgr	=	(ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
IServiceExecutor srvexe	=	smgr.GetServiceExecutor();
// The service name is compared in lower case, so the match ignores case. Any other name throws
// "Invalid Service".
if(sServiceName.ToLower()=="ei_sau8_srv_fews")
{
srvexe.SetExecutionContext("hrmsempin","ei_sau8_srv_fews","empinauempin","empinauthmaemprwrd");
/* ROW SEGMENT : empin_wfmypage_s_seg*/
srvexe.SetSegmentContext("empin_wfmypage_s_seg","2",false,FlowAttribute.flowOut,false);
// Each SetServiceDataSource attaches to the segment set by the SetSegmentContext call above it.
srvexe.SetServiceDataSource("wfdockey",FlowAttribute.flowOut,"empinauthmaemprwrd", "hdnhdnwfdockey", "hdnhdnwfdockey",string.Empty);
srvexe.SetServiceDataSource("wforgunit",FlowAttribute.flowOut,"empinauthmaemprwrd", "hdnhdnwforgunit", "hdnhdnwforgunit",string.Empty);
/* ROW SEGMENT : gd1_msre*/
srvexe.SetSegmentContext("gd1_msre","2",true,FlowAttribute.flowInOut,false);
// Grid columns 1 to 8 are bound in both directions. This grid segment is the only one whose third
// argument is true.
srvexe.SetServiceDataSource("hrassgnno1",FlowAttribute.flowInOut,"empinauthmaemprwrd", "mlemployeedetails", "3",string.Empty);
srvexe.SetServiceDataSource("hrdeptshdesc3",FlowAttribute.flowInOut,"empinauthmaemprwrd", "mlemployeedetails", "5",string.Empty);
srvexe.SetServiceDataSource("hrempcode",FlowAttribute.flowInOut,"empinauthmaemprwrd", "mlemployeedetails", "1",string.Empty);
srvexe.SetServiceDataSource("hremployeename",FlowAttribute.flowInOut,"empinauthmaemprwrd", "mlemployeedetails", "2",string.Empty);
srvexe.SetServiceDataSource("hrempunit1",FlowAttribute.flowInOut,"empinauthmaemprwrd", "mlemployeedetails", "7",string.Empty);
srvexe.SetServiceDataSource("hrjobtitle1",FlowAttribute.flowInOut,"empinauthmaemprwrd", "mlemployeedetails", "6",string.Empty);
srvexe.SetServiceDataSource("hrpositiontitle1",FlowAttribute.flowInOut,"empinauthmaemprwrd", "mlemployeedetails", "4",string.Empty);
srvexe.SetServiceDataSource("hrtrgreqstatus1",FlowAttribute.flowInOut,"empinauthmaemprwrd", "mlemployeedetails", "8",string.Empty);
/* ROW SEGMENT : hsg*/
srvexe.SetSegmentContext("hsg","2",false,FlowAttribute.flowOut,false);
// The header outputs fill the read-only labels and some hidden fields. For example, hrnoofreq
// fills the record-count label, while hrnoofreq1 fills hdnhdnreqno.
srvexe.SetServiceDataSource("hrauthorizer",FlowAttribute.flowOut,"empinauthmaemprwrd", "cilbosupname", "cilbosupname",string.Empty);
srvexe.SetServiceDataSource("hrauthorizerc",FlowAttribute.flowOut,"empinauthmaemprwrd", "cilbosupcode", "cilbosupcode",string.Empty);
srvexe.SetServiceDataSource("hrdateformat",FlowAttribute.flowOut,"empinauthmaemprwrd", "cilbodateformat", "cilbodateformat",string.Empty);
srvexe.SetServiceDataSource("hrempinfo",FlowAttribute.flowOut,"empinauthmaemprwrd", "hdnreqarea", "hdnreqarea",string.Empty);
srvexe.SetServiceDataSource("hrhdnouid",FlowAttribute.flowOut,"empinauthmaemprwrd", "hdnouid", "hdnouid",string.Empty);
srvexe.SetServiceDataSource("hrnoofreq",FlowAttribute.flowOut,"empinauthmaemprwrd", "cilbonoofrecords", "cilbonoofrecords",string.Empty);
srvexe.SetServiceDataSource("hrnoofreq1",FlowAttribute.flowOut,"empinauthmaemprwrd", "hdnhdnreqno", "hdnhdnreqno",string.Empty);
srvexe.SetServiceDataSource("hrrewdetdesc",FlowAttribute.flowOut,"empinauthmaemprwrd", "cilboemploymentinformation", "cilboemploymentinformation",string.Empty);
srvexe.SetServiceDataSource("hrtimefmt",FlowAttribute.flowOut,"empinauthmaemprwrd", "cilbotimeformat", "cilbotimeformat",string.Empty);
/* ROW SEGMENT : levwhdrs0*/
srvexe.SetServiceDataSource("wfdockey",FlowAttribute.flowIn,"empinauthmaemprwrd", "hdnhdnwfdockey", "hdnhdnwfdockey",string.Empty);
srvexe.SetServiceDataSource("wforgunit",FlowAttribute.flowIn,"empinauthmaemprwrd", "hdnhdnwforgunit", "hdnhdnwforgunit",string.Empty);
/* ROW SEGMENT : le__hdrseg*/
srvexe.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.flowOut,false);
srvexe.SetServiceDataSource("itk_date_01",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_date_01", "itk_date_01",string.Empty);
srvexe.SetServiceDataSource("itk_date_02",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_date_02", "itk_date_02",string.Empty);
srvexe.SetServiceDataSource("itk_datetime_01",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_datetime_01", "itk_datetime_01",string.Empty);
srvexe.SetServiceDataSource("itk_datetime_02",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_datetime_02", "itk_datetime_02",string.Empty);
srvexe.SetServiceDataSource("itk_longtext_01",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_longtext_01", "itk_longtext_01",string.Empty);
// The precision keys ITKPR_1 to ITKPR_4 line up with the SCT_ITKPR_n_PRECISION context values that
// AddViewInfo uses for the same fields.
srvexe.SetServiceDataSource("itk_numeric_01",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_numeric_01", "itk_numeric_01","ITKPR_1");
srvexe.SetServiceDataSource("itk_numeric_02",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_numeric_02", "itk_numeric_02","ITKPR_2");
srvexe.SetServiceDataSource("itk_numeric_03",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_numeric_03", "itk_numeric_03","ITKPR_3");
srvexe.SetServiceDataSource("itk_numeric_04",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_numeric_04", "itk_numeric_04","ITKPR_4");
srvexe.SetServiceDataSource("itk_text_01",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_text_01", "itk_text_01",string.Empty);
srvexe.SetServiceDataSource("itk_text_02",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_text_02", "itk_text_02",string.Empty);
srvexe.SetServiceDataSource("itk_text_03",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_text_03", "itk_text_03",string.Empty);
srvexe.SetServiceDataSource("itk_text_04",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_text_04", "itk_text_04",string.Empty);
srvexe.SetServiceDataSource("itk_text_05",FlowAttribute.flowOut,"empinauthmaemprwrd", "itk_text_05", "itk_text_05",string.Empty);
/* ROW SEGMENT : plf_state_segment*/
srvexe.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.flowOut,false);
// The state field is filled by the service and read just below, so its binding must stay in place
// for ProcessState to get a value.
srvexe.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.flowOut,"empinauthmaemprwrd", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol",string.Empty);
	bflag=srvexe.ExecuteService();
    	// The output is fetched right after execution, so ProcessState sees the output of this
    	// call.
    	sOutMTD=srvexe.GetLastOutMTD();
if(bflag)
{
// State is processed only on success, tagged with the service name and task tskstdscreeninit. On
// failure, false goes back to PreProcess3 unprocessed.
ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmaemprwrd",sOutMTD,sServiceName,"tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
}
	return bflag;
}
else
{
	throw new Exception("Invalid Service");
}
}
catch(Exception e)
{
// The logged label names the service, and the rethrown exception wraps the original as its inner
// exception.
FillMessageObject("empinauthmaemprwrd : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019",e.Message);throw new Exception(e.Message, e);}
}
#endregion ServiceMethods

/// <summary>
/// Registers the Exception into the Message Object.
/// </summary>
/// <param name="sMethod">Name of the Method raised the Exception.</param>
/// <param name="sErrNumber">Error Code</param>
/// <param name="sErrMessage">Error Message</param>
private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
{
// Adds the error code, message and method label to the session's message object. Any failure while
// logging is swallowed, so the caller's own rethrow or return still happens.
try
{
	ISessionManager mSession	=	(ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
	IMessage mMessageObject = mSession.GetMessageObject();
	mMessageObject.AddMessage(sErrNumber,sErrMessage,sMethod,"","5");
}
catch(Exception)
{}
}

}

}
