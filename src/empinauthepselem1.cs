/*
 * Backs one screen of a web UI: it holds the screen's controls as fields, fills them from posted
 * XML, runs back-end services against them, and renders them back into XML for the page. The
 * hosting runtime builds an instance and then calls its interface methods per request. PreProcess1
 * pulls inbound link data, PreProcess2 and PreProcess3 each run one service, UpdateScreenData
 * loads posted values, PerformTask handles events, and GetScreenData or GetTaskData write the
 * response. Each method reaches shared session objects through the "SessionManager" entry of the
 * HTTP session, and keeps screen-local context in a hashtable, apart from three keys held in
 * controls. Errors are logged to the session message object with an ILBO error number and
 * rethrown, except in PerformTask, which reports them as a false result.
 */
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System;
using System.Web;
using System.Xml;
using System.Collections;
namespace empinauempin
{
	/// <summary>
	/// Serializable lets the instance be persisted with standard .NET serialization, so any field
	/// added later needs a serializable type or the NonSerialized attribute, or serializing the
	/// whole object fails.
	/// </summary>
	[Serializable]
	class empinauthepselem1 : IILBO,IContext
	{
		/// <summary>
		/// Used only by the report link task in PerformTask, where it fills the report id,
		/// parameter value and path that are then published to the report screen.
		/// </summary>
		Plf.Ui.Ramco.Utility.EzReport oReportCtrl;
		/// <summary>
		/// Shared state helper: PreProcess1 clears it, ExecuteService passes it the last outgoing
		/// result after a successful service, and GetScreenData and GetTaskData ask it to add
		/// task-data state to the response XML. Clear sets it to null, so those later calls need
		/// the field to be set again before they run.
		/// </summary>
		Plf.Ui.Ramco.Utility.ControlState ctrlState;
		/// <summary>
		/// Only used once, in the constructor, to run the customisation check against the session
		/// context for this screen.
		/// </summary>
		Plf.Ui.Ramco.Utility.CustomURL oCustomURL;
		/// <summary>
		/// Control-extension helper; bCE holds the result of InitializeCETable, and every data
		/// item, task and task-data call on oCE is skipped when bCE is false, except the icon
		/// lookup in GetScreenData.
		/// </summary>
		Plf.Ui.Ramco.Utility.ControlExtensions oCE;
		bool bCE;
		/// <summary>
		/// Dynamic-link helper; bLink holds the result of InitializeLinkData and gates its data
		/// item, task and task-data calls. GetScreenData checks the field for null instead of the
		/// flag, so it still asks for link tasks when bLink is false.
		/// </summary>
		Plf.Ui.Ramco.Utility.DynamicLink oDlink;
		bool bLink;
		/// <summary>
		/// These three controls store the ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU
		/// context values instead of the hashtable. They get a view in AddViewInfo but no
		/// SetIdentity call, and ResetControls does not clear them, so those context values survive
		/// a reset.
		/// </summary>
		private Edit m_conrvwrt_cctxt_component = new Edit();
		private Edit m_conrvwrt_cctxt_ou = new Edit();
		private Edit m_conrvwrt_lctxt_ou = new Edit();
		/// <summary>
		/// The report controls are addressed by view names with a "txt" prefix in GetControl and
		/// SetControlValue, while their identities in InitializeControls drop that prefix.
		/// </summary>
		private Edit m_contxtreportid = new Edit();
		private Edit m_contxtreportparamvalue = new Edit();
		private Edit m_contxtreportpath = new Edit();
		/// <summary>
		/// From here through cilbotimeformat the controls are multi-row columns; each description
		/// column has a matching count column (for example cilboawarddetails with
		/// cilbonoofawarddetails), and the link tasks and services send each pair together.
		/// </summary>
		private Edit m_concilboassgntermcond = new Edit();
		private Edit m_concilboassignmentcompetency = new Edit();
		private Edit m_concilboassignmentqualification = new Edit();
		private Edit m_concilboauthorizercode = new Edit();
		private Edit m_concilboauthorizername = new Edit();
		private Edit m_concilboawarddetails = new Edit();
		private Edit m_concilbodateformat = new Edit();
		/// <summary>
		/// A combo with two views: the visible "cilboemploymentunit" text and an integer
		/// "hcilboemploymentunit" value, and the services send that integer view as hrouinstance1.
		/// </summary>
		private Combo m_concilboemploymentunit = new Combo();
		private Edit m_concilbomembershipdetails = new Edit();
		private Edit m_concilbonoofassgncompy = new Edit();
		private Edit m_concilbonoofassgnqual = new Edit();
		private Edit m_concilbonoofawarddetails = new Edit();
		private Edit m_concilbonoofmembdet = new Edit();
		private Edit m_concilbonoofprimassgn = new Edit();
		private Edit m_concilbonoofrewarddetails = new Edit();
		private Edit m_concilbonoofsecoassgn = new Edit();
		private Edit m_concilbonooftermcond = new Edit();
		private Edit m_concilboprimaryassignment = new Edit();
		private Edit m_concilborewarddetails = new Edit();
		private Edit m_concilbosecodaryassignment = new Edit();
		private Edit m_concilbotimeformat = new Edit();
		private Edit m_condspemploymentinformation = new Edit();
		private Edit m_condspnoofrequest = new Edit();
		private Edit m_conhdndisp = new Edit();
		private Edit m_conhdndisp2 = new Edit();
		private Edit m_conhdndisp3 = new Edit();
		private Edit m_conhdndisp4 = new Edit();
		private Edit m_conhdndisp5 = new Edit();
		private Edit m_conhdndisp6 = new Edit();
		private Edit m_conhdndisp7 = new Edit();
		private Edit m_conhdndisp8 = new Edit();
		private Edit m_conhdndisp9 = new Edit();
		private Edit m_conhdnguid = new Edit();
		private Edit m_conhdnhdnreqno = new Edit();
		private Edit m_conhdnhdnrt_stcontrol = new Edit();
		private Edit m_conhdnouid = new Edit();
		private Edit m_conhdnreqarea = new Edit();
		private Edit m_conhdntextcontrol1 = new Edit();
		private Edit m_conhdntextcontrol2 = new Edit();
		private Edit m_conhdntimestamp = new Edit();
		/// <summary>
		/// The itk controls form the header segment sent to every service; the four numeric ones
		/// take their precision from session context in AddViewInfo.
		/// </summary>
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
		/// Holds the list of dynamic link tasks built in GetScreenData; its "itk_select_link_hv"
		/// view carries the key of the chosen task that the tskstdlink event runs.
		/// </summary>
		private Combo m_conitk_select_link = new Combo();
		private Edit m_conitk_text_01 = new Edit();
		private Edit m_conitk_text_02 = new Edit();
		private Edit m_conitk_text_03 = new Edit();
		private Edit m_conitk_text_04 = new Edit();
		private Edit m_conitk_text_05 = new Edit();
		/// <summary>
		/// Screen-local context store behind GetContextValue and SetContextValue for every key
		/// except the three kept in the rvwrt controls; a missing key reads back as null.
		/// </summary>
		private Hashtable htContextItems = new Hashtable();
		/// <summary>
		/// Given an identity, a view and a case in GetControl and UpdateScreenData, but it is not
		/// rendered by GetScreenData or GetTaskData.
		/// </summary>
		private Edit plfrt_glv_ctrlpublish = new Edit();
		/// <summary>
		/// Created with the instance and only asked in GetScreenData for data-driven task details
		/// to add to the response.
		/// </summary>
		Plf.Ui.Ramco.Utility.DataDrivenTask oDDTask = new Plf.Ui.Ramco.Utility.DataDrivenTask();
		#region | Initialization |
		/// <summary>
		/// The link data and control-extension table load before the try block, so their failures
		/// reach the caller unwrapped; the later steps are wrapped. htContextItems is already built
		/// by its field initializer, so the SetContextValue calls below can store values.
		/// </summary>
		public empinauthepselem1()
		{
			oDlink = new Plf.Ui.Ramco.Utility.DynamicLink();
			bLink = oDlink.InitializeLinkData("HRMSEMPIN","empinauempin","empinauthepselem1");
			oCE = new Plf.Ui.Ramco.Utility.ControlExtensions();
			bCE = oCE.InitializeCETable("HRMSEMPIN","empinauempin","empinauthepselem1", string.Empty);
			try
			{
   				
    			// ctrlState and oReportCtrl must exist before any task or render method runs,
    			// since PerformTask, ExecuteService and the Get*Data methods use them without
    			// checking for null.
    			ctrlState = new Plf.Ui.Ramco.Utility.ControlState();
    			oReportCtrl = new Plf.Ui.Ramco.Utility.EzReport();
    			// These six names describe this screen and go into the local hashtable, not the
    			// session context, because none of them is one of the three keys that
    			// SetContextValue routes to controls.
    			SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
    			SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");
    			SetContextValue("ICT_ACTIVITYNAME","empinauempin");
    			SetContextValue("ICT_ACTIVITYDESCRIPTION","Authorize Employment Information");
    			SetContextValue("ICT_ILBOCODE","empinauthepselem1");
    			SetContextValue("ICT_ILBODESCRIPTION","Select Employment Information to Authorize");
                ISessionManager objSessionManager;
			    // Needs a live HTTP request with a session holding the manager; outside one,
			    // HttpContext.Current is null and the constructor throws.
			    objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
			    IContext objContext = objSessionManager.GetContextObject();
			    oCustomURL = new Plf.Ui.Ramco.Utility.CustomURL();
			    oCustomURL.IsCustomised(ref objContext, "HRMSEMPIN","empinauempin","empinauthepselem1");
			    // Views are added before identities are set. Both calls change the same control
			    // objects, and InitializeControls runs again from ResetControls without
			    // AddViewInfo, so the views must stay in place across a reset.
			    AddViewInfo();
    		    InitializeControls();
			}
			catch(System.Exception e)
			{
				// Rethrows with the same message and keeps the original exception as inner, so the
				// caller still has the stack trace.
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Clears and drops the control-state and dynamic-link helpers. After this call,
		/// PreProcess1 skips ctrlState, but ExecuteService, GetScreenData and GetTaskData would
		/// fail on the null field, so call Clear only when the screen is finished.
		/// </summary>
		public void Clear()
		{
		    if(ctrlState != null) { ctrlState.Clear(); ctrlState=null;}
		    if( oDlink != null) {oDlink.Clear(); oDlink=null;}
		}
		/// <summary>
		/// Binds each control object to its identity and control type. The cilbo columns and the
		/// two combos are multi-row types, itk_longtext_01 and itk_text_01 are Text, and the rest
		/// are Edit. The rvwrt context controls get no identity here.
		/// </summary>
		private void InitializeControls()
		{
			try
			{
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish",ControlType.Edit);
				m_contxtreportid.SetIdentity("reportid",ControlType.Edit);
				m_contxtreportparamvalue.SetIdentity("reportparamvalue",ControlType.Edit);
				m_contxtreportpath.SetIdentity("reportpath",ControlType.Edit);
				m_concilboassgntermcond.SetIdentity("cilboassgntermcond",ControlType.MultiRowEdit);
				m_concilboassignmentcompetency.SetIdentity("cilboassignmentcompetency",ControlType.MultiRowEdit);
				m_concilboassignmentqualification.SetIdentity("cilboassignmentqualification",ControlType.MultiRowEdit);
				m_concilboauthorizercode.SetIdentity("cilboauthorizercode",ControlType.MultiRowEdit);
				m_concilboauthorizername.SetIdentity("cilboauthorizername",ControlType.MultiRowEdit);
				m_concilboawarddetails.SetIdentity("cilboawarddetails",ControlType.MultiRowEdit);
				m_concilbodateformat.SetIdentity("cilbodateformat",ControlType.MultiRowEdit);
				m_concilboemploymentunit.SetIdentity("cilboemploymentunit",ControlType.MultiRowCombo);
				m_concilbomembershipdetails.SetIdentity("cilbomembershipdetails",ControlType.MultiRowEdit);
				m_concilbonoofassgncompy.SetIdentity("cilbonoofassgncompy",ControlType.MultiRowEdit);
				m_concilbonoofassgnqual.SetIdentity("cilbonoofassgnqual",ControlType.MultiRowEdit);
				m_concilbonoofawarddetails.SetIdentity("cilbonoofawarddetails",ControlType.MultiRowEdit);
				m_concilbonoofmembdet.SetIdentity("cilbonoofmembdet",ControlType.MultiRowEdit);
				m_concilbonoofprimassgn.SetIdentity("cilbonoofprimassgn",ControlType.MultiRowEdit);
				m_concilbonoofrewarddetails.SetIdentity("cilbonoofrewarddetails",ControlType.MultiRowEdit);
				m_concilbonoofsecoassgn.SetIdentity("cilbonoofsecoassgn",ControlType.MultiRowEdit);
				m_concilbonooftermcond.SetIdentity("cilbonooftermcond",ControlType.MultiRowEdit);
				m_concilboprimaryassignment.SetIdentity("cilboprimaryassignment",ControlType.MultiRowEdit);
				m_concilborewarddetails.SetIdentity("cilborewarddetails",ControlType.MultiRowEdit);
				m_concilbosecodaryassignment.SetIdentity("cilbosecodaryassignment",ControlType.MultiRowEdit);
				m_concilbotimeformat.SetIdentity("cilbotimeformat",ControlType.MultiRowEdit);
				m_condspemploymentinformation.SetIdentity("dspemploymentinformation",ControlType.Edit);
				m_condspnoofrequest.SetIdentity("dspnoofrequest",ControlType.Edit);
				m_conhdndisp.SetIdentity("hdndisp",ControlType.Edit);
				m_conhdndisp2.SetIdentity("hdndisp2",ControlType.Edit);
				m_conhdndisp3.SetIdentity("hdndisp3",ControlType.Edit);
				m_conhdndisp4.SetIdentity("hdndisp4",ControlType.Edit);
				m_conhdndisp5.SetIdentity("hdndisp5",ControlType.Edit);
				m_conhdndisp6.SetIdentity("hdndisp6",ControlType.Edit);
				m_conhdndisp7.SetIdentity("hdndisp7",ControlType.Edit);
				m_conhdndisp8.SetIdentity("hdndisp8",ControlType.Edit);
				m_conhdndisp9.SetIdentity("hdndisp9",ControlType.Edit);
				m_conhdnguid.SetIdentity("hdnguid",ControlType.Edit);
				m_conhdnhdnreqno.SetIdentity("hdnhdnreqno",ControlType.Edit);
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol",ControlType.Edit);
				m_conhdnouid.SetIdentity("hdnouid",ControlType.Edit);
				m_conhdnreqarea.SetIdentity("hdnreqarea",ControlType.Edit);
				m_conhdntextcontrol1.SetIdentity("hdntextcontrol1",ControlType.Edit);
				m_conhdntextcontrol2.SetIdentity("hdntextcontrol2",ControlType.Edit);
				m_conhdntimestamp.SetIdentity("hdntimestamp",ControlType.Edit);
				m_conitk_date_01.SetIdentity("itk_date_01",ControlType.Edit);
				m_conitk_date_02.SetIdentity("itk_date_02",ControlType.Edit);
				m_conitk_datetime_01.SetIdentity("itk_datetime_01",ControlType.Edit);
				m_conitk_datetime_02.SetIdentity("itk_datetime_02",ControlType.Edit);
				m_conitk_longtext_01.SetIdentity("itk_longtext_01",ControlType.Text);
				m_conitk_numeric_01.SetIdentity("itk_numeric_01",ControlType.Edit);
				m_conitk_numeric_02.SetIdentity("itk_numeric_02",ControlType.Edit);
				m_conitk_numeric_03.SetIdentity("itk_numeric_03",ControlType.Edit);
				m_conitk_numeric_04.SetIdentity("itk_numeric_04",ControlType.Edit);
				m_conitk_select_link.SetIdentity("itk_select_link",ControlType.MultiRowCombo);
				m_conitk_text_01.SetIdentity("itk_text_01",ControlType.Text);
				m_conitk_text_02.SetIdentity("itk_text_02",ControlType.Edit);
				m_conitk_text_03.SetIdentity("itk_text_03",ControlType.Edit);
				m_conitk_text_04.SetIdentity("itk_text_04",ControlType.Edit);
				m_conitk_text_05.SetIdentity("itk_text_05",ControlType.Edit);
			}
			catch(System.Exception e)
			{
				// Each method logs under its own ILBO number (0001 here) with the method name,
				// then rethrows, so one failure can leave a message entry from each wrapping
				// method it passes through.
				FillMessageObject("empinauthepselem1 : InitializeControls()","ILBO0001",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Clears every control except the three rvwrt context controls, then runs
		/// InitializeControls so each control gets its identity and type again; the views from
		/// AddViewInfo are not re-added.
		/// </summary>
		public void ResetControls()
		{
			try
			{
				m_contxtreportid.Clear();
				m_contxtreportparamvalue.Clear();
				m_contxtreportpath.Clear();
				m_concilboassgntermcond.Clear();
				m_concilboassignmentcompetency.Clear();
				m_concilboassignmentqualification.Clear();
				m_concilboauthorizercode.Clear();
				m_concilboauthorizername.Clear();
				m_concilboawarddetails.Clear();
				m_concilbodateformat.Clear();
				m_concilboemploymentunit.Clear();
				m_concilbomembershipdetails.Clear();
				m_concilbonoofassgncompy.Clear();
				m_concilbonoofassgnqual.Clear();
				m_concilbonoofawarddetails.Clear();
				m_concilbonoofmembdet.Clear();
				m_concilbonoofprimassgn.Clear();
				m_concilbonoofrewarddetails.Clear();
				m_concilbonoofsecoassgn.Clear();
				m_concilbonooftermcond.Clear();
				m_concilboprimaryassignment.Clear();
				m_concilborewarddetails.Clear();
				m_concilbosecodaryassignment.Clear();
				m_concilbotimeformat.Clear();
				m_condspemploymentinformation.Clear();
				m_condspnoofrequest.Clear();
				m_conhdndisp.Clear();
				m_conhdndisp2.Clear();
				m_conhdndisp3.Clear();
				m_conhdndisp4.Clear();
				m_conhdndisp5.Clear();
				m_conhdndisp6.Clear();
				m_conhdndisp7.Clear();
				m_conhdndisp8.Clear();
				m_conhdndisp9.Clear();
				m_conhdnguid.Clear();
				m_conhdnhdnreqno.Clear();
				m_conhdnhdnrt_stcontrol.Clear();
				m_conhdnouid.Clear();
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
				plfrt_glv_ctrlpublish.Clear();
				InitializeControls();
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : ResetControls()","ILBO0002",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Declares the views each control exposes, with a view name, a flag, a data type and two
		/// further strings. The flag is false only for the report views, the integer combo value
		/// view, the link key view, the three context views and the publish view. The last argument
		/// is empty except for the numeric controls.
		/// </summary>
		private void AddViewInfo()
		{
			try
			{
		    // The session context is read once here, only to supply the numeric precisions below.
		    ISessionManager objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
		    IContext objContext = objSessionManager.GetContextObject();
				m_contxtreportid.AddView("txtreportid",false,"char",string.Empty,string.Empty);
				m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char",string.Empty,string.Empty);
				m_contxtreportpath.AddView("txtreportpath",false,"char",string.Empty,string.Empty);
				m_concilboassgntermcond.AddView("cilboassgntermcond",true,"char",string.Empty,string.Empty);
				m_concilboassignmentcompetency.AddView("cilboassignmentcompetency",true,"char",string.Empty,string.Empty);
				m_concilboassignmentqualification.AddView("cilboassignmentqualification",true,"char",string.Empty,string.Empty);
				m_concilboauthorizercode.AddView("cilboauthorizercode",true,"char",string.Empty,string.Empty);
				m_concilboauthorizername.AddView("cilboauthorizername",true,"char",string.Empty,string.Empty);
				m_concilboawarddetails.AddView("cilboawarddetails",true,"char",string.Empty,string.Empty);
				m_concilbodateformat.AddView("cilbodateformat",true,"char",string.Empty,string.Empty);
				m_concilboemploymentunit.AddView("cilboemploymentunit",true,"char",string.Empty,string.Empty);
				// The second view on the same combo holds an integer value beside the char
				// display; ExecuteService reads it as "hcilboemploymentunit" and sends it as
				// hrouinstance1.
				m_concilboemploymentunit.AddView("hcilboemploymentunit",false,"integer",string.Empty,string.Empty);
				m_concilbomembershipdetails.AddView("cilbomembershipdetails",true,"char",string.Empty,string.Empty);
				m_concilbonoofassgncompy.AddView("cilbonoofassgncompy",true,"integer",string.Empty,string.Empty);
				m_concilbonoofassgnqual.AddView("cilbonoofassgnqual",true,"integer",string.Empty,string.Empty);
				m_concilbonoofawarddetails.AddView("cilbonoofawarddetails",true,"integer",string.Empty,string.Empty);
				m_concilbonoofmembdet.AddView("cilbonoofmembdet",true,"integer",string.Empty,string.Empty);
				m_concilbonoofprimassgn.AddView("cilbonoofprimassgn",true,"integer",string.Empty,string.Empty);
				m_concilbonoofrewarddetails.AddView("cilbonoofrewarddetails",true,"integer",string.Empty,string.Empty);
				m_concilbonoofsecoassgn.AddView("cilbonoofsecoassgn",true,"integer",string.Empty,string.Empty);
				m_concilbonooftermcond.AddView("cilbonooftermcond",true,"integer",string.Empty,string.Empty);
				m_concilboprimaryassignment.AddView("cilboprimaryassignment",true,"char",string.Empty,string.Empty);
				m_concilborewarddetails.AddView("cilborewarddetails",true,"char",string.Empty,string.Empty);
				m_concilbosecodaryassignment.AddView("cilbosecodaryassignment",true,"char",string.Empty,string.Empty);
				m_concilbotimeformat.AddView("cilbotimeformat",true,"char",string.Empty,string.Empty);
				m_condspemploymentinformation.AddView("dspemploymentinformation",true,"char",string.Empty,string.Empty);
				m_condspnoofrequest.AddView("dspnoofrequest",true,"char",string.Empty,string.Empty);
				m_conhdndisp.AddView("hdndisp",true,"char",string.Empty,string.Empty);
				m_conhdndisp2.AddView("hdndisp2",true,"char",string.Empty,string.Empty);
				m_conhdndisp3.AddView("hdndisp3",true,"char",string.Empty,string.Empty);
				m_conhdndisp4.AddView("hdndisp4",true,"char",string.Empty,string.Empty);
				m_conhdndisp5.AddView("hdndisp5",true,"char",string.Empty,string.Empty);
				m_conhdndisp6.AddView("hdndisp6",true,"char",string.Empty,string.Empty);
				m_conhdndisp7.AddView("hdndisp7",true,"char",string.Empty,string.Empty);
				m_conhdndisp8.AddView("hdndisp8",true,"char",string.Empty,string.Empty);
				m_conhdndisp9.AddView("hdndisp9",true,"char",string.Empty,string.Empty);
				m_conhdnguid.AddView("hdnguid",true,"char",string.Empty,string.Empty);
				m_conhdnhdnreqno.AddView("hdnhdnreqno",true,"integer",string.Empty,string.Empty);
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char",string.Empty,string.Empty);
				m_conhdnouid.AddView("hdnouid",true,"integer",string.Empty,string.Empty);
				m_conhdnreqarea.AddView("hdnreqarea",true,"char",string.Empty,string.Empty);
				m_conhdntextcontrol1.AddView("hdntextcontrol1",true,"char",string.Empty,string.Empty);
				m_conhdntextcontrol2.AddView("hdntextcontrol2",true,"char",string.Empty,string.Empty);
				m_conhdntimestamp.AddView("hdntimestamp",true,"integer",string.Empty,string.Empty);
				m_conitk_date_01.AddView("itk_date_01",true,"date",string.Empty,string.Empty);
				m_conitk_date_02.AddView("itk_date_02",true,"date",string.Empty,string.Empty);
				m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time",string.Empty,string.Empty);
				m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time",string.Empty,string.Empty);
				m_conitk_longtext_01.AddView("itk_longtext_01",true,"char",string.Empty,string.Empty);
				// Each precision comes from a session context value cast to string; a missing key
				// passes null through, while a non-string value throws InvalidCastException and
				// the constructor fails through the ILBO0003 path.
				m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric",string.Empty,(( string)objContext.GetContextValue("SCT_ITKPR_1_PRECISION")));
				m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric",string.Empty,(( string)objContext.GetContextValue("SCT_ITKPR_2_PRECISION")));
				m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric",string.Empty,(( string)objContext.GetContextValue("SCT_ITKPR_3_PRECISION")));
				m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric",string.Empty,(( string)objContext.GetContextValue("SCT_ITKPR_4_PRECISION")));
				m_conitk_select_link.AddView("itk_select_link",true,"char",string.Empty,string.Empty);
				// The link combo's second view holds the task key that matches each display text;
				// GetScreenData fills both views with the same index.
				m_conitk_select_link.AddView("itk_select_link_hv",false,"char",string.Empty,string.Empty);
				m_conitk_text_01.AddView("itk_text_01",true,"char",string.Empty,string.Empty);
				m_conitk_text_02.AddView("itk_text_02",true,"char",string.Empty,string.Empty);
				m_conitk_text_03.AddView("itk_text_03",true,"char",string.Empty,string.Empty);
				m_conitk_text_04.AddView("itk_text_04",true,"char",string.Empty,string.Empty);
				m_conitk_text_05.AddView("itk_text_05",true,"char",string.Empty,string.Empty);
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char",string.Empty,string.Empty);
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char",string.Empty,string.Empty);
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char",string.Empty,string.Empty);
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char",string.Empty,string.Empty);
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : AddViewInfo()","ILBO0003",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		#endregion
		/// <summary>
		/// Finds a control by id after lowercasing it, so "HdnGuid" returns m_conhdnguid. The three
		/// report controls answer only to their "txt" view names, and the rvwrt context controls
		/// can be reached here even though UpdateScreenData rejects them. An unknown id throws
		/// "Invalid ControlID", which is logged as ILBO0004 and rethrown.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
				switch(sControlID.ToLower())
				{
				case "txtreportid":
					return m_contxtreportid;
				case "txtreportparamvalue":
					return m_contxtreportparamvalue;
				case "txtreportpath":
					return m_contxtreportpath;
				case "cilboassgntermcond":
					return m_concilboassgntermcond;
				case "cilboassignmentcompetency":
					return m_concilboassignmentcompetency;
				case "cilboassignmentqualification":
					return m_concilboassignmentqualification;
				case "cilboauthorizercode":
					return m_concilboauthorizercode;
				case "cilboauthorizername":
					return m_concilboauthorizername;
				case "cilboawarddetails":
					return m_concilboawarddetails;
				case "cilbodateformat":
					return m_concilbodateformat;
				case "cilboemploymentunit":
					return m_concilboemploymentunit;
				case "cilbomembershipdetails":
					return m_concilbomembershipdetails;
				case "cilbonoofassgncompy":
					return m_concilbonoofassgncompy;
				case "cilbonoofassgnqual":
					return m_concilbonoofassgnqual;
				case "cilbonoofawarddetails":
					return m_concilbonoofawarddetails;
				case "cilbonoofmembdet":
					return m_concilbonoofmembdet;
				case "cilbonoofprimassgn":
					return m_concilbonoofprimassgn;
				case "cilbonoofrewarddetails":
					return m_concilbonoofrewarddetails;
				case "cilbonoofsecoassgn":
					return m_concilbonoofsecoassgn;
				case "cilbonooftermcond":
					return m_concilbonooftermcond;
				case "cilboprimaryassignment":
					return m_concilboprimaryassignment;
				case "cilborewarddetails":
					return m_concilborewarddetails;
				case "cilbosecodaryassignment":
					return m_concilbosecodaryassignment;
				case "cilbotimeformat":
					return m_concilbotimeformat;
				case "dspemploymentinformation":
					return m_condspemploymentinformation;
				case "dspnoofrequest":
					return m_condspnoofrequest;
				case "hdndisp":
					return m_conhdndisp;
				case "hdndisp2":
					return m_conhdndisp2;
				case "hdndisp3":
					return m_conhdndisp3;
				case "hdndisp4":
					return m_conhdndisp4;
				case "hdndisp5":
					return m_conhdndisp5;
				case "hdndisp6":
					return m_conhdndisp6;
				case "hdndisp7":
					return m_conhdndisp7;
				case "hdndisp8":
					return m_conhdndisp8;
				case "hdndisp9":
					return m_conhdndisp9;
				case "hdnguid":
					return m_conhdnguid;
				case "hdnhdnreqno":
					return m_conhdnhdnreqno;
				case "hdnhdnrt_stcontrol":
					return m_conhdnhdnrt_stcontrol;
				case "hdnouid":
					return m_conhdnouid;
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
				case "plfrt_glv_ctrlpublish":
					return plfrt_glv_ctrlpublish;
				case "rvwrt_cctxt_component":
					return m_conrvwrt_cctxt_component;
				case "rvwrt_cctxt_ou":
					return m_conrvwrt_cctxt_ou;
				case "rvwrt_lctxt_ou":
					return m_conrvwrt_lctxt_ou;
				default:
					throw new System.Exception("Invalid ControlID");
				}
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Control extensions take precedence: when bCE is true the extension result is returned
		/// even if dynamic links are also active. With neither active, the result is an empty
		/// string.
		/// </summary>
		public string GetDataItem(string sLinkID,string sDataItemName, long nInstance)
		{
			try
			{
				if (bCE) { return oCE.GetCEDataItem(this,"empinauempin","empinauthepselem1",sLinkID, sDataItemName , nInstance); }
				if (bLink) { return oDlink.GetDynamicLinkDataItem(this,"empinauempin","empinauthepselem1",sLinkID, sDataItemName , nInstance); }
				return string.Empty;
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : GetDataItem(sLinkID = \""  + sLinkID  + "\", sDataItemName = \"" + sDataItemName +  "\", nInstance = " + nInstance +  ")","ILBO0005",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Follows the same precedence as GetDataItem, with zero instances when neither helper is
		/// active.
		/// </summary>
		public long GetDataItemInstances(string sLinkID,string sDataItemName)
		{
			try
			{
				if (bCE) { return oCE.GetCEDataItemIntstances(this,"empinauempin","empinauthepselem1",sLinkID, sDataItemName ); }
				if (bLink) { return oDlink.GetDynamicLinkDataItemIntstances(this,"empinauempin","empinauthepselem1",sLinkID, sDataItemName ); }
				return 0;
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : GetDataItemInstances(sLinkID = \""  + sLinkID  + "\", sDataItemName = \"" + sDataItemName +  "\")","ILBO0006",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Unlike the getters, both helpers run when both flags are true, so one value is written
		/// through each of them in turn.
		/// </summary>
		public void SetDataItem(string sLinkID,string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				if (bCE) { oCE.SetCEDataItem(this,"empinauempin","empinauthepselem1",sLinkID, sDataItemName , nInstance, sValue); }
				if (bLink) { oDlink.SetDynamicLinkDataItem(this,"empinauempin","empinauthepselem1",sLinkID, sDataItemName , nInstance, sValue); }
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : SetDataItem(sLinkID = \""  + sLinkID  + "\", sDataItemName = \"" + sDataItemName +  "\", nInstance = " +  nInstance + ", sValue = \"" + sValue +  "\")","ILBO0007",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Has no screen variables to offer and returns null for every name.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Runs the task for an event and returns whether it succeeded, with sTargetURL set when
		/// another screen is launched. Failures are logged as ILBO0009 and turned into false
		/// instead of being rethrown, so callers must check the result.
		/// </summary>
		public bool PerformTask(string sControlID,string sEventName, string sEventDetails, out string sTargetURL)
		{
			bool bFlag = false;
			string st="";
			string pval="";
			string rpath="";
			sTargetURL = string.Empty;
			long lHostID;
			bool bStatus = false;
			IDataBroker objDBroker;
			IScreenObjectLauncher objAppLauncher;
			IMessage objMessage;
			IReportManager objRptManager;
			IContext objContext;
			ISessionManager objSessionManager;
			try
			{
				// Clears the extension link id and dynamic event name left by an earlier task, so
				// tskstdlink and the helpers only see values set during this call.
				if(bCE) {SetContextValue("ICT_CONTROLEXT_LINKID",string.Empty);}
				if(bLink) {SetContextValue("ICT_DYNAMIC_EVENTNAME",string.Empty);}
				 lHostID = 0;
				 bStatus = false;
				objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				objDBroker = objSessionManager.GetDataBroker();
				objAppLauncher = objSessionManager.GetScreenObjectLauncher();
				objMessage = objSessionManager.GetMessageObject();
	            // The context object is cast to IReportManager; if it does not implement that
	            // interface, the InvalidCastException is caught and the whole task returns false.
	            objRptManager = (IReportManager)objSessionManager.GetContextObject();
				objContext = objSessionManager.GetContextObject();
				// Set before the switch, so an event name matching no case returns true with an
				// empty URL and no side effects.
				bFlag = true;
				switch(sEventName)
				{
					// Report link: it subscribes a link to the report screen, fills the three
					// report controls from the event details, publishes them as Out data, and
					// launches the screen. The report values have to be in the controls before the
					// SubscribeData calls name them.
					case "tskstdezreport":
	     				objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
	     				// SubscribeLink returns the host id that ties every SubscribeData call
	     				// below to this one link.
	     				lHostID = objDBroker.SubscribeLink("empinauempin","empinauthepselem1","ezreports","ezreports","12429");
						oReportCtrl.PopulateReportParameter(this,"HRMSEMPIN","empinauempin","empinauthepselem1",sEventDetails, ref st, ref pval, ref rpath);
				        m_contxtreportid.SetControlValue("txtreportid",st);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue",pval);
						m_contxtreportpath.SetControlValue("txtreportpath",rpath);
				        objDBroker.SubscribeData(lHostID, "reportid", FlowAttribute.Out , false, "empinauthepselem1", "txtreportid", "txtreportid");
						objDBroker.SubscribeData(lHostID, "reportparamvalue", FlowAttribute.Out , false, "empinauthepselem1", "txtreportparamvalue", "txtreportparamvalue");
						objDBroker.SubscribeData(lHostID, "reportpath", FlowAttribute.Out , false, "empinauthepselem1", "txtreportpath", "txtreportpath");
						sTargetURL=objAppLauncher.LaunchScreenObject("ezreports", "ezreports", "empinauempin", "empinauthepselem1", sControlID);
			     		bFlag=true;
					break;
					// Runs the ei_sau1_srv_uiws service in place; a failed service makes the task
					// return false without a target URL, and the session's last task type is set
					// to "UI" instead of "LINK".
					case "empinzaeinueou":
	     				objContext.SetContextValue("SCT_LASTTASK_TYPE","UI");
	     				 bStatus=ExecuteService("ei_sau1_srv_uiws");
	     				if(!bStatus) // If Service Fails then return
	     				{
				     		bFlag=false;
				     		break;
	     				}
			     		bFlag=true;
					break;
					// The seven detail links share one pattern: one description column is
					// published as "employmentinformation" and its count column as "noofrecords",
					// together with the same hidden id, text, timestamp and authorizer values.
					// This case pairs cilboawarddetails with cilbonoofawarddetails and opens
					// empinauthmaempawrd.
					case "empinzaeinlawd2":
	     				objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
	     				lHostID = objDBroker.SubscribeLink("empinauempin","empinauthepselem1","empinauempin","empinauthmaempawrd","1821");
				        objDBroker.SubscribeData(lHostID, "employmentinformation", FlowAttribute.Out , false, "empinauthepselem1", "cilboawarddetails", "cilboawarddetails");
						objDBroker.SubscribeData(lHostID, "hdnguid", FlowAttribute.Out , false, "empinauthepselem1", "hdnguid", "hdnguid");
						objDBroker.SubscribeData(lHostID, "hdnouid", FlowAttribute.Out , false, "empinauthepselem1", "hdnouid", "hdnouid");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol1", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol1", "hdntextcontrol1");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol2", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol2", "hdntextcontrol2");
						objDBroker.SubscribeData(lHostID, "hdntimestamp", FlowAttribute.Out , false, "empinauthepselem1", "hdntimestamp", "hdntimestamp");
						objDBroker.SubscribeData(lHostID, "noofrecords", FlowAttribute.Out , false, "empinauthepselem1", "cilbonoofawarddetails", "cilbonoofawarddetails");
						objDBroker.SubscribeData(lHostID, "supervisorcode", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizercode", "cilboauthorizercode");
						objDBroker.SubscribeData(lHostID, "supervisorname", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizername", "cilboauthorizername");
						sTargetURL=objAppLauncher.LaunchScreenObject("empinauempin","empinauthmaempawrd","empinauempin","empinauthepselem1", sControlID);
			     		bFlag=true;
					break;
					// Qualification link: it pairs cilboassignmentqualification with
					// cilbonoofassgnqual and opens empinauthmaempqual.
					case "empinzaeinleah2":
	     				objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
	     				lHostID = objDBroker.SubscribeLink("empinauempin","empinauthepselem1","empinauempin","empinauthmaempqual","1826");
				        objDBroker.SubscribeData(lHostID, "employmentinformation", FlowAttribute.Out , false, "empinauthepselem1", "cilboassignmentqualification", "cilboassignmentqualification");
						objDBroker.SubscribeData(lHostID, "hdnguid", FlowAttribute.Out , false, "empinauthepselem1", "hdnguid", "hdnguid");
						objDBroker.SubscribeData(lHostID, "hdnouid", FlowAttribute.Out , false, "empinauthepselem1", "hdnouid", "hdnouid");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol1", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol1", "hdntextcontrol1");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol2", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol2", "hdntextcontrol2");
						objDBroker.SubscribeData(lHostID, "hdntimestamp", FlowAttribute.Out , false, "empinauthepselem1", "hdntimestamp", "hdntimestamp");
						objDBroker.SubscribeData(lHostID, "noofrecords", FlowAttribute.Out , false, "empinauthepselem1", "cilbonoofassgnqual", "cilbonoofassgnqual");
						objDBroker.SubscribeData(lHostID, "supervisorcode", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizercode", "cilboauthorizercode");
						objDBroker.SubscribeData(lHostID, "supervisorname", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizername", "cilboauthorizername");
						sTargetURL=objAppLauncher.LaunchScreenObject("empinauempin","empinauthmaempqual","empinauempin","empinauthepselem1", sControlID);
			     		bFlag=true;
					break;
					// Competency link: it pairs cilboassignmentcompetency with cilbonoofassgncompy
					// and opens empinauthmaempcomp.
					case "empinzaeinlemc2":
	     				objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
	     				lHostID = objDBroker.SubscribeLink("empinauempin","empinauthepselem1","empinauempin","empinauthmaempcomp","1822");
				        objDBroker.SubscribeData(lHostID, "employmentinformation", FlowAttribute.Out , false, "empinauthepselem1", "cilboassignmentcompetency", "cilboassignmentcompetency");
						objDBroker.SubscribeData(lHostID, "hdnguid", FlowAttribute.Out , false, "empinauthepselem1", "hdnguid", "hdnguid");
						objDBroker.SubscribeData(lHostID, "hdnouid", FlowAttribute.Out , false, "empinauthepselem1", "hdnouid", "hdnouid");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol1", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol1", "hdntextcontrol1");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol2", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol2", "hdntextcontrol2");
						objDBroker.SubscribeData(lHostID, "hdntimestamp", FlowAttribute.Out , false, "empinauthepselem1", "hdntimestamp", "hdntimestamp");
						objDBroker.SubscribeData(lHostID, "noofrecords", FlowAttribute.Out , false, "empinauthepselem1", "cilbonoofassgncompy", "cilbonoofassgncompy");
						objDBroker.SubscribeData(lHostID, "supervisorcode", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizercode", "cilboauthorizercode");
						objDBroker.SubscribeData(lHostID, "supervisorname", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizername", "cilboauthorizername");
						sTargetURL=objAppLauncher.LaunchScreenObject("empinauempin","empinauthmaempcomp","empinauempin","empinauthepselem1", sControlID);
			     		bFlag=true;
					break;
					// Membership link: it pairs cilbomembershipdetails with cilbonoofmembdet and
					// opens empinauthmaempmmbr.
					case "empinzaeinlmom2":
	     				objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
	     				lHostID = objDBroker.SubscribeLink("empinauempin","empinauthepselem1","empinauempin","empinauthmaempmmbr","1824");
				        objDBroker.SubscribeData(lHostID, "employmentinformation", FlowAttribute.Out , false, "empinauthepselem1", "cilbomembershipdetails", "cilbomembershipdetails");
						objDBroker.SubscribeData(lHostID, "hdnguid", FlowAttribute.Out , false, "empinauthepselem1", "hdnguid", "hdnguid");
						objDBroker.SubscribeData(lHostID, "hdnouid", FlowAttribute.Out , false, "empinauthepselem1", "hdnouid", "hdnouid");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol1", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol1", "hdntextcontrol1");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol2", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol2", "hdntextcontrol2");
						objDBroker.SubscribeData(lHostID, "hdntimestamp", FlowAttribute.Out , false, "empinauthepselem1", "hdntimestamp", "hdntimestamp");
						objDBroker.SubscribeData(lHostID, "noofrecords", FlowAttribute.Out , false, "empinauthepselem1", "cilbonoofmembdet", "cilbonoofmembdet");
						objDBroker.SubscribeData(lHostID, "supervisorcode", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizercode", "cilboauthorizercode");
						objDBroker.SubscribeData(lHostID, "supervisorname", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizername", "cilboauthorizername");
						sTargetURL=objAppLauncher.LaunchScreenObject("empinauempin","empinauthmaempmmbr","empinauempin","empinauthepselem1", sControlID);
			     		bFlag=true;
					break;
					// Term and condition link: it pairs cilboassgntermcond with cilbonooftermcond
					// and opens empinauthmaemptrcd.
					case "empinzaeinlmtn2":
	     				objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
	     				lHostID = objDBroker.SubscribeLink("empinauempin","empinauthepselem1","empinauempin","empinauthmaemptrcd","1829");
				        objDBroker.SubscribeData(lHostID, "employmentinformation", FlowAttribute.Out , false, "empinauthepselem1", "cilboassgntermcond", "cilboassgntermcond");
						objDBroker.SubscribeData(lHostID, "hdnguid", FlowAttribute.Out , false, "empinauthepselem1", "hdnguid", "hdnguid");
						objDBroker.SubscribeData(lHostID, "hdnouid", FlowAttribute.Out , false, "empinauthepselem1", "hdnouid", "hdnouid");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol1", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol1", "hdntextcontrol1");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol2", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol2", "hdntextcontrol2");
						objDBroker.SubscribeData(lHostID, "hdntimestamp", FlowAttribute.Out , false, "empinauthepselem1", "hdntimestamp", "hdntimestamp");
						objDBroker.SubscribeData(lHostID, "noofrecords", FlowAttribute.Out , false, "empinauthepselem1", "cilbonooftermcond", "cilbonooftermcond");
						objDBroker.SubscribeData(lHostID, "supervisorcode", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizercode", "cilboauthorizercode");
						objDBroker.SubscribeData(lHostID, "supervisorname", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizername", "cilboauthorizername");
						sTargetURL=objAppLauncher.LaunchScreenObject("empinauempin","empinauthmaemptrcd","empinauempin","empinauthepselem1", sControlID);
			     		bFlag=true;
					break;
					// Primary assignment link: it pairs cilboprimaryassignment with
					// cilbonoofprimassgn and opens empinauthmaempin1.
					case "empinzaeinlpri2":
	     				objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
	     				lHostID = objDBroker.SubscribeLink("empinauempin","empinauthepselem1","empinauempin","empinauthmaempin1","1823");
				        objDBroker.SubscribeData(lHostID, "employmentinformation", FlowAttribute.Out , false, "empinauthepselem1", "cilboprimaryassignment", "cilboprimaryassignment");
						objDBroker.SubscribeData(lHostID, "hdnguid", FlowAttribute.Out , false, "empinauthepselem1", "hdnguid", "hdnguid");
						objDBroker.SubscribeData(lHostID, "hdnouid", FlowAttribute.Out , false, "empinauthepselem1", "hdnouid", "hdnouid");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol1", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol1", "hdntextcontrol1");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol2", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol2", "hdntextcontrol2");
						objDBroker.SubscribeData(lHostID, "hdntimestamp", FlowAttribute.Out , false, "empinauthepselem1", "hdntimestamp", "hdntimestamp");
						objDBroker.SubscribeData(lHostID, "noofrecords", FlowAttribute.Out , false, "empinauthepselem1", "cilbonoofprimassgn", "cilbonoofprimassgn");
						objDBroker.SubscribeData(lHostID, "supervisorcode", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizercode", "cilboauthorizercode");
						objDBroker.SubscribeData(lHostID, "supervisorname", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizername", "cilboauthorizername");
						sTargetURL=objAppLauncher.LaunchScreenObject("empinauempin","empinauthmaempin1","empinauempin","empinauthepselem1", sControlID);
			     		bFlag=true;
					break;
					// Reward link: it pairs cilborewarddetails with cilbonoofrewarddetails and
					// opens empinauthmaemprwrd.
					case "empinzaeinlrwd2":
	     				objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
	     				lHostID = objDBroker.SubscribeLink("empinauempin","empinauthepselem1","empinauempin","empinauthmaemprwrd","1827");
				        objDBroker.SubscribeData(lHostID, "employmentinformation", FlowAttribute.Out , false, "empinauthepselem1", "cilborewarddetails", "cilborewarddetails");
						objDBroker.SubscribeData(lHostID, "hdnguid", FlowAttribute.Out , false, "empinauthepselem1", "hdnguid", "hdnguid");
						objDBroker.SubscribeData(lHostID, "hdnouid", FlowAttribute.Out , false, "empinauthepselem1", "hdnouid", "hdnouid");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol1", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol1", "hdntextcontrol1");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol2", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol2", "hdntextcontrol2");
						objDBroker.SubscribeData(lHostID, "hdntimestamp", FlowAttribute.Out , false, "empinauthepselem1", "hdntimestamp", "hdntimestamp");
						objDBroker.SubscribeData(lHostID, "noofrecords", FlowAttribute.Out , false, "empinauthepselem1", "cilbonoofrewarddetails", "cilbonoofrewarddetails");
						objDBroker.SubscribeData(lHostID, "supervisorcode", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizercode", "cilboauthorizercode");
						objDBroker.SubscribeData(lHostID, "supervisorname", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizername", "cilboauthorizername");
						sTargetURL=objAppLauncher.LaunchScreenObject("empinauempin","empinauthmaemprwrd","empinauempin","empinauthepselem1", sControlID);
			     		bFlag=true;
					break;
					// Secondary assignment link: it pairs cilbosecodaryassignment with
					// cilbonoofsecoassgn and opens empinauthmaempseco.
					case "empinzaeinlsec2":
	     				objContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
	     				lHostID = objDBroker.SubscribeLink("empinauempin","empinauthepselem1","empinauempin","empinauthmaempseco","1828");
				        objDBroker.SubscribeData(lHostID, "employmentinformation", FlowAttribute.Out , false, "empinauthepselem1", "cilbosecodaryassignment", "cilbosecodaryassignment");
						objDBroker.SubscribeData(lHostID, "hdnguid", FlowAttribute.Out , false, "empinauthepselem1", "hdnguid", "hdnguid");
						objDBroker.SubscribeData(lHostID, "hdnouid", FlowAttribute.Out , false, "empinauthepselem1", "hdnouid", "hdnouid");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol1", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol1", "hdntextcontrol1");
						objDBroker.SubscribeData(lHostID, "hdntextcontrol2", FlowAttribute.Out , false, "empinauthepselem1", "hdntextcontrol2", "hdntextcontrol2");
						objDBroker.SubscribeData(lHostID, "hdntimestamp", FlowAttribute.Out , false, "empinauthepselem1", "hdntimestamp", "hdntimestamp");
						objDBroker.SubscribeData(lHostID, "noofrecords", FlowAttribute.Out , false, "empinauthepselem1", "cilbonoofsecoassgn", "cilbonoofsecoassgn");
						objDBroker.SubscribeData(lHostID, "supervisorcode", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizercode", "cilboauthorizercode");
						objDBroker.SubscribeData(lHostID, "supervisorname", FlowAttribute.Out , false, "empinauthepselem1", "cilboauthorizername", "cilboauthorizername");
						sTargetURL=objAppLauncher.LaunchScreenObject("empinauempin","empinauthmaempseco","empinauempin","empinauthepselem1", sControlID);
			     		bFlag=true;
					break;
					// When control extensions are off, the break leaves bFlag true and the URL
					// empty, so the event succeeds without doing anything; otherwise the extension
					// helper decides both the result and the URL.
					case "tskstdclink":
	     				sTargetURL=string.Empty;
			     		if(!bCE){break;}
			     		bFlag=oCE.ExecuteCETask(this,"empinauempin","empinauthepselem1",sControlID, sEventDetails , ref sTargetURL);
			     	    break;
					// The key of the chosen link comes from the combo's hidden-value view. It is
					// stored as ICT_DYNAMIC_EVENTNAME so helper calls made during the task can
					// read it, and then passed to the dynamic-link helper that returns the target
					// URL.
					case "tskstdlink":
	     				sTargetURL=string.Empty;
			     		if(!bLink){break;}
			     		SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
			     		bFlag=oDlink.ExecuteDynamicLinkTask("empinauempin","empinauthepselem1",sControlID,m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty , ref sTargetURL);
			     	    break;
				}
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName  + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",e.Message);
				bFlag=false;
			}
			return bFlag;
		}
		/// <summary>
		/// Loads posted control values. Only the empty tab name is accepted. Focus and scroll
		/// positions come from the fc, ihsp and ivsp attributes of the screen node, and those three
		/// attributes must be present. Each child of the node's first child names its control in
		/// attribute "n".
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
                ISessionManager objSessionManager;
                objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IContext objContext = objSessionManager.GetContextObject();
				string sSegmentTask = (string)objContext.GetContextValue("SCT_CURRENT_TASK");
				string sTabNameLC = sTabName.ToLower();
				if(sTabName == string.Empty)
				{
					SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value);
					SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value);
					SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value);
				}
				else
					throw new System.Exception("Invalid TabName");
				// Control data is read from the first child only, and the names below are matched
				// exactly as posted, with no lowercasing as in GetControl; the report and rvwrt
				// controls have no case, so posting them fails.
				XmlNode nodeList = nodeScreenInfo.ChildNodes[0];
				XmlNode nodeControl;
				for(int i=0;i < nodeList.ChildNodes.Count; i++)
				{
					nodeControl =  nodeList.ChildNodes[i];
					switch (nodeControl.Attributes["n"].Value)
					{
					case "cilboassgntermcond":
						m_concilboassgntermcond.UpdateControlData(nodeControl);
						break;
					case "cilboassignmentcompetency":
						m_concilboassignmentcompetency.UpdateControlData(nodeControl);
						break;
					case "cilboassignmentqualification":
						m_concilboassignmentqualification.UpdateControlData(nodeControl);
						break;
					case "cilboauthorizercode":
						m_concilboauthorizercode.UpdateControlData(nodeControl);
						break;
					case "cilboauthorizername":
						m_concilboauthorizername.UpdateControlData(nodeControl);
						break;
					case "cilboawarddetails":
						m_concilboawarddetails.UpdateControlData(nodeControl);
						break;
					case "cilbodateformat":
						m_concilbodateformat.UpdateControlData(nodeControl);
						break;
					case "cilboemploymentunit":
						m_concilboemploymentunit.UpdateControlData(nodeControl);
						break;
					case "cilbomembershipdetails":
						m_concilbomembershipdetails.UpdateControlData(nodeControl);
						break;
					case "cilbonoofassgncompy":
						m_concilbonoofassgncompy.UpdateControlData(nodeControl);
						break;
					case "cilbonoofassgnqual":
						m_concilbonoofassgnqual.UpdateControlData(nodeControl);
						break;
					case "cilbonoofawarddetails":
						m_concilbonoofawarddetails.UpdateControlData(nodeControl);
						break;
					case "cilbonoofmembdet":
						m_concilbonoofmembdet.UpdateControlData(nodeControl);
						break;
					case "cilbonoofprimassgn":
						m_concilbonoofprimassgn.UpdateControlData(nodeControl);
						break;
					case "cilbonoofrewarddetails":
						m_concilbonoofrewarddetails.UpdateControlData(nodeControl);
						break;
					case "cilbonoofsecoassgn":
						m_concilbonoofsecoassgn.UpdateControlData(nodeControl);
						break;
					case "cilbonooftermcond":
						m_concilbonooftermcond.UpdateControlData(nodeControl);
						break;
					case "cilboprimaryassignment":
						m_concilboprimaryassignment.UpdateControlData(nodeControl);
						break;
					case "cilborewarddetails":
						m_concilborewarddetails.UpdateControlData(nodeControl);
						break;
					case "cilbosecodaryassignment":
						m_concilbosecodaryassignment.UpdateControlData(nodeControl);
						break;
					case "cilbotimeformat":
						m_concilbotimeformat.UpdateControlData(nodeControl);
						break;
					case "dspemploymentinformation":
						m_condspemploymentinformation.UpdateControlData(nodeControl);
						break;
					case "dspnoofrequest":
						m_condspnoofrequest.UpdateControlData(nodeControl);
						break;
					case "hdndisp":
						m_conhdndisp.UpdateControlData(nodeControl);
						break;
					case "hdndisp2":
						m_conhdndisp2.UpdateControlData(nodeControl);
						break;
					case "hdndisp3":
						m_conhdndisp3.UpdateControlData(nodeControl);
						break;
					case "hdndisp4":
						m_conhdndisp4.UpdateControlData(nodeControl);
						break;
					case "hdndisp5":
						m_conhdndisp5.UpdateControlData(nodeControl);
						break;
					case "hdndisp6":
						m_conhdndisp6.UpdateControlData(nodeControl);
						break;
					case "hdndisp7":
						m_conhdndisp7.UpdateControlData(nodeControl);
						break;
					case "hdndisp8":
						m_conhdndisp8.UpdateControlData(nodeControl);
						break;
					case "hdndisp9":
						m_conhdndisp9.UpdateControlData(nodeControl);
						break;
					case "hdnguid":
						m_conhdnguid.UpdateControlData(nodeControl);
						break;
					case "hdnhdnreqno":
						m_conhdnhdnreqno.UpdateControlData(nodeControl);
						break;
					case "hdnhdnrt_stcontrol":
						m_conhdnhdnrt_stcontrol.UpdateControlData(nodeControl);
						break;
					case "hdnouid":
						m_conhdnouid.UpdateControlData(nodeControl);
						break;
					case "hdnreqarea":
						m_conhdnreqarea.UpdateControlData(nodeControl);
						break;
					case "hdntextcontrol1":
						m_conhdntextcontrol1.UpdateControlData(nodeControl);
						break;
					case "hdntextcontrol2":
						m_conhdntextcontrol2.UpdateControlData(nodeControl);
						break;
					case "hdntimestamp":
						m_conhdntimestamp.UpdateControlData(nodeControl);
						break;
					case "itk_date_01":
						m_conitk_date_01.UpdateControlData(nodeControl);
						break;
					case "itk_date_02":
						m_conitk_date_02.UpdateControlData(nodeControl);
						break;
					case "itk_datetime_01":
						m_conitk_datetime_01.UpdateControlData(nodeControl);
						break;
					case "itk_datetime_02":
						m_conitk_datetime_02.UpdateControlData(nodeControl);
						break;
					case "itk_longtext_01":
						m_conitk_longtext_01.UpdateControlData(nodeControl);
						break;
					case "itk_numeric_01":
						m_conitk_numeric_01.UpdateControlData(nodeControl);
						break;
					case "itk_numeric_02":
						m_conitk_numeric_02.UpdateControlData(nodeControl);
						break;
					case "itk_numeric_03":
						m_conitk_numeric_03.UpdateControlData(nodeControl);
						break;
					case "itk_numeric_04":
						m_conitk_numeric_04.UpdateControlData(nodeControl);
						break;
					case "itk_select_link":
						m_conitk_select_link.UpdateControlData(nodeControl);
						break;
					case "itk_text_01":
						m_conitk_text_01.UpdateControlData(nodeControl);
						break;
					case "itk_text_02":
						m_conitk_text_02.UpdateControlData(nodeControl);
						break;
					case "itk_text_03":
						m_conitk_text_03.UpdateControlData(nodeControl);
						break;
					case "itk_text_04":
						m_conitk_text_04.UpdateControlData(nodeControl);
						break;
					case "itk_text_05":
						m_conitk_text_05.UpdateControlData(nodeControl);
						break;
					case "plfrt_glv_ctrlpublish":
						plfrt_glv_ctrlpublish.UpdateControlData(nodeControl);
						break;
					default:
						// One unknown control name stops the loop, leaving the controls before it
						// updated and the rest untouched, before the error is logged as ILBO0010.
						throw new System.Exception("Invalid ControlID");
					}
				}
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Clears the previous control state, then pulls inbound data from a launching screen. A
		/// transfer failure is swallowed by the inner catch, so the method still returns true when
		/// no link data exists.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
		        if(ctrlState!= null) {ctrlState.Clear();}
				try
				{
					ISessionManager objSessionManager;
					IDataBroker objDBroker;
					objSessionManager=(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
					objDBroker=objSessionManager.GetDataBroker();
					objDBroker.Transfer(TransferDirection.In,"empinauempin","empinauthepselem1");
				}
				catch(System.Exception){}
				return(true);
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : PreProcess1()","ILBO0011",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Runs the ei_sau1_srv_in service and returns its success flag; a service that reports
		/// failure gives false, while an exception is logged as ILBO0012 and rethrown.
		/// </summary>
		public bool PreProcess2()
		{
			bool bFlag = false;
			try
			{
				ISessionManager objSessionManager;
				IDataBroker objDBroker;
				objSessionManager=(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				objDBroker=objSessionManager.GetDataBroker();
				bFlag=ExecuteService("ei_sau1_srv_in");
				return(bFlag);
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : PreProcess2()","ILBO0012",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Runs the ei_sau1_srv_fews service, whose inputs are the grid columns, the header items
		/// and the state control, and returns its success flag.
		/// </summary>
		public bool PreProcess3()
		{

			bool bFlag = false;
			try
			{
					bFlag=ExecuteService("ei_sau1_srv_fews");
					return(bFlag);
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : PreProcess3()","ILBO0013",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Three keys are read from their controls as strings, and every other key comes from the
		/// hashtable. For example "ICT_ACTIVE_TAB" never set returns null, while "ICT_PARENTOU"
		/// returns whatever the rvwrt_cctxt_ou control holds.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
            	if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
            	{
                 	return htContextItems[sContextName];
            	}
            	else if(sContextName == "ICT_PARENTCOMPONENT")
            	{
                 	return (string)m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
            	}
            	else if(sContextName == "ICT_PARENTOU")
            	{
                 	return (string)m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
            	}
            	else if(sContextName == "ICT_LAUNCHINGOU")
            	{
                 	return (string)m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
            	}
                return null;
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Routes each key the same way as GetContextValue. The Hashtable indexer adds or replaces,
		/// so setting a key twice keeps only the last value. For the three control-backed keys the
		/// value is cast to string, so a non-string value throws and is logged as ILBO0015.
		/// </summary>
		public void SetContextValue(string sContextName,object sContextValue)
		{
			try
			{
            	if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
            	{
                 	htContextItems[sContextName] = sContextValue;
            	}
            	else if(sContextName == "ICT_PARENTCOMPONENT")
            	{
                 	m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",(string)sContextValue);
            	}
            	else if(sContextName == "ICT_PARENTOU")
            	{
                 	m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",(string)sContextValue);
            	}
            	else if(sContextName == "ICT_LAUNCHINGOU")
            	{
                 	m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",(string)sContextValue);
            	}
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue +  ")","ILBO0015",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Writes the full screen response into nodeScreenInfo: an "ii" element with tab, help,
		/// focus and scroll attributes, optional dynamic link data, the "dti" and "ci" elements,
		/// the rendered controls, and extra layout, glossary, extension and data-driven task
		/// elements. Only the empty tab name is accepted.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
		    try
	        {
				XmlDocument xmldocParent = nodeScreenInfo.OwnerDocument;
				XmlDocument xmlDocument = new XmlDocument();
				XmlElement nodeTabInfo,nodeDataInfo;
				XmlElement nodeCtrlInfo;
				ISessionManager objSessionManager;
				IContext objContext;
				IAuthorizedInfo objAuthorizedInfo;
				objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				objContext = objSessionManager.GetContextObject();
				objAuthorizedInfo = objSessionManager.GetAuthorizedInfoObject();
				nodeTabInfo = xmldocParent.CreateElement("ii");
				nodeScreenInfo.AppendChild(nodeTabInfo);
				// dst is written as "0" and the session page status reset to "0" on every call,
				// before the tab check.
				nodeTabInfo.SetAttribute("dst","0");
				objContext.SetContextValue("SCT_SETPAGE_STATUS", ("0"));
				if(sTabName == string.Empty)
				{
					nodeTabInfo.SetAttribute("at",(string)GetContextValue("ICT_ACTIVE_TAB"));
					// The help flag is captured once: if the session's last task was HELP, a
					// parent screen is recorded, and no flag is stored yet, "HELP" is copied into
					// local context. Once "NOTHELP" has been stored, later calls never switch to
					// HELP.
					if(("HELP".Equals((string)objContext.GetContextValue("SCT_LASTTASK_TYPE"))) && GetContextValue("ICT_PARENTILBO") != null && (GetContextValue("ICT_HELPTASK_TYPE")==null) )
					{
						SetContextValue("ICT_HELPTASK_TYPE",objContext.GetContextValue("SCT_LASTTASK_TYPE"));
					}
					if(("HELP".Equals((string)GetContextValue("ICT_HELPTASK_TYPE"))))
					{
						nodeTabInfo.SetAttribute("ttype","HELP");
                        // For example, a screen opened from a parent by a help task first has
                        // ICT_HELPTASK_TYPE null, takes "HELP" from the session, writes
                        // ttype="HELP", and clears the session's last task type so the next screen
                        // does not see it.
                        objContext.SetContextValue("SCT_LASTTASK_TYPE",""); // Value set to "" to avoid incorrect identification of Last Launch task type in case of Selective Save
					}
					else
					{
						SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
						nodeTabInfo.SetAttribute("ttype","NOTHELP");
					}
					if(oDlink != null)
					{
						// Returns the link tasks as key-to-description pairs for the login
						// language; a missing SCT_LOGINLANGID makes ToString throw, and the error
						// is logged as ILBO0016.
						System.Collections.Hashtable sDLinkDes = oDlink.GetIlboTasks("HRMSEMPIN","empinauempin","empinauthepselem1", (objContext.GetContextValue("SCT_LOGINLANGID")).ToString(), string.Empty  );
						if(sDLinkDes != null )
						{
							if(sDLinkDes.Count > 0 )
							{
								// The key array has one extra slot and keys are copied from index
								// 1, so list items are numbered from 1. With two tasks the array
								// has length 3 and indexes 1 and 2 fill both combo views.
								// Hashtable key order is not defined, so the list order can differ
								// between runs.
								string[] s = new string[sDLinkDes.Count + 1];
								sDLinkDes.Keys.CopyTo(s, 1);
								int iLength = s.Length;
								for(int ind=1; ind < iLength  ; ind++)
								{
									m_conitk_select_link.AddListItem("itk_select_link_hv",ind,s[ind].ToString());
									m_conitk_select_link.AddListItem("itk_select_link",ind,sDLinkDes[s[ind]].ToString());
								}

							}
						}
						XmlNode sDLinkXmlInfo = oDlink.GetIlboTaskData("HRMSEMPIN","empinauempin","empinauthepselem1", (objContext.GetContextValue("SCT_LOGINLANGID")).ToString(), string.Empty  );
						if(sDLinkXmlInfo  != null)
						{
				    		XmlElement oDynamicLinkInfo= nodeScreenInfo.OwnerDocument.CreateElement("dlink");
				    		oDynamicLinkInfo.InnerXml = sDLinkXmlInfo.OuterXml;
				    		nodeScreenInfo.AppendChild(oDynamicLinkInfo);
						}
					}
				}
				nodeDataInfo = xmldocParent.CreateElement("dti");
				nodeScreenInfo.AppendChild(nodeDataInfo);
				nodeCtrlInfo = xmldocParent.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeCtrlInfo);
				// Adds the control-state data for the whole screen, with an empty task name,
				// before the controls are rendered.
				ctrlState.UpdateTaskDataState("empinauthepselem1", sTabName, string.Empty, "USER", ref nodeScreenInfo);
					string sTabNameLC = sTabName.ToLower();
					if(sTabName == string.Empty)
					{
						// The scroll positions are written out, then reset to "0", so a position
						// posted through UpdateScreenData is sent back once and later responses
						// start at the top.
						nodeTabInfo.SetAttribute("fc",(string)GetContextValue("ICT_FOCUSCONTROL"));
						nodeTabInfo.SetAttribute("ihsp",(string)GetContextValue("ICT_ILBOHSP"));
        				SetContextValue("ICT_ILBOHSP","0");
						nodeTabInfo.SetAttribute("ivsp",(string)GetContextValue("ICT_ILBOVSP"));
        				SetContextValue("ICT_ILBOVSP","0");
						// Only these controls are rendered. The report, display, hdndisp, rvwrt
						// and publish controls are left out, and the link combo comes last after
						// its list was filled above.
						m_concilboassgntermcond.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilboassignmentcompetency.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilboassignmentqualification.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilboauthorizercode.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilboauthorizername.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilboawarddetails.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilbodateformat.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilboemploymentunit.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilbomembershipdetails.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilbonoofassgncompy.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilbonoofassgnqual.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilbonoofawarddetails.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilbonoofmembdet.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilbonoofprimassgn.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilbonoofrewarddetails.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilbonoofsecoassgn.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilbonooftermcond.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilboprimaryassignment.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilborewarddetails.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilbosecodaryassignment.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_concilbotimeformat.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conhdnguid.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conhdnhdnreqno.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conhdnouid.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conhdnreqarea.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conhdntextcontrol1.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conhdntextcontrol2.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conhdntimestamp.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_date_01.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_date_02.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_datetime_01.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_datetime_02.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_longtext_01.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_numeric_01.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_numeric_02.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_numeric_03.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_numeric_04.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_text_01.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_text_02.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_text_03.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_text_04.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_text_05.RenderAsXML(RenderType.All, nodeCtrlInfo);
						m_conitk_select_link.RenderAsXML(RenderType.All,nodeCtrlInfo);
						// The layout, glossary, extension and data-driven task additions are
						// optional: any failure in them is swallowed, and the response keeps
						// whatever elements were added before the failure.
						try
						{
							string sst = string.Empty;
							Plf.Ui.Ramco.Utility.MLLaunchState objMLLaunchState = new Plf.Ui.Ramco.Utility.MLLaunchState();
							sst = objMLLaunchState.GetLaunchContent("HRMSEMPIN","empinauempin","empinauthepselem1",sTabName,null);
							objMLLaunchState.Clear();
							// An empty or null layout still produces an empty "st" element, while
							// the glossary, extension and data-driven task elements below are
							// added only when their content is not empty.
							if(string.IsNullOrEmpty(sst)) { sst = "";}
							XmlElement mlInfo= nodeScreenInfo.OwnerDocument.CreateElement("st");
							mlInfo.InnerXml = sst;
							nodeScreenInfo.AppendChild(mlInfo);
							string sGlossary = string.Empty;
							Plf.Ui.Ramco.Utility.Glossary objGlossary = new Plf.Ui.Ramco.Utility.Glossary();
							sGlossary = objGlossary.GetGlossaryContent("HRMSEMPIN","empinauempin","empinauthepselem1",sTabName,(string) objContext.GetContextValue("SCT_LOGINLANGID"), null);
							objGlossary.Clear();
							if(!string.IsNullOrEmpty(sGlossary))
							{
				    			XmlElement oGlossaryInfo= nodeScreenInfo.OwnerDocument.CreateElement("glossary");
				    			oGlossaryInfo.InnerXml = sGlossary;
				    			nodeScreenInfo.AppendChild(oGlossaryInfo);
							}
							string sCEIInfo = string.Empty;
							sCEIInfo = oCE.GetCEIconDetails("1","HRMSEMPIN","empinauempin","empinauthepselem1",string.Empty);
							if(!string.IsNullOrEmpty(sCEIInfo))
							{
				    			XmlElement oCEIInfo= nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
				    			oCEIInfo.InnerXml = sCEIInfo;
		    					nodeScreenInfo.AppendChild(oCEIInfo);
							}
							string sDDTInfo = string.Empty;
							sDDTInfo = oDDTask.GetDDTDetails("1","HRMSEMPIN","empinauempin","empinauthepselem1");
							if(!string.IsNullOrEmpty(sDDTInfo))
							{
				    			XmlElement oDDTInfo= nodeScreenInfo.OwnerDocument.CreateElement("ddt");
				    			oDDTInfo.InnerXml = sDDTInfo;
		    					nodeScreenInfo.AppendChild(oDDTInfo);
							}
						}
						catch (System.Exception) { }
					}
					else
						throw new System.Exception("Invalid TabName");
	        }
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Writes a partial response after a task. A "ci" element and the task's control state are
		/// always added. Only the lowercased task name empinzaeinueou renders controls, and any
		/// other name renders none from this screen, before the extension and link helpers add
		/// their own data.
		/// </summary>
		public void GetTaskData(string sTabName,string sTaskName, XmlNode nodeScreenInfo)
		{
            string sLinkID=string.Empty;
			XmlDocument xmlDocument = new XmlDocument();
			try
			{
		        ISessionManager objSessionManager;
		        IContext objContext;
				objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				objContext = objSessionManager.GetContextObject();
				XmlDocument parent = nodeScreenInfo.OwnerDocument;
				XmlElement nodeCtrlInfo = parent.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeCtrlInfo);
				ctrlState.UpdateTaskDataState("empinauthepselem1", sTabName, sTaskName, "USER", ref nodeScreenInfo);
					string sTabNameLC = sTabName.ToLower();
					if(sTabName == string.Empty)
					{
    					string sTaskNameLC = sTaskName.ToLower();
    					switch(sTaskNameLC)
    					{
    					case "empinzaeinueou":
							// This set differs from GetScreenData: it leaves out hdnguid, the two
							// text controls, hdntimestamp and the link combo, which that task does
							// not return.
							m_concilboassgntermcond.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilboassignmentcompetency.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilboassignmentqualification.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilboauthorizercode.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilboauthorizername.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilboawarddetails.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilbodateformat.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilboemploymentunit.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilbomembershipdetails.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilbonoofassgncompy.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilbonoofassgnqual.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilbonoofawarddetails.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilbonoofmembdet.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilbonoofprimassgn.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilbonoofrewarddetails.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilbonoofsecoassgn.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilbonooftermcond.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilboprimaryassignment.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilborewarddetails.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilbosecodaryassignment.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_concilbotimeformat.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conhdnhdnreqno.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conhdnouid.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conhdnreqarea.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_date_01.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_date_02.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_datetime_01.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_datetime_02.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_longtext_01.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_numeric_01.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_numeric_02.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_numeric_03.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_numeric_04.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_text_01.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_text_02.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_text_03.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_text_04.RenderAsXML(RenderType.All, nodeCtrlInfo);
							m_conitk_text_05.RenderAsXML(RenderType.All, nodeCtrlInfo);
							break;
						}
					}
					else
						throw new System.Exception("Invalid TabName");
					// Runs after the switch, so extension and link task data are added for every
					// task name, including names that rendered nothing above.
					if (bCE){oCE.GetTaskData(this,sTabName,sTaskName, nodeCtrlInfo);}
					if (bLink){oDlink.GetTaskData(this,sTabName,sTaskName, nodeCtrlInfo);}
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \""  + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml  + "\" )","ILBO0017",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// The only tab is the empty name; it maps to a fixed page, and any other name is logged as
		/// ILBO0018 and rethrown.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				string sTabNameLC = sTabName.ToLower();
				if(sTabName == string.Empty)
				{
					return("empinauempin_empinauthepselem1.htm");
				}
				else
					throw new System.Exception("Invalid TabName");
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Chooses the service by a case-insensitive name, so "EI_SAU1_SRV_IN" matches the second
		/// branch. Each branch sets the execution context, declares segments with the control views
		/// they carry, executes, and on success hands the last outgoing result to ctrlState. A
		/// failed service returns false, and an unknown name is logged as ILBO0019 and rethrown.
		/// </summary>
		private bool ExecuteService(string sServiceName)
		{
			string lastouttran=null;
			bool bProcessFlag = true;
			string sTaskname = null;
			try
			{
				ISessionManager objSessionManager;
				IServiceExecutor objServiceExecutor;
				objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				objServiceExecutor = objSessionManager.GetServiceExecutor();
				if(string.Compare(sServiceName.ToLower(),"ei_sau1_srv_fews") == 0)
				{
					sTaskname = "empinzaeinfetc9";
					objServiceExecutor.SetExecutionContext("hrmsempin","ei_sau1_srv_fews","empinauempin","empinauthepselem1");
					// Each SetSegmentContext call is followed by the data sources grouped under
					// it: the "hsg" segment takes the grid columns, authorizer, ids and formats as
					// In data, each source mapping a service item to a control and view.
					objServiceExecutor.SetSegmentContext("hsg","2",false,FlowAttribute.In,false);
					objServiceExecutor.SetServiceDataSource("hrassncompdesc",FlowAttribute.In,"empinauthepselem1","cilboassignmentcompetency", "cilboassignmentcompetency",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrassncompnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofassgncompy", "cilbonoofassgncompy",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrassnqualdesc",FlowAttribute.In,"empinauthepselem1","cilboassignmentqualification", "cilboassignmentqualification",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrassnqualnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofassgnqual", "cilbonoofassgnqual",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrastncondesc",FlowAttribute.In,"empinauthepselem1","cilboassgntermcond", "cilboassgntermcond",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrastnconnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonooftermcond", "cilbonooftermcond",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrauthorizer",FlowAttribute.In,"empinauthepselem1","cilboauthorizername", "cilboauthorizername",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrauthorizerc",FlowAttribute.In,"empinauthepselem1","cilboauthorizercode", "cilboauthorizercode",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrawddetdesc",FlowAttribute.In,"empinauthepselem1","cilboawarddetails", "cilboawarddetails",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrawddetnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofawarddetails", "cilbonoofawarddetails",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrdateformat",FlowAttribute.In,"empinauthepselem1","cilbodateformat", "cilbodateformat",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrmmbdetdesc",FlowAttribute.In,"empinauthepselem1","cilbomembershipdetails", "cilbomembershipdetails",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrmmbdetnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofmembdet", "cilbonoofmembdet",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrnoofrec",FlowAttribute.In,"empinauthepselem1","hdnhdnreqno", "hdnhdnreqno",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrouid",FlowAttribute.In,"empinauthepselem1","hdnouid", "hdnouid",string.Empty);
					// The service gets the integer value view of the combo, not its display text.
					objServiceExecutor.SetServiceDataSource("hrouinstance1",FlowAttribute.In,"empinauthepselem1","cilboemploymentunit", "hcilboemploymentunit",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrprimassndesc",FlowAttribute.In,"empinauthepselem1","cilboprimaryassignment", "cilboprimaryassignment",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrprimassnnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofprimassgn", "cilbonoofprimassgn",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrreqarea",FlowAttribute.In,"empinauthepselem1","hdnreqarea", "hdnreqarea",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrrewdetdesc",FlowAttribute.In,"empinauthepselem1","cilborewarddetails", "cilborewarddetails",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrrewdetnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofrewarddetails", "cilbonoofrewarddetails",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrsecoassndesc",FlowAttribute.In,"empinauthepselem1","cilbosecodaryassignment", "cilbosecodaryassignment",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrsecoassnnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofsecoassgn", "cilbonoofsecoassgn",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrtimefmt",FlowAttribute.In,"empinauthepselem1","cilbotimeformat", "cilbotimeformat",string.Empty);
					objServiceExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.In,false);
					objServiceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.In,"empinauthepselem1","itk_date_01", "itk_date_01",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.In,"empinauthepselem1","itk_date_02", "itk_date_02",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.In,"empinauthepselem1","itk_datetime_01", "itk_datetime_01",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.In,"empinauthepselem1","itk_datetime_02", "itk_datetime_02",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.In,"empinauthepselem1","itk_longtext_01", "itk_longtext_01",string.Empty);
					// The numeric items carry ITKPR_1 to ITKPR_4, the same suffixes as the
					// SCT_ITKPR_n_PRECISION context keys that set their precision in AddViewInfo.
					objServiceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.In,"empinauthepselem1","itk_numeric_01", "itk_numeric_01","ITKPR_1");
					objServiceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.In,"empinauthepselem1","itk_numeric_02", "itk_numeric_02","ITKPR_2");
					objServiceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.In,"empinauthepselem1","itk_numeric_03", "itk_numeric_03","ITKPR_3");
					objServiceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.In,"empinauthepselem1","itk_numeric_04", "itk_numeric_04","ITKPR_4");
					objServiceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.In,"empinauthepselem1","itk_text_01", "itk_text_01",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.In,"empinauthepselem1","itk_text_02", "itk_text_02",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.In,"empinauthepselem1","itk_text_03", "itk_text_03",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.In,"empinauthepselem1","itk_text_04", "itk_text_04",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.In,"empinauthepselem1","itk_text_05", "itk_text_05",string.Empty);
					// The state segment sends the current hdnhdnrt_stcontrol value; after the
					// service ProcessState reads the same control again together with the returned
					// result.
					objServiceExecutor.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.In,false);
					objServiceExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.In,"empinauthepselem1","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
					bProcessFlag = objServiceExecutor.ExecuteService();
					lastouttran = objServiceExecutor.GetLastOutMTD();
					if(bProcessFlag) 
					{
						// This branch and the ei_sau1_srv_in branch pass "tskstdscreeninit" as the
						// task to ProcessState, while the uiws branch passes its own task name.
						ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthepselem1",lastouttran,sServiceName, "tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					} 
					return(bProcessFlag);
				}
				else if(string.Compare(sServiceName.ToLower(),"ei_sau1_srv_in") == 0)
				{
					sTaskname = "empinzaeininit9";
					objServiceExecutor.SetExecutionContext("hrmsempin","ei_sau1_srv_in","empinauempin","empinauthepselem1");
					// Unlike the other services, this segment flows Both ways, so the employment
					// unit combo is sent and also refilled by the result: its display view from
					// hrempunit and its integer view from hrouinstance1.
					objServiceExecutor.SetSegmentContext("cbeu_cbsg","1",true,FlowAttribute.Both,true);
					objServiceExecutor.SetServiceDataSource("hrempunit",FlowAttribute.Both,"empinauthepselem1","cilboemploymentunit", "cilboemploymentunit",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrouinstance1",FlowAttribute.Both,"empinauthepselem1","cilboemploymentunit", "hcilboemploymentunit",string.Empty);
					objServiceExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.In,false);
					objServiceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.In,"empinauthepselem1","itk_date_01", "itk_date_01",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.In,"empinauthepselem1","itk_date_02", "itk_date_02",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.In,"empinauthepselem1","itk_datetime_01", "itk_datetime_01",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.In,"empinauthepselem1","itk_datetime_02", "itk_datetime_02",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.In,"empinauthepselem1","itk_longtext_01", "itk_longtext_01",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.In,"empinauthepselem1","itk_numeric_01", "itk_numeric_01","ITKPR_1");
					objServiceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.In,"empinauthepselem1","itk_numeric_02", "itk_numeric_02","ITKPR_2");
					objServiceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.In,"empinauthepselem1","itk_numeric_03", "itk_numeric_03","ITKPR_3");
					objServiceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.In,"empinauthepselem1","itk_numeric_04", "itk_numeric_04","ITKPR_4");
					objServiceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.In,"empinauthepselem1","itk_text_01", "itk_text_01",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.In,"empinauthepselem1","itk_text_02", "itk_text_02",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.In,"empinauthepselem1","itk_text_03", "itk_text_03",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.In,"empinauthepselem1","itk_text_04", "itk_text_04",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.In,"empinauthepselem1","itk_text_05", "itk_text_05",string.Empty);
					bProcessFlag = objServiceExecutor.ExecuteService();
					lastouttran = objServiceExecutor.GetLastOutMTD();
					if(bProcessFlag) 
					{
						ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthepselem1",lastouttran,sServiceName, "tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					} 
					return(bProcessFlag);
				}
				else if(string.Compare(sServiceName.ToLower(),"ei_sau1_srv_uiws") == 0)
				{
					// This branch sends the same inputs as the fews branch but records
					// empinzaeinueou as the task for state processing.
					sTaskname = "empinzaeinueou";
					objServiceExecutor.SetExecutionContext("hrmsempin","ei_sau1_srv_uiws","empinauempin","empinauthepselem1");
					objServiceExecutor.SetSegmentContext("hsg","2",false,FlowAttribute.In,false);
					objServiceExecutor.SetServiceDataSource("hrassncompdesc",FlowAttribute.In,"empinauthepselem1","cilboassignmentcompetency", "cilboassignmentcompetency",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrassncompnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofassgncompy", "cilbonoofassgncompy",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrassnqualdesc",FlowAttribute.In,"empinauthepselem1","cilboassignmentqualification", "cilboassignmentqualification",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrassnqualnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofassgnqual", "cilbonoofassgnqual",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrastncondesc",FlowAttribute.In,"empinauthepselem1","cilboassgntermcond", "cilboassgntermcond",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrastnconnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonooftermcond", "cilbonooftermcond",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrauthorizer",FlowAttribute.In,"empinauthepselem1","cilboauthorizername", "cilboauthorizername",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrauthorizerc",FlowAttribute.In,"empinauthepselem1","cilboauthorizercode", "cilboauthorizercode",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrawddetdesc",FlowAttribute.In,"empinauthepselem1","cilboawarddetails", "cilboawarddetails",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrawddetnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofawarddetails", "cilbonoofawarddetails",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrdateformat",FlowAttribute.In,"empinauthepselem1","cilbodateformat", "cilbodateformat",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrmmbdetdesc",FlowAttribute.In,"empinauthepselem1","cilbomembershipdetails", "cilbomembershipdetails",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrmmbdetnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofmembdet", "cilbonoofmembdet",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrnoofrec",FlowAttribute.In,"empinauthepselem1","hdnhdnreqno", "hdnhdnreqno",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrouid",FlowAttribute.In,"empinauthepselem1","hdnouid", "hdnouid",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrouinstance1",FlowAttribute.In,"empinauthepselem1","cilboemploymentunit", "hcilboemploymentunit",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrprimassndesc",FlowAttribute.In,"empinauthepselem1","cilboprimaryassignment", "cilboprimaryassignment",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrprimassnnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofprimassgn", "cilbonoofprimassgn",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrreqarea",FlowAttribute.In,"empinauthepselem1","hdnreqarea", "hdnreqarea",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrrewdetdesc",FlowAttribute.In,"empinauthepselem1","cilborewarddetails", "cilborewarddetails",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrrewdetnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofrewarddetails", "cilbonoofrewarddetails",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrsecoassndesc",FlowAttribute.In,"empinauthepselem1","cilbosecodaryassignment", "cilbosecodaryassignment",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrsecoassnnoofrec",FlowAttribute.In,"empinauthepselem1","cilbonoofsecoassgn", "cilbonoofsecoassgn",string.Empty);
					objServiceExecutor.SetServiceDataSource("hrtimefmt",FlowAttribute.In,"empinauthepselem1","cilbotimeformat", "cilbotimeformat",string.Empty);
					objServiceExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.In,false);
					objServiceExecutor.SetServiceDataSource("itk_date_01",FlowAttribute.In,"empinauthepselem1","itk_date_01", "itk_date_01",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_date_02",FlowAttribute.In,"empinauthepselem1","itk_date_02", "itk_date_02",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_datetime_01",FlowAttribute.In,"empinauthepselem1","itk_datetime_01", "itk_datetime_01",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_datetime_02",FlowAttribute.In,"empinauthepselem1","itk_datetime_02", "itk_datetime_02",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_longtext_01",FlowAttribute.In,"empinauthepselem1","itk_longtext_01", "itk_longtext_01",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_numeric_01",FlowAttribute.In,"empinauthepselem1","itk_numeric_01", "itk_numeric_01","ITKPR_1");
					objServiceExecutor.SetServiceDataSource("itk_numeric_02",FlowAttribute.In,"empinauthepselem1","itk_numeric_02", "itk_numeric_02","ITKPR_2");
					objServiceExecutor.SetServiceDataSource("itk_numeric_03",FlowAttribute.In,"empinauthepselem1","itk_numeric_03", "itk_numeric_03","ITKPR_3");
					objServiceExecutor.SetServiceDataSource("itk_numeric_04",FlowAttribute.In,"empinauthepselem1","itk_numeric_04", "itk_numeric_04","ITKPR_4");
					objServiceExecutor.SetServiceDataSource("itk_text_01",FlowAttribute.In,"empinauthepselem1","itk_text_01", "itk_text_01",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_text_02",FlowAttribute.In,"empinauthepselem1","itk_text_02", "itk_text_02",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_text_03",FlowAttribute.In,"empinauthepselem1","itk_text_03", "itk_text_03",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_text_04",FlowAttribute.In,"empinauthepselem1","itk_text_04", "itk_text_04",string.Empty);
					objServiceExecutor.SetServiceDataSource("itk_text_05",FlowAttribute.In,"empinauthepselem1","itk_text_05", "itk_text_05",string.Empty);
					objServiceExecutor.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.In,false);
					objServiceExecutor.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.In,"empinauthepselem1","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);
					bProcessFlag = objServiceExecutor.ExecuteService();
					lastouttran = objServiceExecutor.GetLastOutMTD();
					if(bProcessFlag) 
					{
						ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthepselem1",lastouttran,sServiceName, sTaskname,m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					} 
					return(bProcessFlag);
				}
				else
					throw new System.Exception("Invalid Service");
			}
			catch(System.Exception e)
			{
				FillMessageObject("empinauthepselem1 : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019",e.Message);
				throw new System.Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Adds an error entry to the session message object, passing "5" as the last argument. Its
		/// own failures are swallowed, so a missing session cannot replace the exception the
		/// calling method is about to rethrow.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				ISessionManager objSessionManager;
				IMessage objMessage;
				objSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				objMessage = objSessionManager.GetMessageObject();
				objMessage.AddMessage(sErrNumber, sErrMessage,sMethod, string.Empty, "5");
			}
			catch(System.Exception){}
		}
	}
}
