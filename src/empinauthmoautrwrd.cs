/*
 * Runs one screen of a web runtime. It owns the screen's edit, combo, check and multiline
 * controls, registers their views, and implements the IILBO and IContext members the runtime
 * calls. Client input arrives through UpdateScreenData and SetDataItem. ExecuteService binds
 * control views to service segments and runs the named service, and the results go back as XML
 * from GetScreenData and GetTaskData. PerformTask maps events to services, a report launch or link
 * tasks. State shared between calls lives in the control fields, htContextItems, ctrlState and the
 * bCE and bLink flags set in the constructor, and most public methods log a failure through
 * FillMessageObject before rethrowing it.
 */
using System;
using System.Collections;
using System.Xml;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ui.Ramco.Utility;

namespace empinauempin
{
	/// <summary>
	/// Serializable lets the whole instance, including every control field, the Hashtable and the
	/// helper objects, be serialized as one graph. Any field added later must also be serializable
	/// or that serialization throws.
	/// </summary>
	[Serializable()]
	class empinauthmoautrwrd : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext 
	{
	#region Control variables 
		/// <summary>
		/// The three rvwrt controls get no SetIdentity call and are never rendered. They only hold
		/// the parent component, parent OU and launching OU, which GetContextValue and
		/// SetContextValue read and write here instead of in htContextItems.
		/// </summary>
		Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// The three report controls are written only by the tskstdezreport event. Their values are
		/// then subscribed as Lead data for the launched report screen, so they must be set before
		/// LaunchScreenObject runs.
		/// </summary>
		Ramco.VW.RT.Web.Controls.Edit m_contxtreportid = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_contxtreportparamvalue = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_contxtreportpath = new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// Each combo registers two views in AddViewInfo: the visible one holding the description
		/// and a hidden one whose name starts with "h". ExecuteService binds the code data items to
		/// that hidden view.
		/// </summary>
		Ramco.VW.RT.Web.Controls.Combo m_concilboagency = new Ramco.VW.RT.Web.Controls.Combo();
		Ramco.VW.RT.Web.Controls.Edit m_concilboassno = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilboauthstat = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Combo m_concilbocur = new Ramco.VW.RT.Web.Controls.Combo();
		Ramco.VW.RT.Web.Controls.Edit m_concilbodateformat = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilbodeptdes = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilboefffrom = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilboeffto = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilboemployeecode = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilboemployeename = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilboemptype = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilboinstno = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilbojobdes = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilboou = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Combo m_concilbopaythru = new Ramco.VW.RT.Web.Controls.Combo();
		Ramco.VW.RT.Web.Controls.Edit m_concilboposndes = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Combo m_concilboprog = new Ramco.VW.RT.Web.Controls.Combo();
		Ramco.VW.RT.Web.Controls.Edit m_concilborejreason = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilboremarks = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilboreno = new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// The check box is registered with an integer view, and InitializeControls gives it "1"
		/// and "0" as its on and off values. The hrreqfordeln item therefore travels as 1 or 0.
		/// </summary>
		Ramco.VW.RT.Web.Controls.Check m_concilboreqfordeletion = new Ramco.VW.RT.Web.Controls.Check();
		Ramco.VW.RT.Web.Controls.Combo m_concilborewardtype = new Ramco.VW.RT.Web.Controls.Combo();
		Ramco.VW.RT.Web.Controls.Edit m_concilborwdby = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilborwdname = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilborwdon = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_concilbovalofrwd = new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// SetDataItem fills several of these hidden controls from link "1812" (direct entry, guid,
		/// org unit id, text controls, timestamp) and from link "336155" (the wf doc key and wf org
		/// unit).
		/// </summary>
		Ramco.VW.RT.Web.Controls.Edit m_conhdndirectentry = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conhdnguid = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnrt_stcontrol = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnwfdockey = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnwforgunit = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conhdnmultilinename = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conhdnorgunitdesc = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conhdnorgunitid = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conhdntextcontrol1 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conhdntextcontrol2 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conhdntimestamp = new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// ExecuteService binds every itk_ control in the le__hdrseg segment of each service. The
		/// four numeric ones take their precision from the SCT_ITKPR_n context values, read once in
		/// AddViewInfo.
		/// </summary>
		Ramco.VW.RT.Web.Controls.Edit m_conitk_date_01 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_date_02 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_datetime_01 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_datetime_02 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_longtext_01 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_01 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_02 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_03 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_04 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Combo m_conitk_select_link = new Ramco.VW.RT.Web.Controls.Combo();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_text_01 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_text_02 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_text_03 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_text_04 = new Ramco.VW.RT.Web.Controls.Edit();
		Ramco.VW.RT.Web.Controls.Edit m_conitk_text_05 = new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// The multiline has columns named "1" to "12". AddViewInfo sets it to 15 rows per page
		/// with 5 visible, and the service grid segments map those columns by name.
		/// </summary>
		Ramco.VW.RT.Web.Controls.Multiline m_conmlpymtdet = new Ramco.VW.RT.Web.Controls.Multiline();
		
		#endregion Control variables 
    		
		/// <summary>
		/// The report helper is created in the constructor and used only by the tskstdezreport
		/// branch of PerformTask to fill the three report controls.
		/// </summary>
		EzReport oReportCtrl;

		/// <summary>
		/// ctrlState is cleared in PreProcess1, fed by ProcessState after each successful service,
		/// and asked by GetScreenData and GetTaskData to write task-data state into the outgoing
		/// XML. Clear sets it to null.
		/// </summary>
		private ControlState  ctrlState ;
		/// <summary>
		/// oCustomURL is used once, in the constructor, to check the screen for customisation
		/// against the session context.
		/// </summary>
		CustomURL oCustomURL;
		/// <summary>
		/// bCE holds the result of InitializeCETable. While it is true, data items, instance
		/// counts, the tskstdclink event and task data are handed to oCE.
		/// </summary>
		ControlExtensions oCE;
		bool bCE;
		/// <summary>
		/// bLink holds the result of InitializeLinkData. While it is true, data items, the
		/// tskstdlink event and task data go through oDlink, and PerformTask clears
		/// ICT_DYNAMIC_EVENTNAME first.
		/// </summary>
		DynamicLink oDlink;
		bool bLink;

		/// <summary>
		/// htContextItems stores every context name except ICT_PARENTOU, ICT_PARENTCOMPONENT and
		/// ICT_LAUNCHINGOU. A name never set reads back as null through the Hashtable indexer.
		/// </summary>
		Hashtable htContextItems = new Hashtable();
		/// <summary>
		/// plfrt_glv_ctrlpublish has an identity and a hidden view, and GetControl,
		/// UpdateScreenData and ResetControls accept it. GetScreenData and GetTaskData do not
		/// render it.
		/// </summary>
		Ramco.VW.RT.Web.Controls.Edit plfrt_glv_ctrlpublish = new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// oDDTask is asked for the "ddt" section inside the optional block of GetScreenData.
		/// </summary>
		DataDrivenTask oDDTask = new DataDrivenTask();
		
		/// <summary>
		/// The constructor sets up the link and control-extension helpers, then fills the
		/// identifying context values, and then registers views and identities for every control.
		/// </summary>
		public empinauthmoautrwrd()
		{

			// Both initialisation calls run before the try block. An exception from either one
			// propagates as thrown, without being wrapped or logged.
			oDlink = new DynamicLink();
			bLink = oDlink.InitializeLinkData("HRMSEMPIN","empinauempin","empinauthmoautrwrd");
			oCE = new ControlExtensions();
			bCE = oCE.InitializeCETable("HRMSEMPIN","empinauempin","empinauthmoautrwrd","");
			try
			{
				// ctrlState and the report helper must exist before any PreProcess, service or
				// render call, because those methods use them without null checks.
				ctrlState = new ControlState();
				
				
					oReportCtrl = new EzReport();

				// These go through this class's own SetContextValue. None of them is one of the
				// three routed names, so they all land in htContextItems.
				SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
				SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");

				SetContextValue("ICT_ACTIVITYNAME","empinauempin");
				SetContextValue("ICT_ACTIVITYDESCRIPTION","Authorize Employment Information");

				SetContextValue("ICT_ILBOCODE","empinauthmoautrwrd");
				SetContextValue("ICT_ILBODESCRIPTION","Authorize Reward Details");
			
			// The session must hold an ISessionManager under "SessionManager". If the session or
			// that entry is missing, the cast or the following call throws, and the catch below
			// rewraps the exception.
			ISessionManager oSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
			IContext oContext = oSession.GetContextObject();
			oCustomURL = new CustomURL();
			// The session context is passed by ref, so IsCustomised may replace the caller's
			// reference. The local oContext is not used after this call.
			oCustomURL.IsCustomised(ref  oContext, "HRMSEMPIN","empinauempin","empinauthmoautrwrd");
			// Views are added before identities are set. ResetControls later re-runs only
			// InitializeControls, so the views registered here stay as they are.
			AddViewInfo();
			InitializeControls();
			}
			catch(Exception exc)
			{
				// The rethrow keeps the original message and attaches the caught exception as the
				// inner exception. Callers see the same text with the full chain.
				throw new Exception(exc.Message,exc);
			}
		}

		/// <summary>
		/// Clear releases ctrlState and oDlink and leaves every other field untouched. The null
		/// checks make a second call harmless, and GetScreenData skips the link list once oDlink is
		/// null.
		/// </summary>
		public void Clear()
		{
			if(ctrlState!=null)
			{
				ctrlState.Clear();
				ctrlState = null;
			}
			if(oDlink!=null)
			{
				oDlink.Clear();
				oDlink = null;
			}
		}

	#region InitializeControls
		/// <summary>
		/// InitializeControls gives each control its identity name and ControlType. The report
		/// controls take identities without the "txt" prefix that their view names carry, for
		/// example "reportid" against the view "txtreportid".
		/// </summary>
		private void InitializeControls()
		{
			try
			{
				this.plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish",ControlType.Hidden);
				this.m_contxtreportid.SetIdentity("reportid", ControlType.Hidden);
				this.m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.Hidden);
				this.m_contxtreportpath.SetIdentity("reportpath", ControlType.Hidden);
				this.m_concilboagency.SetIdentity("cilboagency", ControlType.Combo);
				this.m_concilboassno.SetIdentity("cilboassno", ControlType.Text);
				this.m_concilboauthstat.SetIdentity("cilboauthstat", ControlType.Text);
				this.m_concilbocur.SetIdentity("cilbocur", ControlType.Combo);
				this.m_concilbodateformat.SetIdentity("cilbodateformat", ControlType.Text);
				this.m_concilbodeptdes.SetIdentity("cilbodeptdes", ControlType.Text);
				this.m_concilboefffrom.SetIdentity("cilboefffrom", ControlType.Hidden);
				this.m_concilboeffto.SetIdentity("cilboeffto", ControlType.Hidden);
				this.m_concilboemployeecode.SetIdentity("cilboemployeecode", ControlType.Text);
				this.m_concilboemployeename.SetIdentity("cilboemployeename", ControlType.Text);
				this.m_concilboemptype.SetIdentity("cilboemptype", ControlType.Text);
				this.m_concilboinstno.SetIdentity("cilboinstno", ControlType.Hidden);
				this.m_concilbojobdes.SetIdentity("cilbojobdes", ControlType.Text);
				this.m_concilboou.SetIdentity("cilboou", ControlType.Text);
				this.m_concilbopaythru.SetIdentity("cilbopaythru", ControlType.Combo);
				this.m_concilboposndes.SetIdentity("cilboposndes", ControlType.Text);
				this.m_concilboprog.SetIdentity("cilboprog", ControlType.Combo);
				this.m_concilborejreason.SetIdentity("cilborejreason", ControlType.Hidden);
				this.m_concilboremarks.SetIdentity("cilboremarks", ControlType.Hidden);
				this.m_concilboreno.SetIdentity("cilboreno", ControlType.Text);
				this.m_concilboreqfordeletion.SetIdentity("cilboreqfordeletion", ControlType.Check);
				this.m_concilborewardtype.SetIdentity("cilborewardtype", ControlType.Combo);
				this.m_concilborwdby.SetIdentity("cilborwdby", ControlType.Hidden);
				this.m_concilborwdname.SetIdentity("cilborwdname", ControlType.Hidden);
				this.m_concilborwdon.SetIdentity("cilborwdon", ControlType.Hidden);
				this.m_concilbovalofrwd.SetIdentity("cilbovalofrwd", ControlType.Hidden);
				this.m_conhdndirectentry.SetIdentity("hdndirectentry", ControlType.Hidden);
				this.m_conhdnguid.SetIdentity("hdnguid", ControlType.Hidden);
				this.m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.Hidden);
				this.m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey", ControlType.Hidden);
				this.m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit", ControlType.Hidden);
				this.m_conhdnmultilinename.SetIdentity("hdnmultilinename", ControlType.Hidden);
				this.m_conhdnorgunitdesc.SetIdentity("hdnorgunitdesc", ControlType.Hidden);
				this.m_conhdnorgunitid.SetIdentity("hdnorgunitid", ControlType.Hidden);
				this.m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", ControlType.Hidden);
				this.m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", ControlType.Hidden);
				this.m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.Hidden);
				this.m_conitk_date_01.SetIdentity("itk_date_01", ControlType.Hidden);
				this.m_conitk_date_02.SetIdentity("itk_date_02", ControlType.Hidden);
				this.m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.Hidden);
				this.m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.Hidden);
				this.m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.LongText);
				this.m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.Hidden);
				this.m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.Hidden);
				this.m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.Hidden);
				this.m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.Hidden);
				this.m_conitk_select_link.SetIdentity("itk_select_link", ControlType.Combo);
				this.m_conitk_text_01.SetIdentity("itk_text_01", ControlType.LongText);
				this.m_conitk_text_02.SetIdentity("itk_text_02", ControlType.Hidden);
				this.m_conitk_text_03.SetIdentity("itk_text_03", ControlType.Hidden);
				this.m_conitk_text_04.SetIdentity("itk_text_04", ControlType.Hidden);
				this.m_conitk_text_05.SetIdentity("itk_text_05", ControlType.Hidden);
				this.m_conmlpymtdet.SetIdentity("mlpymtdet", ControlType.MultiLine);
				// These context values give the check box "1" when ticked and "0" when not,
				// matching the integer view registered for it in AddViewInfo.
				this.m_concilboreqfordeletion.SetContextValue("CCT_ON_STATE_VALUE", "1");
				this.m_concilboreqfordeletion.SetContextValue("CCT_OFF_STATE_VALUE", "0");
			}
			catch(Exception exc)
			{
				// Each method has its own code: ILBO0001 here, up to ILBO0019 for ExecuteService.
				// A logged message can be traced back to the method that raised it.
				FillMessageObject("empinauthmoautrwrd : InitializeControls()","ILBO0001",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion InitializeControls

		#region ResetControls
		/// <summary>
		/// ResetControls clears every control except the three rvwrt controls, so the parent and
		/// launching context values survive a reset. InitializeControls then runs again to re-apply
		/// identities and the check box on/off values, and AddViewInfo is not called again.
		/// </summary>
		public void ResetControls()
		{
			try
			{
				this.m_contxtreportid.Clear();
				this.m_contxtreportparamvalue.Clear();
				this.m_contxtreportpath.Clear();
				this.m_concilboagency.Clear();
				this.m_concilboassno.Clear();
				this.m_concilboauthstat.Clear();
				this.m_concilbocur.Clear();
				this.m_concilbodateformat.Clear();
				this.m_concilbodeptdes.Clear();
				this.m_concilboefffrom.Clear();
				this.m_concilboeffto.Clear();
				this.m_concilboemployeecode.Clear();
				this.m_concilboemployeename.Clear();
				this.m_concilboemptype.Clear();
				this.m_concilboinstno.Clear();
				this.m_concilbojobdes.Clear();
				this.m_concilboou.Clear();
				this.m_concilbopaythru.Clear();
				this.m_concilboposndes.Clear();
				this.m_concilboprog.Clear();
				this.m_concilborejreason.Clear();
				this.m_concilboremarks.Clear();
				this.m_concilboreno.Clear();
				this.m_concilboreqfordeletion.Clear();
				this.m_concilborewardtype.Clear();
				this.m_concilborwdby.Clear();
				this.m_concilborwdname.Clear();
				this.m_concilborwdon.Clear();
				this.m_concilbovalofrwd.Clear();
				this.m_conhdndirectentry.Clear();
				this.m_conhdnguid.Clear();
				this.m_conhdnhdnrt_stcontrol.Clear();
				this.m_conhdnhdnwfdockey.Clear();
				this.m_conhdnhdnwforgunit.Clear();
				this.m_conhdnmultilinename.Clear();
				this.m_conhdnorgunitdesc.Clear();
				this.m_conhdnorgunitid.Clear();
				this.m_conhdntextcontrol1.Clear();
				this.m_conhdntextcontrol2.Clear();
				this.m_conhdntimestamp.Clear();
				this.m_conitk_date_01.Clear();
				this.m_conitk_date_02.Clear();
				this.m_conitk_datetime_01.Clear();
				this.m_conitk_datetime_02.Clear();
				this.m_conitk_longtext_01.Clear();
				this.m_conitk_numeric_01.Clear();
				this.m_conitk_numeric_02.Clear();
				this.m_conitk_numeric_03.Clear();
				this.m_conitk_numeric_04.Clear();
				this.m_conitk_select_link.Clear();
				this.m_conitk_text_01.Clear();
				this.m_conitk_text_02.Clear();
				this.m_conitk_text_03.Clear();
				this.m_conitk_text_04.Clear();
				this.m_conitk_text_05.Clear();
				this.m_conmlpymtdet.Clear(); 
				this.plfrt_glv_ctrlpublish.Clear();
				InitializeControls();
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : ResetControls()","ILBO0002",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion ResetControls 
	
		#region AddViewInfo
		/// <summary>
		/// AddViewInfo registers each control's views with a view name, a visibility flag, a data
		/// type, an empty fourth argument and an optional precision string. Hidden code views pass
		/// false for visibility.
		/// </summary>
		private void AddViewInfo()
		{
			try
			{
				// The precision values are read from the session context once, at construction. A
				// precision changed later in the session does not reach this instance, and a
				// context value that is not a string makes the cast throw.
				ISessionManager oSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSession.GetContextObject();
				this.m_contxtreportid.AddView("txtreportid", false, "char", "", "");
				this.m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", "", "");
				this.m_contxtreportpath.AddView("txtreportpath", false, "char", "", "");
				this.m_concilboagency.AddView("cilboagency", true, "char", "", "");
				this.m_concilboagency.AddView("hcilboagency", false, "char", "", "");
				this.m_concilboassno.AddView("cilboassno", true, "integer", "", "");
				this.m_concilboauthstat.AddView("cilboauthstat", true, "char", "", "");
				this.m_concilbocur.AddView("cilbocur", true, "char", "", "");
				this.m_concilbocur.AddView("hcilbocur", false, "char", "", "");
				this.m_concilbodateformat.AddView("cilbodateformat", true, "char", "", "");
				this.m_concilbodeptdes.AddView("cilbodeptdes", true, "char", "", "");
				this.m_concilboefffrom.AddView("cilboefffrom", true, "date", "", "");
				this.m_concilboeffto.AddView("cilboeffto", true, "date", "", "");
				this.m_concilboemployeecode.AddView("cilboemployeecode", true, "char", "", "");
				this.m_concilboemployeename.AddView("cilboemployeename", true, "char", "", "");
				this.m_concilboemptype.AddView("cilboemptype", true, "char", "", "");
				this.m_concilboinstno.AddView("cilboinstno", true, "integer", "", "");
				this.m_concilbojobdes.AddView("cilbojobdes", true, "char", "", "");
				this.m_concilboou.AddView("cilboou", true, "char", "", "");
				this.m_concilbopaythru.AddView("cilbopaythru", true, "char", "", "");
				this.m_concilbopaythru.AddView("hcilbopaythru", false, "char", "", "");
				this.m_concilboposndes.AddView("cilboposndes", true, "char", "", "");
				this.m_concilboprog.AddView("cilboprog", true, "char", "", "");
				this.m_concilboprog.AddView("hcilboprog", false, "char", "", "");
				this.m_concilborejreason.AddView("cilborejreason", true, "char", "", "");
				this.m_concilboremarks.AddView("cilboremarks", true, "char", "", "");
				this.m_concilboreno.AddView("cilboreno", true, "integer", "","");
				this.m_concilboreqfordeletion.AddView("cilboreqfordeletion", true, "integer", "", "");
				this.m_concilborewardtype.AddView("cilborewardtype", true, "char", "", "");
				this.m_concilborewardtype.AddView("hcilborewardtype", false, "char", "", "");
				this.m_concilborwdby.AddView("cilborwdby", true, "char", "", "");
				this.m_concilborwdname.AddView("cilborwdname", true, "char", "", "");
				this.m_concilborwdon.AddView("cilborwdon", true, "date", "", "");
				// The reward value, multiline column "2" and column "6" are the amounts that the
				// services bind with the "SALARY" tag. Of these, the reward value and column "2"
				// take SCT_SALARY_PRECISION here, and column "6" gets no precision string.
				this.m_concilbovalofrwd.AddView("cilbovalofrwd", true, "numeric", "", (string)oContext.GetContextValue("SCT_SALARY_PRECISION"));
				this.m_conhdndirectentry.AddView("hdndirectentry", true, "char", "", "");
				this.m_conhdnguid.AddView("hdnguid", true, "char", "", "");
				this.m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char", "", "");
				this.m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey", true, "char", "", "");
				this.m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit", true, "integer", "", "");
				this.m_conhdnmultilinename.AddView("hdnmultilinename", true, "char", "", "");
				this.m_conhdnorgunitdesc.AddView("hdnorgunitdesc", true, "char", "", "");
				this.m_conhdnorgunitid.AddView("hdnorgunitid", true, "integer", "", "");
				this.m_conhdntextcontrol1.AddView("hdntextcontrol1", true, "char", "", "");
				this.m_conhdntextcontrol2.AddView("hdntextcontrol2", true, "char", "", "");
				this.m_conhdntimestamp.AddView("hdntimestamp", true, "integer", "", "");
				this.m_conitk_date_01.AddView("itk_date_01", true, "date", "", "");
				this.m_conitk_date_02.AddView("itk_date_02", true, "date", "", "");
				this.m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time", "", "");
				this.m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time", "", "");
				this.m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", "", "");
				// Each itk numeric control takes its own precision context value, SCT_ITKPR_1 to
				// SCT_ITKPR_4. ExecuteService binds them with the matching "ITKPR_1" to "ITKPR_4"
				// tags.
				this.m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", "", (string)oContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
				this.m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", "", (string)oContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
				this.m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", "", (string)oContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
				this.m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", "", (string)oContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
				this.m_conitk_select_link.AddView("itk_select_link", true,"char","","");
				this.m_conitk_select_link.AddView("itk_select_link_hv", false,"char","","");
				this.m_conitk_text_01.AddView("itk_text_01", true, "char", "", "");
				this.m_conitk_text_02.AddView("itk_text_02", true, "char", "", "");
				this.m_conitk_text_03.AddView("itk_text_03", true, "char", "", "");
				this.m_conitk_text_04.AddView("itk_text_04", true, "char", "", "");
				this.m_conitk_text_05.AddView("itk_text_05", true, "char", "", "");
				// Multiline columns are added one at a time, each followed by SetColumnProperties.
				// Column "3" is display only. Columns "4", "5" and "6" are registered with
				// visibility false and empty properties. All the others are edit boxes.
				this.m_conmlpymtdet.AddView("1", true, "date", "", "");
				// With 15 rows per page and 5 visible, a page of 15 payment rows shows 5 at a
				// time.
				m_conmlpymtdet.SetPageRowCount(15);
				m_conmlpymtdet.SetVisibleRowCount(5);
				this.m_conmlpymtdet.SetColumnProperties("1", "editbox", "");
				this.m_conmlpymtdet.AddView("10", true, "date", "", "");
				this.m_conmlpymtdet.SetColumnProperties("10", "editbox", "");
				// Columns "11" and "12" use the separate grid precisions SCT_ITKPR_G1_PRECISION
				// and SCT_ITKPR_G2_PRECISION rather than the per-field ones used by itk_numeric_01
				// to 04.
				this.m_conmlpymtdet.AddView("11", true, "numeric", "", (string)oContext.GetContextValue("SCT_ITKPR_G1_PRECISION"));
				this.m_conmlpymtdet.SetColumnProperties("11", "editbox", "");
				this.m_conmlpymtdet.AddView("12", true, "numeric", "", (string)oContext.GetContextValue("SCT_ITKPR_G2_PRECISION"));
				this.m_conmlpymtdet.SetColumnProperties("12", "editbox", "");
				this.m_conmlpymtdet.AddView("2", true, "numeric", "", (string)oContext.GetContextValue("SCT_SALARY_PRECISION"));
				this.m_conmlpymtdet.SetColumnProperties("2", "editbox", "");
				this.m_conmlpymtdet.AddView("3", true, "char", "", "");
				this.m_conmlpymtdet.SetColumnProperties("3", "displayonly", "");
				// Columns "4", "5" and "6" are still mapped by the services: "4" as hrdate, "5" as
				// hrmapflag and "6" as hrsubamt.
				this.m_conmlpymtdet.AddView("4", false, "date", "", "");
				this.m_conmlpymtdet.SetColumnProperties("4", "", "");
				this.m_conmlpymtdet.AddView("5", false, "char", "", "");
				this.m_conmlpymtdet.SetColumnProperties("5", "", "");
				this.m_conmlpymtdet.AddView("6", false, "numeric", "", "");
				this.m_conmlpymtdet.SetColumnProperties("6", "", "");
				this.m_conmlpymtdet.AddView("7", true, "char", "", "");
				this.m_conmlpymtdet.SetColumnProperties("7", "editbox", "");
				this.m_conmlpymtdet.AddView("8", true, "char", "", "");
				this.m_conmlpymtdet.SetColumnProperties("8", "editbox", "");
				this.m_conmlpymtdet.AddView("9", true, "char", "", "");
				this.m_conmlpymtdet.SetColumnProperties("9", "editbox", "");
				// The rvwrt controls get a single hidden char view each. GetContextValue and
				// SetContextValue address them by these view names.
				this.m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char",  "", "");
				this.m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char",  "", "");
				this.m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char",  "", "");
				this.plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", "", "");
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : AddViewInfo()","ILBO0003",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion AddViewInfo

		#region GetControl
		/// <summary>
		/// GetControl lowercases the id, so "CilboAgency" and "cilboagency" both return the same
		/// field instance. A null id throws NullReferenceException, which is logged and rethrown
		/// like an unknown id.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
				switch(sControlID.ToLower())
				{
				// The report controls are found by their view names ("txtreportid" and the like),
				// not by the identity names set in InitializeControls.
				case "txtreportid" : 
					return m_contxtreportid;
				case "txtreportparamvalue" : 
					return m_contxtreportparamvalue;
				case "txtreportpath" : 
					return m_contxtreportpath;
				case "cilboagency" : 
					return m_concilboagency;
				case "cilboassno" : 
					return m_concilboassno;
				case "cilboauthstat" : 
					return m_concilboauthstat;
				case "cilbocur" : 
					return m_concilbocur;
				case "cilbodateformat" : 
					return m_concilbodateformat;
				case "cilbodeptdes" : 
					return m_concilbodeptdes;
				case "cilboefffrom" : 
					return m_concilboefffrom;
				case "cilboeffto" : 
					return m_concilboeffto;
				case "cilboemployeecode" : 
					return m_concilboemployeecode;
				case "cilboemployeename" : 
					return m_concilboemployeename;
				case "cilboemptype" : 
					return m_concilboemptype;
				case "cilboinstno" : 
					return m_concilboinstno;
				case "cilbojobdes" : 
					return m_concilbojobdes;
				case "cilboou" : 
					return m_concilboou;
				case "cilbopaythru" : 
					return m_concilbopaythru;
				case "cilboposndes" : 
					return m_concilboposndes;
				case "cilboprog" : 
					return m_concilboprog;
				case "cilborejreason" : 
					return m_concilborejreason;
				case "cilboremarks" : 
					return m_concilboremarks;
				case "cilboreno" : 
					return m_concilboreno;
				case "cilboreqfordeletion" : 
					return m_concilboreqfordeletion;
				case "cilborewardtype" : 
					return m_concilborewardtype;
				case "cilborwdby" : 
					return m_concilborwdby;
				case "cilborwdname" : 
					return m_concilborwdname;
				case "cilborwdon" : 
					return m_concilborwdon;
				case "cilbovalofrwd" : 
					return m_concilbovalofrwd;
				case "hdndirectentry" : 
					return m_conhdndirectentry;
				case "hdnguid" : 
					return m_conhdnguid;
				case "hdnhdnrt_stcontrol" : 
					return m_conhdnhdnrt_stcontrol;
				case "hdnhdnwfdockey" : 
					return m_conhdnhdnwfdockey;
				case "hdnhdnwforgunit" : 
					return m_conhdnhdnwforgunit;
				case "hdnmultilinename" : 
					return m_conhdnmultilinename;
				case "hdnorgunitdesc" : 
					return m_conhdnorgunitdesc;
				case "hdnorgunitid" : 
					return m_conhdnorgunitid;
				case "hdntextcontrol1" : 
					return m_conhdntextcontrol1;
				case "hdntextcontrol2" : 
					return m_conhdntextcontrol2;
				case "hdntimestamp" : 
					return m_conhdntimestamp;
				case "itk_date_01" : 
					return m_conitk_date_01;
				case "itk_date_02" : 
					return m_conitk_date_02;
				case "itk_datetime_01" : 
					return m_conitk_datetime_01;
				case "itk_datetime_02" : 
					return m_conitk_datetime_02;
				case "itk_longtext_01" : 
					return m_conitk_longtext_01;
				case "itk_numeric_01" : 
					return m_conitk_numeric_01;
				case "itk_numeric_02" : 
					return m_conitk_numeric_02;
				case "itk_numeric_03" : 
					return m_conitk_numeric_03;
				case "itk_numeric_04" : 
					return m_conitk_numeric_04;
				case "itk_select_link" : 
					return m_conitk_select_link;
				case "itk_text_01" : 
					return m_conitk_text_01;
				case "itk_text_02" : 
					return m_conitk_text_02;
				case "itk_text_03" : 
					return m_conitk_text_03;
				case "itk_text_04" : 
					return m_conitk_text_04;
				case "itk_text_05" : 
					return m_conitk_text_05;
				case "mlpymtdet" : 
					return m_conmlpymtdet;
				case "plfrt_glv_ctrlpublish" : 
					return this.plfrt_glv_ctrlpublish;
				// The rvwrt controls can be reached here even though UpdateScreenData rejects them
				// and GetScreenData never renders them.
				case "rvwrt_cctxt_component" 	:
					return m_conrvwrt_cctxt_component;
				
				case "rvwrt_cctxt_ou" 	:
					return m_conrvwrt_cctxt_ou;
				
				case "rvwrt_lctxt_ou" 	:
					return m_conrvwrt_lctxt_ou;
				
					// An unknown id throws "Invalid ControlID". The catch logs it with ILBO0004
					// and the id text, then rethrows.
					default : 
					throw new Exception("Invalid ControlID");
				}
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion GetControl

		#region GetDataItem
		/// <summary>
		/// GetDataItem gets its value from one source only. When bCE is true the control-extension
		/// lookup is returned even if bLink is also true. The dynamic link is asked only when bCE
		/// is false, and with both flags false the result is an empty string.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
					if(bCE)
			{
				return oCE.GetCEDataItem(this,"empinauempin","empinauthmoautrwrd",sLinkID,sDataItemName,nInstance);
			}
				if(bLink)
				{
					return oDlink.GetDynamicLinkDataItem(this,"empinauempin","empinauthmoautrwrd",sLinkID,sDataItemName,nInstance);
				}
				return string.Empty;
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion GetDataItem
	
		#region GetDataItemInstances
		/// <summary>
		/// GetDataItemInstances follows the same priority as GetDataItem: the control-extension
		/// count first, then the dynamic-link count, and 0 when neither flag is set.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
					if(bCE)
			{
				return oCE.GetCEDataItemIntstances(this,"empinauempin","empinauthmoautrwrd",sLinkID,sDataItemName);
			}
				if(bLink)
				{
					return oDlink.GetDynamicLinkDataItemIntstances(this,"empinauempin","empinauthmoautrwrd",sLinkID,sDataItemName);
				}
				return 0;
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion GetDataItemInstances

		#region SetDataItem
		/// <summary>
		/// SetDataItem compares the link id and the item name exactly, with case. A matching item
		/// is written to instance 0 whatever nInstance is. An item name unknown for link "1812" or
		/// "336155" is silently ignored.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{	
			try
			{
				// For example, SetDataItem("1812", "empunit", 0, "X") writes "X" into cilboou.
				// Fourteen more item names under this link go to the header and hidden controls.
				if(sLinkID == "1812")
				{
					if(sDataItemName == "assno")
					{
						m_concilboassno.SetControlValue("cilboassno", sValue, 0);
					}
					if(sDataItemName == "dateformat")
					{
						m_concilbodateformat.SetControlValue("cilbodateformat", sValue, 0);
					}
					if(sDataItemName == "deptdes")
					{
						m_concilbodeptdes.SetControlValue("cilbodeptdes", sValue, 0);
					}
					if(sDataItemName == "employeecode")
					{
						m_concilboemployeecode.SetControlValue("cilboemployeecode", sValue, 0);
					}
					if(sDataItemName == "employeename")
					{
						m_concilboemployeename.SetControlValue("cilboemployeename", sValue, 0);
					}
					if(sDataItemName == "emptype")
					{
						m_concilboemptype.SetControlValue("cilboemptype", sValue, 0);
					}
					if(sDataItemName == "empunit")
					{
						m_concilboou.SetControlValue("cilboou", sValue, 0);
					}
					if(sDataItemName == "hdndirectentry")
					{
						m_conhdndirectentry.SetControlValue("hdndirectentry", sValue, 0);
					}
					if(sDataItemName == "hdnguid")
					{
						m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
					}
					if(sDataItemName == "hdnorgunitid")
					{
						m_conhdnorgunitid.SetControlValue("hdnorgunitid", sValue, 0);
					}
					if(sDataItemName == "hdntextcontrol1")
					{
						m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0);
					}
					if(sDataItemName == "hdntextcontrol2")
					{
						m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0);
					}
					if(sDataItemName == "hdntimestamp")
					{
						m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
					}
					if(sDataItemName == "jobdes")
					{
						m_concilbojobdes.SetControlValue("cilbojobdes", sValue, 0);
					}
					if(sDataItemName == "posndes")
					{
						m_concilboposndes.SetControlValue("cilboposndes", sValue, 0);
					}
				}
				else if(sLinkID == "336155")
				{
					if(sDataItemName == "hdnwfdockey")
					{
						m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey", sValue, 0);
					}
					if(sDataItemName == "hdnwforgunit")
					{
						m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit", sValue, 0);
					}
					if(sDataItemName == "wfcontextou")
					{
						m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
					}
				}
				else
				{
					// For any other link, both handlers run when both flags are true. This differs
					// from GetDataItem, which stops at the control-extension result.
					if(bCE)
					{
						oCE.SetCEDataItem(this,"empinauempin","empinauthmoautrwrd",sLinkID,sDataItemName,nInstance,sValue);
					}
					if(bLink)
					{
						oDlink.SetDynamicLinkDataItem(this,"empinauempin","empinauthmoautrwrd",sLinkID,sDataItemName,nInstance,sValue);
					}
				}
			}
			catch(Exception exc)
			{
				// The log text includes sValue in full, so whatever value was being written
				// appears in the message object.
				FillMessageObject("empinauthmoautrwrd : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion SetDataItem

		#region GetVariable
		/// <summary>
		/// GetVariable always returns null. This screen provides no global variables through this
		/// member.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion GetVariable

		#region PerformTask
		/// <summary>
		/// PerformTask returns true for every event it does not recognise and for link events whose
		/// flag is off. It returns false when a transaction service fails, and it returns false
		/// instead of rethrowing when any step throws.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails,out string sTargetURL)
		{
			// sTargetURL is set to empty up front so the out parameter always has a value. Only
			// the report and link branches replace it.
			sTargetURL = string.Empty;
			string sOUTMTD = string.Empty;
			string sOUTXML = string.Empty;
			string sErrMsg = string.Empty;
			long lSubId =0;
			bool bService = false;
			IDataBroker oDataBroker;
			try
				{
			// These context values are reset on every event, so a link id or dynamic event name
			// left from the previous event cannot reach this one.
			if(bCE)
			{
				SetContextValue("ICT_CONTROLEXT_LINKID", "");
			}
			if(bLink)
			{
				SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
			}
			ISessionManager oSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
			oDataBroker = oSession.GetDataBroker();
			IScreenObjectLauncher oWS = oSession.GetScreenObjectLauncher();
			IMessage oErrObj = oSession.GetMessageObject();
			// The session context object is cast to IReportManager before the switch runs. If that
			// cast fails, every event ends in the catch and returns false.
			IReportManager oReport = (IReportManager)oSession.GetContextObject();
			IContext oContext = oSession.GetContextObject();
				switch(sEventName.ToLower())
				{
					// Report launch: the last task type becomes "LINK", a link subscription to the
					// ezreports screen is opened, report parameters are computed into the three
					// hidden report controls, those controls are subscribed as Lead data on the
					// subscription, and then the screen is launched.
					case"tskstdezreport":
			oContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
			// The subscription id returned here is what the three SubscribeData calls below attach
			// to. Each call sends one report control's value under a data item name.
			lSubId = oDataBroker.SubscribeLink("empinauempin", "empinauthmoautrwrd", "ezreports", "ezreports", "12429");
			// PopulateReportParameter fills three ref strings. The first goes to reportid, the
			// second to reportparamvalue and the third, named sErrMsg, to reportpath.
			oReportCtrl.PopulateReportParameter(this,"HRMSEMPIN","empinauempin","empinauthmoautrwrd",sEventDetails,ref sOUTMTD, ref sOUTXML, ref sErrMsg);
			m_contxtreportid.SetControlValue("txtreportid", sOUTMTD);
			m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sOUTXML);
			m_contxtreportpath.SetControlValue("txtreportpath", sErrMsg);
			oDataBroker.SubscribeData(lSubId, "reportid", FlowAttribute.Lead, false, "empinauthmoautrwrd", "txtreportid", "txtreportid");
			oDataBroker.SubscribeData(lSubId, "reportparamvalue", FlowAttribute.Lead, false, "empinauthmoautrwrd", "txtreportparamvalue", "txtreportparamvalue");
			oDataBroker.SubscribeData(lSubId, "reportpath", FlowAttribute.Lead, false, "empinauthmoautrwrd", "txtreportpath", "txtreportpath");
			// The URL returned by the launcher becomes sTargetURL, so the caller can navigate to
			// the report screen.
			sTargetURL = oWS.LaunchScreenObject("ezreports", "ezreports", "empinauempin", "empinauthmoautrwrd", sControlID);
						return true;
					// The three transaction events each map to one service: empinzaeintarw1 to
					// ei_ard_srv_autws, empinzaeintarw2 to ei_ard_srv_rejws and empinzaeintarw3 to
					// ei_erd_srv_tcdws. Each sets the last task type to "TRANS", which
					// GetScreenData later compares against "HELP".
					case "empinzaeintarw1":
			oContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
			bService = ExecuteService("ei_ard_srv_autws");
			if (!bService) 
			{ 
				return false; 
			}
			return true;
					case "empinzaeintarw2":
			oContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
			bService = ExecuteService("ei_ard_srv_rejws");
			if (!bService) 
			{ 
				return false; 
			}
			return true;
					case "empinzaeintarw3":
			oContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
			bService = ExecuteService("ei_erd_srv_tcdws");
			if (!bService) 
			{ 
				return false; 
			}
			return true;
					// tskstdclink is handled only while bCE is true, and the control-extension
					// result decides the return value. Otherwise control breaks out of the switch
					// and the method returns true with an empty URL.
					case"tskstdclink" :
			sTargetURL = string.Empty;
			if(bCE)
			{
				return oCE.ExecuteCETask(this,"empinauempin","empinauthmoautrwrd",sControlID,sEventDetails,ref sTargetURL);
			}
			break;
					// tskstdlink uses the hidden value of itk_select_link as the dynamic event
					// name. GetScreenData fills that hidden view with the task keys from
					// oDlink.GetIlboTasks, so the chosen list entry decides which link task runs.
					case"tskstdlink" :
			sTargetURL = string.Empty;
			if(bLink)
			{
				SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
				return oDlink.ExecuteDynamicLinkTask("empinauempin","empinauthmoautrwrd",sControlID,m_conitk_select_link.GetControlValue("itk_select_link_hv"),"",ref sTargetURL);
			}
			break;
				}
			}

			catch(Exception exc)
			{
				// Failures are logged with ILBO0009 and turned into false, so callers see a failed
				// event, not an exception.
				FillMessageObject("empinauthmoautrwrd : PerformTask(sControlID = \"" + sControlID  + "\",  sEventName = \"" + sEventName  + "\", sEventDetails = \"" + sEventDetails  + "\")","ILBO0009",exc.Message);
				return false;
			}
			return true;
		}
		#endregion PerformTask

		
		#region UpdateScreenData
		/// <summary>
		/// UpdateScreenData accepts only the empty tab name. It stores focus and scroll attributes
		/// from nodeScreenInfo and passes each child of its first child node to the control named
		/// by that child's "n" attribute.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			
			try
			{
				ISessionManager oSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSession.GetContextObject();
				string sCurrentTask = (string)oContext.GetContextValue("SCT_CURRENT_TASK");
				
				// The tab name is lowercased before the check, so a null tab name throws
				// NullReferenceException at this point.
				sTabName=sTabName.ToLower();
				if(sTabName.Equals(string.Empty))
				{
					// A missing "fc", "ihsp" or "ivsp" attribute makes the indexer return null and
					// the .Value access throw. The error is logged with ILBO0010.
					this.SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
					this.SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
					this.SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
				// The control data is taken only from the first child of nodeScreenInfo. Further
				// children are ignored, and a node with no children fails on the loop below.
				XmlNode nodeTaskData = nodeScreenInfo.ChildNodes[0];
				XmlNode nodeChild ;
				for(int i=0; i< nodeTaskData.ChildNodes.Count;i++)
				{
					nodeChild = nodeTaskData.ChildNodes[i];
					// Names are matched with case here, unlike GetControl. An unknown name such as
					// "txtreportid" or "rvwrt_cctxt_ou" throws "Invalid ControlID", and controls
					// updated earlier in the loop keep their new data.
					switch(nodeChild.Attributes["n"].Value)
					{
				case "cilboagency" :
		m_concilboagency.UpdateControlData(nodeChild);
		break;
				case "cilboassno" :
		m_concilboassno.UpdateControlData(nodeChild);
		break;
				case "cilboauthstat" :
		m_concilboauthstat.UpdateControlData(nodeChild);
		break;
				case "cilbocur" :
		m_concilbocur.UpdateControlData(nodeChild);
		break;
				case "cilbodateformat" :
		m_concilbodateformat.UpdateControlData(nodeChild);
		break;
				case "cilbodeptdes" :
		m_concilbodeptdes.UpdateControlData(nodeChild);
		break;
				case "cilboefffrom" :
		m_concilboefffrom.UpdateControlData(nodeChild);
		break;
				case "cilboeffto" :
		m_concilboeffto.UpdateControlData(nodeChild);
		break;
				case "cilboemployeecode" :
		m_concilboemployeecode.UpdateControlData(nodeChild);
		break;
				case "cilboemployeename" :
		m_concilboemployeename.UpdateControlData(nodeChild);
		break;
				case "cilboemptype" :
		m_concilboemptype.UpdateControlData(nodeChild);
		break;
				case "cilboinstno" :
		m_concilboinstno.UpdateControlData(nodeChild);
		break;
				case "cilbojobdes" :
		m_concilbojobdes.UpdateControlData(nodeChild);
		break;
				case "cilboou" :
		m_concilboou.UpdateControlData(nodeChild);
		break;
				case "cilbopaythru" :
		m_concilbopaythru.UpdateControlData(nodeChild);
		break;
				case "cilboposndes" :
		m_concilboposndes.UpdateControlData(nodeChild);
		break;
				case "cilboprog" :
		m_concilboprog.UpdateControlData(nodeChild);
		break;
				case "cilborejreason" :
		m_concilborejreason.UpdateControlData(nodeChild);
		break;
				case "cilboremarks" :
		m_concilboremarks.UpdateControlData(nodeChild);
		break;
				case "cilboreno" :
		m_concilboreno.UpdateControlData(nodeChild);
		break;
				case "cilboreqfordeletion" :
		m_concilboreqfordeletion.UpdateControlData(nodeChild);
		break;
				case "cilborewardtype" :
		m_concilborewardtype.UpdateControlData(nodeChild);
		break;
				case "cilborwdby" :
		m_concilborwdby.UpdateControlData(nodeChild);
		break;
				case "cilborwdname" :
		m_concilborwdname.UpdateControlData(nodeChild);
		break;
				case "cilborwdon" :
		m_concilborwdon.UpdateControlData(nodeChild);
		break;
				case "cilbovalofrwd" :
		m_concilbovalofrwd.UpdateControlData(nodeChild);
		break;
				case "hdndirectentry" :
		m_conhdndirectentry.UpdateControlData(nodeChild);
		break;
				case "hdnguid" :
		m_conhdnguid.UpdateControlData(nodeChild);
		break;
				case "hdnhdnrt_stcontrol" :
		m_conhdnhdnrt_stcontrol.UpdateControlData(nodeChild);
		break;
				case "hdnhdnwfdockey" :
		m_conhdnhdnwfdockey.UpdateControlData(nodeChild);
		break;
				case "hdnhdnwforgunit" :
		m_conhdnhdnwforgunit.UpdateControlData(nodeChild);
		break;
				case "hdnmultilinename" :
		m_conhdnmultilinename.UpdateControlData(nodeChild);
		break;
				case "hdnorgunitdesc" :
		m_conhdnorgunitdesc.UpdateControlData(nodeChild);
		break;
				case "hdnorgunitid" :
		m_conhdnorgunitid.UpdateControlData(nodeChild);
		break;
				case "hdntextcontrol1" :
		m_conhdntextcontrol1.UpdateControlData(nodeChild);
		break;
				case "hdntextcontrol2" :
		m_conhdntextcontrol2.UpdateControlData(nodeChild);
		break;
				case "hdntimestamp" :
		m_conhdntimestamp.UpdateControlData(nodeChild);
		break;
				case "itk_date_01" :
		m_conitk_date_01.UpdateControlData(nodeChild);
		break;
				case "itk_date_02" :
		m_conitk_date_02.UpdateControlData(nodeChild);
		break;
				case "itk_datetime_01" :
		m_conitk_datetime_01.UpdateControlData(nodeChild);
		break;
				case "itk_datetime_02" :
		m_conitk_datetime_02.UpdateControlData(nodeChild);
		break;
				case "itk_longtext_01" :
		m_conitk_longtext_01.UpdateControlData(nodeChild);
		break;
				case "itk_numeric_01" :
		m_conitk_numeric_01.UpdateControlData(nodeChild);
		break;
				case "itk_numeric_02" :
		m_conitk_numeric_02.UpdateControlData(nodeChild);
		break;
				case "itk_numeric_03" :
		m_conitk_numeric_03.UpdateControlData(nodeChild);
		break;
				case "itk_numeric_04" :
		m_conitk_numeric_04.UpdateControlData(nodeChild);
		break;
				case "itk_select_link" :
		m_conitk_select_link.UpdateControlData(nodeChild);
		break;
				case "itk_text_01" :
		m_conitk_text_01.UpdateControlData(nodeChild);
		break;
				case "itk_text_02" :
		m_conitk_text_02.UpdateControlData(nodeChild);
		break;
				case "itk_text_03" :
		m_conitk_text_03.UpdateControlData(nodeChild);
		break;
				case "itk_text_04" :
		m_conitk_text_04.UpdateControlData(nodeChild);
		break;
				case "itk_text_05" :
		m_conitk_text_05.UpdateControlData(nodeChild);
		break;
				case "mlpymtdet" :
		m_conmlpymtdet.UpdateControlData(nodeChild);
		break;
				case "plfrt_glv_ctrlpublish" :
					plfrt_glv_ctrlpublish.UpdateControlData(nodeChild);
					break;
					default : 
					throw new Exception("Invalid ControlID");
					}
				}
			}
			catch(Exception exc)
			{
				// The log message embeds nodeScreenInfo.OuterXml, so the whole incoming screen
				// payload appears in the error text.
				FillMessageObject("empinauthmoautrwrd : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion UpdateScreenData

		#region PreProcess1
		/// <summary>
		/// PreProcess1 clears the previous control state and pulls inbound data for this screen
		/// through the data broker. The null check lets it run after Clear has dropped ctrlState.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				if(ctrlState!=null)
				{
					ctrlState.Clear();
				}
				IDataBroker oDataBroker ;
				ISessionManager oSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oDataBroker = oSession.GetDataBroker();
				oDataBroker.Transfer(TransferDirection.In,"empinauempin","empinauthmoautrwrd");
                // The same inbound transfer is repeated inside its own try. Any exception from
                // this second call is discarded, so only a failure of the first transfer reaches
                // the outer handler, and the method otherwise returns true.
                try
                {
					oDataBroker.Transfer(TransferDirection.In,"empinauempin","empinauthmoautrwrd");
                }
                catch(Exception)
                {
                }

				return true;
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : PreProcess1()","ILBO0011",exc.Message);
				throw new Exception(exc.Message,exc);
			}

		}
		#endregion PreProcess1

		#region PreProcess2
		/// <summary>
		/// PreProcess2 runs ei_ard_srv_inws and then an inbound transfer. The transfer runs
		/// whatever the service returned, and the method returns the service result.
		/// </summary>
		public bool PreProcess2()
		{
			bool bService=false;
			try
			{
				IDataBroker oDataBroker ;
				ISessionManager oSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				oDataBroker = oSession.GetDataBroker();
				bService = this.ExecuteService("ei_ard_srv_inws");
				oDataBroker.Transfer(TransferDirection.In,"empinauempin","empinauthmoautrwrd");
				return bService;
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : PreProcess2()","ILBO0012",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion PreProcess2

		#region PreProcess3
		/// <summary>
		/// PreProcess3 runs ei_ard_srv_fews. That service reads the wf doc key and wf org unit from
		/// the hidden controls that SetDataItem fills under link "336155".
		/// </summary>
		public bool PreProcess3()
		{
            bool bService=false;
			try
			{
				bService = this.ExecuteService("ei_ard_srv_fews");
				return bService;
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : PreProcess3()","ILBO0013",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion PreProcess3

		#region GetContextValue
		/// <summary>
		/// GetContextValue reads three names from their rvwrt controls and all others from
		/// htContextItems. For example, "ICT_LAUNCHINGOU" returns the rvwrt_lctxt_ou value, while a
		/// name never set, such as "ICT_HELPTASK_TYPE" on first use, returns null.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU") 
				{
					return this.htContextItems[sContextName];
				}
				else
				{
			if(sContextName=="ICT_PARENTCOMPONENT")
			{
				return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
			}			
			if(sContextName=="ICT_PARENTOU")
			{
				return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
			}
			if(sContextName=="ICT_LAUNCHINGOU")
			{
				return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
			}
			// This return cannot be reached, because the else branch runs only for one of the
			// three names tested just above.
			return null;
				}
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion GetContextValue
		#region SetContextValue
		/// <summary>
		/// SetContextValue sends ordinary names to htContextItems and the three routed names only
		/// to their rvwrt controls, after a cast to string. A null value is accepted. A non-string
		/// value for a routed name, such as an integer OU, throws InvalidCastException, which is
		/// logged with ILBO0015 and rethrown.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU") 
				{
					this.htContextItems[sContextName] = sContextValue;
				}
				if(sContextName=="ICT_PARENTCOMPONENT")
			{
				m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
			}
			if(sContextName=="ICT_PARENTOU")
			{
				m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
			}
			if(sContextName=="ICT_LAUNCHINGOU")
			{
				m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
			}
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
        #endregion SetContextValue

        #region GetScreenData
        /// <summary>
        /// GetScreenData builds the full screen payload under nodeScreenInfo. It adds an "ii"
        /// header, the optional link list and link data, "dti" and "ci" elements, control-state
        /// data and every control's rendering, then the optional state, glossary, control-extension
        /// and data-driven-task sections.
        /// </summary>
        public void GetScreenData(string sTabName , XmlNode nodeScreenInfo)
		{
			try
			{
				XmlDocument oXMLDoc = nodeScreenInfo.OwnerDocument;

				XmlDocument oDocument = new XmlDocument();
				XmlElement nodeUpdateTags;
				XmlElement oScreenState;
				XmlElement nodeControlInfo;
				
				ISessionManager oSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSession.GetContextObject();
				IAuthorizedInfo oAUT = oSession.GetAuthorizedInfoObject();
				// New elements are created from nodeScreenInfo's own document, so they can be
				// appended without importing. oDocument is created but not used.
				nodeUpdateTags = oXMLDoc.CreateElement("ii");
				nodeScreenInfo.AppendChild(nodeUpdateTags);
				// The header always carries dst="0", and the session's SCT_SETPAGE_STATUS is reset
				// to "0" on every render.
				nodeUpdateTags.SetAttribute("dst","0");
				oContext.SetContextValue("SCT_SETPAGE_STATUS","0");
								if(sTabName.Equals(string.Empty))
				{
					nodeUpdateTags.SetAttribute("at",(string)GetContextValue("ICT_ACTIVE_TAB"));
					// Help tracking is fixed at the first render. If the last task was "HELP", a
					// parent ILBO is set and nothing is recorded yet, this instance stores "HELP"
					// and sends ttype HELP on every later render. If the first render sees
					// "TRANS", "NOTHELP" is stored, and because the value is no longer null, a
					// later "HELP" cannot change it.
					if(((string) oContext.GetContextValue("SCT_LASTTASK_TYPE")) == "HELP" && this.GetContextValue("ICT_PARENTILBO") != null && this.GetContextValue("ICT_HELPTASK_TYPE") == null)
					{
						this.SetContextValue("ICT_HELPTASK_TYPE",oContext.GetContextValue("SCT_LASTTASK_TYPE"));
					}
					if(((string)this.GetContextValue("ICT_HELPTASK_TYPE")) == "HELP")
					{
						nodeUpdateTags.SetAttribute("ttype","HELP");
						// The session's last task type is cleared after a HELP render, so the next
						// screen does not inherit it.
						oContext.SetContextValue("SCT_LASTTASK_TYPE","");
					}
					else
					{
						this.SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
						nodeUpdateTags.SetAttribute("ttype","NOTHELP");
					}
					//Link runtime setting link data
					//Task data in link mode
					if(oDlink!=null)
					{
						// The task table maps hidden keys to display texts. SCT_LOGINLANGID must
						// be set, or the ToString call throws and the whole render fails.
						Hashtable oTable = oDlink.GetIlboTasks("HRMSEMPIN","empinauempin","empinauthmoautrwrd",oContext.GetContextValue("SCT_LOGINLANGID").ToString(),"");
						if(oTable != null && oTable.Count>0)
						{
							// The keys are copied from index 1 on, which leaves slot 0 empty. With
							// 3 tasks the array has 4 slots and the loop adds list items 1 to 3,
							// putting each key in the hidden view and its text in the visible
							// view, in the Hashtable's own key order.
							string [] strHKeys=new string[oTable.Count +1];
							oTable.Keys.CopyTo(strHKeys,1);
							int hSize=strHKeys.Length;
							for(int iCount=1;iCount<hSize;iCount++)
							{
								m_conitk_select_link.AddListItem("itk_select_link_hv",iCount,strHKeys[iCount].ToString());
								m_conitk_select_link.AddListItem("itk_select_link",iCount,oTable[strHKeys[iCount]].ToString());
							}
						}
						// Link task data, when present, is wrapped in a "dlink" element whose
						// inner XML is the returned node's outer XML.
						XmlNode nDlink = oDlink.GetIlboTaskData("HRMSEMPIN","empinauempin","empinauthmoautrwrd",oContext.GetContextValue("SCT_LOGINLANGID").ToString(),"");

						if(nDlink!=null)
						{
							XmlElement nElement = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							nElement.InnerXml = nDlink.OuterXml;
							nodeScreenInfo.AppendChild(nElement);
						}
					}
				}

				// The "dti" and "ci" elements are appended before the tab check. An invalid tab
				// name therefore throws with the "ii", "dti" and "ci" nodes already added to
				// nodeScreenInfo.
				XmlElement nodeDataTags = oXMLDoc.CreateElement("dti");
				nodeScreenInfo.AppendChild(nodeDataTags);
				XmlElement oMetaData = oXMLDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(oMetaData);
				// Control state gets the tab name before it is lowercased and an empty task name.
				// GetTaskData passes the actual task name instead.
				ctrlState.UpdateTaskDataState("empinauthmoautrwrd", sTabName, string.Empty, "USER", ref nodeScreenInfo);
				sTabName=sTabName.ToLower();

				if(sTabName.Equals(string.Empty))
				{
					// Focus and scroll positions are sent, and then both scroll values are reset
					// to "0". A position set by UpdateScreenData is therefore sent once and is not
					// repeated on the next render.
					nodeUpdateTags.SetAttribute("fc",(string)GetContextValue("ICT_FOCUSCONTROL"));
					nodeUpdateTags.SetAttribute("ihsp",(string)GetContextValue("ICT_ILBOHSP"));
					SetContextValue("ICT_ILBOHSP","0");
					nodeUpdateTags.SetAttribute("ivsp",(string)GetContextValue("ICT_ILBOVSP"));
					SetContextValue("ICT_ILBOVSP","0");
					// Every control is rendered into "ci" except plfrt_glv_ctrlpublish and the
					// three rvwrt controls. itk_select_link is rendered last, after its list items
					// were added above.
					m_concilboagency.RenderAsXML(RenderType.All,oMetaData);
					m_concilboassno.RenderAsXML(RenderType.All,oMetaData);
					m_concilboauthstat.RenderAsXML(RenderType.All,oMetaData);
					m_concilbocur.RenderAsXML(RenderType.All,oMetaData);
					m_concilbodateformat.RenderAsXML(RenderType.All,oMetaData);
					m_concilbodeptdes.RenderAsXML(RenderType.All,oMetaData);
					m_concilboefffrom.RenderAsXML(RenderType.All,oMetaData);
					m_concilboeffto.RenderAsXML(RenderType.All,oMetaData);
					m_concilboemployeecode.RenderAsXML(RenderType.All,oMetaData);
					m_concilboemployeename.RenderAsXML(RenderType.All,oMetaData);
					m_concilboemptype.RenderAsXML(RenderType.All,oMetaData);
					m_concilboinstno.RenderAsXML(RenderType.All,oMetaData);
					m_concilbojobdes.RenderAsXML(RenderType.All,oMetaData);
					m_concilboou.RenderAsXML(RenderType.All,oMetaData);
					m_concilbopaythru.RenderAsXML(RenderType.All,oMetaData);
					m_concilboposndes.RenderAsXML(RenderType.All,oMetaData);
					m_concilboprog.RenderAsXML(RenderType.All,oMetaData);
					m_concilborejreason.RenderAsXML(RenderType.All,oMetaData);
					m_concilboremarks.RenderAsXML(RenderType.All,oMetaData);
					m_concilboreno.RenderAsXML(RenderType.All,oMetaData);
					m_concilboreqfordeletion.RenderAsXML(RenderType.All,oMetaData);
					m_concilborewardtype.RenderAsXML(RenderType.All,oMetaData);
					m_concilborwdby.RenderAsXML(RenderType.All,oMetaData);
					m_concilborwdname.RenderAsXML(RenderType.All,oMetaData);
					m_concilborwdon.RenderAsXML(RenderType.All,oMetaData);
					m_concilbovalofrwd.RenderAsXML(RenderType.All,oMetaData);
					m_conhdndirectentry.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnguid.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnhdnwfdockey.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnhdnwforgunit.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnmultilinename.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnorgunitdesc.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnorgunitid.RenderAsXML(RenderType.All,oMetaData);
					m_conhdntextcontrol1.RenderAsXML(RenderType.All,oMetaData);
					m_conhdntextcontrol2.RenderAsXML(RenderType.All,oMetaData);
					m_conhdntimestamp.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_date_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_date_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_datetime_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_datetime_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_longtext_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_03.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_04.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_03.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_04.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_05.RenderAsXML(RenderType.All,oMetaData);
					m_conmlpymtdet.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_select_link.RenderAsXML(RenderType.All,oMetaData);
					///////////------Control Extensions and State Information-------////////////
					try
					{
						// The state, glossary, control-extension and data-driven-task sections sit
						// in a try whose catch is empty. A failure in any of them drops that
						// section and the ones after it, but the screen still renders.
						string sScreenState=string.Empty;
						MLLaunchState oState = new MLLaunchState();
						// The launch state comes back as an XML fragment that becomes the inner
						// XML of an "st" element, so it must be well-formed or the assignment
						// below throws into the empty catch.
						sScreenState = oState.GetLaunchContent("HRMSEMPIN","empinauempin","empinauthmoautrwrd",sTabName,null);
						oState.Clear();
						
						if(string.IsNullOrEmpty(sScreenState))
						{
							// With no launch content, this default marks multiline columns "10",
							// "11", "12", "7", "8" and "9" as not visible, although AddViewInfo
							// registers them as visible edit boxes. Stored launch content replaces
							// this default entirely.
							sScreenState = "<mlpymtdet><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='7' visible='n'/><vw n='8' visible='n'/><vw n='9' visible='n'/></views></mlpymtdet>";
						}
						oScreenState = nodeScreenInfo.OwnerDocument.CreateElement("st");
						oScreenState.InnerXml = sScreenState;
						nodeScreenInfo.AppendChild(oScreenState);
						
						string sContent=string.Empty;
						Glossary oGlossary=new Glossary();
						// The glossary is looked up by the login language. Its element is added
						// only when the content is non-empty.
						sContent=oGlossary.GetGlossaryContent("HRMSEMPIN","empinauempin","empinauthmoautrwrd",sTabName,(string)oContext.GetContextValue("SCT_LOGINLANGID"),null);
						oGlossary.Clear();
						if(!string.IsNullOrEmpty(sContent))
						{
							XmlElement xmlGlossaryContent=nodeScreenInfo.OwnerDocument.CreateElement("glossary");
							xmlGlossaryContent.InnerXml=sContent;
							nodeScreenInfo.AppendChild(xmlGlossaryContent);
						}

						string sCE=string.Empty;
						// Control-extension icon details are requested whatever the value of bCE,
						// and they are appended only when non-empty.
						sCE=oCE.GetCEIconDetails("1","HRMSEMPIN","empinauempin","empinauthmoautrwrd","");
						if(!string.IsNullOrEmpty(sCE))
						{
							XmlElement oCEstate = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
							oCEstate.InnerXml = sCE;
							nodeScreenInfo.AppendChild(oCEstate);
						}
						string sDDT = string.Empty;
						sDDT = oDDTask.GetDDTDetails("1","HRMSEMPIN","empinauempin","empinauthmoautrwrd");
						if(!string.IsNullOrEmpty(sDDT))
						{
							XmlElement oDDT = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
							oDDT.InnerXml = sDDT;
							nodeScreenInfo.AppendChild(oDDT);
						}
					}
					catch(Exception)
					{
					}
				}
				else
				{
					// Only the empty tab name is valid. Any other name throws here, after the
					// shared header and data elements have already been appended.
					throw new Exception("Invalid TabName");
				}
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion GetScreenData

		#region GetTaskData
		/// <summary>
		/// GetTaskData renders into a fresh "ci" element only the controls that the named task's
		/// service binds. It then hands the same element to the control-extension and dynamic-link
		/// handlers when their flags are set. An unknown task name renders no controls but still
		/// reaches those handlers.
		/// </summary>
		public void GetTaskData(string sTabName , string sTaskName , XmlNode nodeScreenInfo)
		{
			string sDebugInfo = string.Empty;
			XmlDocument oDocument = new XmlDocument();
			try
			{
				ISessionManager oSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSession.GetContextObject();
				XmlDocument oXMLDoc = nodeScreenInfo.OwnerDocument;
				XmlElement oMetaData = oXMLDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(oMetaData);
				// The task name is passed to control state as received, before the switch
				// lowercases its own copy for matching.
				ctrlState.UpdateTaskDataState("empinauthmoautrwrd", sTabName, sTaskName, "USER", ref nodeScreenInfo);

				sTabName=sTabName.ToLower();
				if(sTabName.Equals(string.Empty))
				{
					switch(sTaskName.ToLower())
					{
					// None of the three tasks renders hdnhdnwfdockey, hdnhdnwforgunit,
					// hdntextcontrol1, hdntextcontrol2, itk_select_link or plfrt_glv_ctrlpublish.
					// The services behind these tasks do not bind the first four, and the last two
					// are not service data.
					case "empinzaeintarw1" :
					m_concilboagency.RenderAsXML(RenderType.All,oMetaData);
					m_concilboassno.RenderAsXML(RenderType.All,oMetaData);
					m_concilboauthstat.RenderAsXML(RenderType.All,oMetaData);
					m_concilbocur.RenderAsXML(RenderType.All,oMetaData);
					m_concilbodateformat.RenderAsXML(RenderType.All,oMetaData);
					m_concilbodeptdes.RenderAsXML(RenderType.All,oMetaData);
					m_concilboefffrom.RenderAsXML(RenderType.All,oMetaData);
					m_concilboeffto.RenderAsXML(RenderType.All,oMetaData);
					m_concilboemployeecode.RenderAsXML(RenderType.All,oMetaData);
					m_concilboemployeename.RenderAsXML(RenderType.All,oMetaData);
					m_concilboemptype.RenderAsXML(RenderType.All,oMetaData);
					m_concilboinstno.RenderAsXML(RenderType.All,oMetaData);
					m_concilbojobdes.RenderAsXML(RenderType.All,oMetaData);
					m_concilboou.RenderAsXML(RenderType.All,oMetaData);
					m_concilbopaythru.RenderAsXML(RenderType.All,oMetaData);
					m_concilboposndes.RenderAsXML(RenderType.All,oMetaData);
					m_concilboprog.RenderAsXML(RenderType.All,oMetaData);
					m_concilborejreason.RenderAsXML(RenderType.All,oMetaData);
					m_concilboremarks.RenderAsXML(RenderType.All,oMetaData);
					m_concilboreno.RenderAsXML(RenderType.All,oMetaData);
					m_concilboreqfordeletion.RenderAsXML(RenderType.All,oMetaData);
					m_concilborewardtype.RenderAsXML(RenderType.All,oMetaData);
					m_concilborwdby.RenderAsXML(RenderType.All,oMetaData);
					m_concilborwdname.RenderAsXML(RenderType.All,oMetaData);
					m_concilborwdon.RenderAsXML(RenderType.All,oMetaData);
					m_concilbovalofrwd.RenderAsXML(RenderType.All,oMetaData);
					m_conhdndirectentry.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnguid.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnmultilinename.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnorgunitdesc.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnorgunitid.RenderAsXML(RenderType.All,oMetaData);
					m_conhdntimestamp.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_date_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_date_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_datetime_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_datetime_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_longtext_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_03.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_04.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_03.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_04.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_05.RenderAsXML(RenderType.All,oMetaData);
					m_conmlpymtdet.RenderAsXML(RenderType.All,oMetaData); 
					break;
					// Unlike the other two tasks, this one leaves out hdnguid. That matches
					// ei_ard_srv_rejws, whose hsg segment has no hrguid binding.
					case "empinzaeintarw2" :
					m_concilboagency.RenderAsXML(RenderType.All,oMetaData);
					m_concilboassno.RenderAsXML(RenderType.All,oMetaData);
					m_concilboauthstat.RenderAsXML(RenderType.All,oMetaData);
					m_concilbocur.RenderAsXML(RenderType.All,oMetaData);
					m_concilbodateformat.RenderAsXML(RenderType.All,oMetaData);
					m_concilbodeptdes.RenderAsXML(RenderType.All,oMetaData);
					m_concilboefffrom.RenderAsXML(RenderType.All,oMetaData);
					m_concilboeffto.RenderAsXML(RenderType.All,oMetaData);
					m_concilboemployeecode.RenderAsXML(RenderType.All,oMetaData);
					m_concilboemployeename.RenderAsXML(RenderType.All,oMetaData);
					m_concilboemptype.RenderAsXML(RenderType.All,oMetaData);
					m_concilboinstno.RenderAsXML(RenderType.All,oMetaData);
					m_concilbojobdes.RenderAsXML(RenderType.All,oMetaData);
					m_concilboou.RenderAsXML(RenderType.All,oMetaData);
					m_concilbopaythru.RenderAsXML(RenderType.All,oMetaData);
					m_concilboposndes.RenderAsXML(RenderType.All,oMetaData);
					m_concilboprog.RenderAsXML(RenderType.All,oMetaData);
					m_concilborejreason.RenderAsXML(RenderType.All,oMetaData);
					m_concilboremarks.RenderAsXML(RenderType.All,oMetaData);
					m_concilboreno.RenderAsXML(RenderType.All,oMetaData);
					m_concilboreqfordeletion.RenderAsXML(RenderType.All,oMetaData);
					m_concilborewardtype.RenderAsXML(RenderType.All,oMetaData);
					m_concilborwdby.RenderAsXML(RenderType.All,oMetaData);
					m_concilborwdname.RenderAsXML(RenderType.All,oMetaData);
					m_concilborwdon.RenderAsXML(RenderType.All,oMetaData);
					m_concilbovalofrwd.RenderAsXML(RenderType.All,oMetaData);
					m_conhdndirectentry.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnmultilinename.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnorgunitdesc.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnorgunitid.RenderAsXML(RenderType.All,oMetaData);
					m_conhdntimestamp.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_date_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_date_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_datetime_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_datetime_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_longtext_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_03.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_04.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_03.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_04.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_05.RenderAsXML(RenderType.All,oMetaData);
					m_conmlpymtdet.RenderAsXML(RenderType.All,oMetaData); 
					break;
					// This task leaves out hdntimestamp. That matches ei_erd_srv_tcdws, whose hsg
					// segment has no hrtimestamp binding.
					case "empinzaeintarw3" :
					m_concilboagency.RenderAsXML(RenderType.All,oMetaData);
					m_concilboassno.RenderAsXML(RenderType.All,oMetaData);
					m_concilboauthstat.RenderAsXML(RenderType.All,oMetaData);
					m_concilbocur.RenderAsXML(RenderType.All,oMetaData);
					m_concilbodateformat.RenderAsXML(RenderType.All,oMetaData);
					m_concilbodeptdes.RenderAsXML(RenderType.All,oMetaData);
					m_concilboefffrom.RenderAsXML(RenderType.All,oMetaData);
					m_concilboeffto.RenderAsXML(RenderType.All,oMetaData);
					m_concilboemployeecode.RenderAsXML(RenderType.All,oMetaData);
					m_concilboemployeename.RenderAsXML(RenderType.All,oMetaData);
					m_concilboemptype.RenderAsXML(RenderType.All,oMetaData);
					m_concilboinstno.RenderAsXML(RenderType.All,oMetaData);
					m_concilbojobdes.RenderAsXML(RenderType.All,oMetaData);
					m_concilboou.RenderAsXML(RenderType.All,oMetaData);
					m_concilbopaythru.RenderAsXML(RenderType.All,oMetaData);
					m_concilboposndes.RenderAsXML(RenderType.All,oMetaData);
					m_concilboprog.RenderAsXML(RenderType.All,oMetaData);
					m_concilborejreason.RenderAsXML(RenderType.All,oMetaData);
					m_concilboremarks.RenderAsXML(RenderType.All,oMetaData);
					m_concilboreno.RenderAsXML(RenderType.All,oMetaData);
					m_concilboreqfordeletion.RenderAsXML(RenderType.All,oMetaData);
					m_concilborewardtype.RenderAsXML(RenderType.All,oMetaData);
					m_concilborwdby.RenderAsXML(RenderType.All,oMetaData);
					m_concilborwdname.RenderAsXML(RenderType.All,oMetaData);
					m_concilborwdon.RenderAsXML(RenderType.All,oMetaData);
					m_concilbovalofrwd.RenderAsXML(RenderType.All,oMetaData);
					m_conhdndirectentry.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnguid.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnmultilinename.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnorgunitdesc.RenderAsXML(RenderType.All,oMetaData);
					m_conhdnorgunitid.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_date_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_date_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_datetime_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_datetime_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_longtext_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_03.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_numeric_04.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_01.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_02.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_03.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_04.RenderAsXML(RenderType.All,oMetaData);
					m_conitk_text_05.RenderAsXML(RenderType.All,oMetaData);
					m_conmlpymtdet.RenderAsXML(RenderType.All,oMetaData); 
					break;
					default:break;
					}
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
				// The handlers receive the lowercased tab name and the "ci" element, so any
				// controls they render sit beside the ones written above.
				if(this.bCE)
				{
					oCE.GetTaskData(this,sTabName,sTaskName,oMetaData);
				}
				if(this.bLink)
				{
					oDlink.GetTaskData(this,sTabName,sTaskName,oMetaData);
				}
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion GetTaskData

		#region GetDisplayURL
		/// <summary>
		/// Only the empty tab has a page. It always maps to the fixed page name below, and any
		/// other tab throws and is logged with ILBO0018.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				sTabName=sTabName.ToLower();
				if(sTabName.Equals(string.Empty))
				{
					return  "empinauempin_empinauthmoautrwrd.htm";
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
			}
			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion GetDisplayURL
		
		#region ExecuteService
		/// <summary>
		/// ExecuteService matches the service name without regard to case. For that service it sets
		/// the execution context, declares segments with SetSegmentContext, and maps each data item
		/// to a control view with SetServiceDataSource. It then runs the service, passing the
		/// output to ctrlState only on success.
		/// </summary>
		private bool ExecuteService(string sServiceName)
		{
			string sOutXml = null;
			bool bService = true;
			string sTaskName = null;
			try
			{
			ISessionManager oSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
			IServiceExecutor oExec = oSession.GetServiceExecutor();
			// ei_ard_srv_autws is the service for task empinzaeintarw1. It sends the payment grid
			// both as Lead and as Exception data, along with the full header, the itk fields and
			// the state control.
			if (sServiceName.ToLower()== "ei_ard_srv_autws")
			{
				sTaskName="empinzaeintarw1";
				oExec.SetExecutionContext("hrmsempin","ei_ard_srv_autws", "empinauempin", "empinauthmoautrwrd");
			// The Lead grid segment maps multiline columns by name: "2" to hramount, "4" to
			// hrdate, "1" to hrdateofpayment, "5" to hrmapflag, "3" to hrpayrollprocdetails1 and
			// "6" to hrsubamt, plus a modeflag item. The amount items carry the "SALARY" tag.
			oExec.SetSegmentContext("cbpd_msg", "2", true, FlowAttribute.Lead, false);
			oExec.SetServiceDataSource("hramount", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "2", "SALARY");
			oExec.SetServiceDataSource("hrdate", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "4", "");
			oExec.SetServiceDataSource("hrdateofpayment", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "1", "");
			oExec.SetServiceDataSource("hrmapflag", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "5", "");
			oExec.SetServiceDataSource("hrpayrollprocdetails1", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "3", "");
			oExec.SetServiceDataSource("hrsubamt", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "6", "SALARY");
			oExec.SetServiceDataSource("modeflag", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "modeflag", "");
			// The Exception segment repeats the Lead grid columns, without modeflag, under
			// FlowAttribute.Exception.
			oExec.SetSegmentContext("cbpd_msre", "2", true, FlowAttribute.Exception, false);
			oExec.SetServiceDataSource("hramount", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "2", "SALARY");
			oExec.SetServiceDataSource("hrdate", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "4", "");
			oExec.SetServiceDataSource("hrdateofpayment", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "1", "");
			oExec.SetServiceDataSource("hrmapflag", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "5", "");
			oExec.SetServiceDataSource("hrpayrollprocdetails1", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "3", "");
			oExec.SetServiceDataSource("hrsubamt", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "6", "SALARY");
			// In the hsg header segment, plain controls map view to itself. Combos map their code
			// items to the hidden h-views: hrcurrcd to hcilbocur, hrpayablethroughcd to
			// hcilbopaythru, hrprogressioncd to hcilboprog, hrrewardingagencycd to hcilboagency
			// and hrrewardtypecd to hcilborewardtype.
			oExec.SetSegmentContext("hsg", "2", false, FlowAttribute.Service, false);
			// The "employeecode" item reads hdndirectentry, while hremployeecode reads
			// cilboemployeecode. The two codes come from different controls.
			oExec.SetServiceDataSource("employeecode", FlowAttribute.Service, "empinauthmoautrwrd", "hdndirectentry", "hdndirectentry", "");
			oExec.SetServiceDataSource("hrassgnno", FlowAttribute.Service, "empinauthmoautrwrd", "cilboassno", "cilboassno", "");
			oExec.SetServiceDataSource("hrcurrcd", FlowAttribute.Service, "empinauthmoautrwrd", "cilbocur", "hcilbocur", "");
			oExec.SetServiceDataSource("hrdateformat", FlowAttribute.Service, "empinauthmoautrwrd", "cilbodateformat", "cilbodateformat", "");
			oExec.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Service, "empinauthmoautrwrd", "cilbodeptdes", "cilbodeptdes", "");
			oExec.SetServiceDataSource("hreffectivefrom", FlowAttribute.Service, "empinauthmoautrwrd", "cilboefffrom", "cilboefffrom", "");
			oExec.SetServiceDataSource("hreffectiveto", FlowAttribute.Service, "empinauthmoautrwrd", "cilboeffto", "cilboeffto", "");
			oExec.SetServiceDataSource("hremployeecode", FlowAttribute.Service, "empinauthmoautrwrd", "cilboemployeecode", "cilboemployeecode", "");
			oExec.SetServiceDataSource("hrempname", FlowAttribute.Service, "empinauthmoautrwrd", "cilboemployeename", "cilboemployeename", "");
			oExec.SetServiceDataSource("hremptype1", FlowAttribute.Service, "empinauthmoautrwrd", "cilboemptype", "cilboemptype", "");
			oExec.SetServiceDataSource("hrempunit", FlowAttribute.Service, "empinauthmoautrwrd", "cilboou", "cilboou", "");
			oExec.SetServiceDataSource("hrguid", FlowAttribute.Service, "empinauthmoautrwrd", "hdnguid", "hdnguid", "");
			oExec.SetServiceDataSource("hrhdnouid", FlowAttribute.Service, "empinauthmoautrwrd", "hdnorgunitid", "hdnorgunitid", "");
			oExec.SetServiceDataSource("hrjobtitle", FlowAttribute.Service, "empinauthmoautrwrd", "cilbojobdes", "cilbojobdes", "");
			oExec.SetServiceDataSource("hrmhpaymentdetails", FlowAttribute.Service, "empinauthmoautrwrd", "hdnmultilinename", "hdnmultilinename", "");
			oExec.SetServiceDataSource("hrorgunitdesc", FlowAttribute.Service, "empinauthmoautrwrd", "hdnorgunitdesc", "hdnorgunitdesc", "");
			oExec.SetServiceDataSource("hrpayablethroughcd", FlowAttribute.Service, "empinauthmoautrwrd", "cilbopaythru", "hcilbopaythru", "");
			oExec.SetServiceDataSource("hrpositiontitle", FlowAttribute.Service, "empinauthmoautrwrd", "cilboposndes", "cilboposndes", "");
			oExec.SetServiceDataSource("hrprogressioncd", FlowAttribute.Service, "empinauthmoautrwrd", "cilboprog", "hcilboprog", "");
			oExec.SetServiceDataSource("hrrejectreason", FlowAttribute.Service, "empinauthmoautrwrd", "cilborejreason", "cilborejreason", "");
			oExec.SetServiceDataSource("hrreqfordeln", FlowAttribute.Service, "empinauthmoautrwrd", "cilboreqfordeletion", "cilboreqfordeletion", "");
			oExec.SetServiceDataSource("hrresremarks3", FlowAttribute.Service, "empinauthmoautrwrd", "cilboremarks", "cilboremarks", "");
			oExec.SetServiceDataSource("hrrewardedby", FlowAttribute.Service, "empinauthmoautrwrd", "cilborwdby", "cilborwdby", "");
			oExec.SetServiceDataSource("hrrewardedon", FlowAttribute.Service, "empinauthmoautrwrd", "cilborwdon", "cilborwdon", "");
			oExec.SetServiceDataSource("hrrewardingagencycd", FlowAttribute.Service, "empinauthmoautrwrd", "cilboagency", "hcilboagency", "");
			oExec.SetServiceDataSource("hrrewardname", FlowAttribute.Service, "empinauthmoautrwrd", "cilborwdname", "cilborwdname", "");
			oExec.SetServiceDataSource("hrrewardno", FlowAttribute.Service, "empinauthmoautrwrd", "cilboreno", "cilboreno", "");
			oExec.SetServiceDataSource("hrrewardtypecd", FlowAttribute.Service, "empinauthmoautrwrd", "cilborewardtype", "hcilborewardtype", "");
			oExec.SetServiceDataSource("hrrewardvalue", FlowAttribute.Service, "empinauthmoautrwrd", "cilbovalofrwd", "cilbovalofrwd", "SALARY");
			oExec.SetServiceDataSource("hrtimestamp", FlowAttribute.Service, "empinauthmoautrwrd", "hdntimestamp", "hdntimestamp", "");
			oExec.SetServiceDataSource("hrtotnoinstl", FlowAttribute.Service, "empinauthmoautrwrd", "cilboinstno", "cilboinstno", "");
			oExec.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.Service, "empinauthmoautrwrd", "cilboauthstat", "cilboauthstat", "");
			// The le__hdrseg segment carries all fourteen itk fields. The numeric ones carry the
			// ITKPR_1 to ITKPR_4 tags that pair with the precisions registered in AddViewInfo.
			oExec.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Service, false);
			oExec.SetServiceDataSource("itk_date_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_date_01", "itk_date_01", "");
			oExec.SetServiceDataSource("itk_date_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_date_02", "itk_date_02", "");
			oExec.SetServiceDataSource("itk_datetime_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_datetime_01", "itk_datetime_01", "");
			oExec.SetServiceDataSource("itk_datetime_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_datetime_02", "itk_datetime_02", "");
			oExec.SetServiceDataSource("itk_longtext_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_longtext_01", "itk_longtext_01", "");
			oExec.SetServiceDataSource("itk_numeric_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
			oExec.SetServiceDataSource("itk_numeric_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
			oExec.SetServiceDataSource("itk_numeric_03", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
			oExec.SetServiceDataSource("itk_numeric_04", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
			oExec.SetServiceDataSource("itk_text_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_01", "itk_text_01", "");
			oExec.SetServiceDataSource("itk_text_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_02", "itk_text_02", "");
			oExec.SetServiceDataSource("itk_text_03", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_03", "itk_text_03", "");
			oExec.SetServiceDataSource("itk_text_04", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_04", "itk_text_04", "");
			oExec.SetServiceDataSource("itk_text_05", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_05", "itk_text_05", "");
			// The plf_state_segment sends the hidden runtime state control. Its value after
			// execution is also passed to ProcessState below.
			oExec.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Service,  false);
			oExec.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Service, "empinauthmoautrwrd","hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
				// GetLastOutMTD is read straight after execution. ProcessState receives it, the
				// service name and the task name only when ExecuteService returned true; a false
				// result skips state processing and is returned to the caller.
				bService = oExec.ExecuteService(); 
				sOutXml = oExec.GetLastOutMTD();
				if(bService)
				{
					ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautrwrd", sOutXml, sServiceName,sTaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bService;
			}
			else if (sServiceName.ToLower()== "ei_ard_srv_fews")
			{
				// For ei_ard_srv_fews, sTaskName is set, but ProcessState below is given
				// "tskstdscreeninit" as its task. The screen-initialisation services fews and inws
				// both do this.
				sTaskName="empinzaeinfarw1";
				oExec.SetExecutionContext("hrmsempin","ei_ard_srv_fews", "empinauempin", "empinauthmoautrwrd");
			oExec.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.Service, false);
			oExec.SetServiceDataSource("wfdockey", FlowAttribute.Service, "empinauthmoautrwrd", "hdnhdnwfdockey", "hdnhdnwfdockey", "");
			oExec.SetServiceDataSource("wforgunit", FlowAttribute.Service, "empinauthmoautrwrd", "hdnhdnwforgunit", "hdnhdnwforgunit", "");
			// This service has no Lead grid segment. The grid's Exception mapping sits in
			// gd1_msre, so no payment rows are sent as Lead data.
			oExec.SetSegmentContext("gd1_msre", "2", true, FlowAttribute.Exception, false);
			oExec.SetServiceDataSource("hramount", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "2", "SALARY");
			oExec.SetServiceDataSource("hrdate", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "4", "");
			oExec.SetServiceDataSource("hrdateofpayment", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "1", "");
			oExec.SetServiceDataSource("hrmapflag", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "5", "");
			oExec.SetServiceDataSource("hrpayrollprocdetails1", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "3", "");
			oExec.SetServiceDataSource("hrsubamt", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "6", "SALARY");
			oExec.SetSegmentContext("hsg", "2", false, FlowAttribute.Service, false);
			oExec.SetServiceDataSource("employeecode", FlowAttribute.Service, "empinauthmoautrwrd", "hdndirectentry", "hdndirectentry", "");
			oExec.SetServiceDataSource("hrassgnno", FlowAttribute.Service, "empinauthmoautrwrd", "cilboassno", "cilboassno", "");
			// Here hcilboagency feeds hrassgntypecd, where autws and rejws bind it as
			// hrrewardingagencycd.
			oExec.SetServiceDataSource("hrassgntypecd", FlowAttribute.Service, "empinauthmoautrwrd", "cilboagency", "hcilboagency", "");
			oExec.SetServiceDataSource("hrcurrcd", FlowAttribute.Service, "empinauthmoautrwrd", "cilbocur", "hcilbocur", "");
			oExec.SetServiceDataSource("hrdateformat", FlowAttribute.Service, "empinauthmoautrwrd", "cilbodateformat", "cilbodateformat", "");
			oExec.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Service, "empinauthmoautrwrd", "cilbodeptdes", "cilbodeptdes", "");
			oExec.SetServiceDataSource("hreffectivefrom", FlowAttribute.Service, "empinauthmoautrwrd", "cilboefffrom", "cilboefffrom", "");
			oExec.SetServiceDataSource("hreffectiveto", FlowAttribute.Service, "empinauthmoautrwrd", "cilboeffto", "cilboeffto", "");
			oExec.SetServiceDataSource("hremployeecode", FlowAttribute.Service, "empinauthmoautrwrd", "cilboemployeecode", "cilboemployeecode", "");
			oExec.SetServiceDataSource("hrempname", FlowAttribute.Service, "empinauthmoautrwrd", "cilboemployeename", "cilboemployeename", "");
			oExec.SetServiceDataSource("hremptype1", FlowAttribute.Service, "empinauthmoautrwrd", "cilboemptype", "cilboemptype", "");
			oExec.SetServiceDataSource("hrempunit", FlowAttribute.Service, "empinauthmoautrwrd", "cilboou", "cilboou", "");
			oExec.SetServiceDataSource("hrguid", FlowAttribute.Service, "empinauthmoautrwrd", "hdnguid", "hdnguid", "");
			oExec.SetServiceDataSource("hrhdnouid", FlowAttribute.Service, "empinauthmoautrwrd", "hdnorgunitid", "hdnorgunitid", "");
			oExec.SetServiceDataSource("hrjobtitle", FlowAttribute.Service, "empinauthmoautrwrd", "cilbojobdes", "cilbojobdes", "");
			oExec.SetServiceDataSource("hrmhpaymentdetails", FlowAttribute.Service, "empinauthmoautrwrd", "hdnmultilinename", "hdnmultilinename", "");
			oExec.SetServiceDataSource("hrorgunitdesc", FlowAttribute.Service, "empinauthmoautrwrd", "hdnorgunitdesc", "hdnorgunitdesc", "");
			oExec.SetServiceDataSource("hrpayablethroughcd", FlowAttribute.Service, "empinauthmoautrwrd", "cilbopaythru", "hcilbopaythru", "");
			oExec.SetServiceDataSource("hrpositiontitle", FlowAttribute.Service, "empinauthmoautrwrd", "cilboposndes", "cilboposndes", "");
			oExec.SetServiceDataSource("hrprogressioncd", FlowAttribute.Service, "empinauthmoautrwrd", "cilboprog", "hcilboprog", "");
			oExec.SetServiceDataSource("hrrejectreason", FlowAttribute.Service, "empinauthmoautrwrd", "cilborejreason", "cilborejreason", "");
			oExec.SetServiceDataSource("hrreqfordeln", FlowAttribute.Service, "empinauthmoautrwrd", "cilboreqfordeletion", "cilboreqfordeletion", "");
			oExec.SetServiceDataSource("hrresremarks3", FlowAttribute.Service, "empinauthmoautrwrd", "cilboremarks", "cilboremarks", "");
			oExec.SetServiceDataSource("hrrewardedby", FlowAttribute.Service, "empinauthmoautrwrd", "cilborwdby", "cilborwdby", "");
			oExec.SetServiceDataSource("hrrewardedon", FlowAttribute.Service, "empinauthmoautrwrd", "cilborwdon", "cilborwdon", "");
			oExec.SetServiceDataSource("hrrewardname", FlowAttribute.Service, "empinauthmoautrwrd", "cilborwdname", "cilborwdname", "");
			oExec.SetServiceDataSource("hrrewardno", FlowAttribute.Service, "empinauthmoautrwrd", "cilboreno", "cilboreno", "");
			oExec.SetServiceDataSource("hrrewardtypecd", FlowAttribute.Service, "empinauthmoautrwrd", "cilborewardtype", "hcilborewardtype", "");
			oExec.SetServiceDataSource("hrrewardvalue", FlowAttribute.Service, "empinauthmoautrwrd", "cilbovalofrwd", "cilbovalofrwd", "SALARY");
			oExec.SetServiceDataSource("hrtimestamp", FlowAttribute.Service, "empinauthmoautrwrd", "hdntimestamp", "hdntimestamp", "");
			oExec.SetServiceDataSource("hrtotnoinstl", FlowAttribute.Service, "empinauthmoautrwrd", "cilboinstno", "cilboinstno", "");
			oExec.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.Service, "empinauthmoautrwrd", "cilboauthstat", "cilboauthstat", "");
			// The wf doc key and wf org unit are bound a second time as Lead items, after first
			// being Service items in empin_wfmypage_s_seg.
			oExec.SetServiceDataSource("wfdockey", FlowAttribute.Lead, "empinauthmoautrwrd", "hdnhdnwfdockey", "hdnhdnwfdockey", "");
			oExec.SetServiceDataSource("wforgunit", FlowAttribute.Lead, "empinauthmoautrwrd", "hdnhdnwforgunit", "hdnhdnwforgunit", "");
			oExec.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Service, false);
			oExec.SetServiceDataSource("itk_date_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_date_01", "itk_date_01", "");
			oExec.SetServiceDataSource("itk_date_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_date_02", "itk_date_02", "");
			oExec.SetServiceDataSource("itk_datetime_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_datetime_01", "itk_datetime_01", "");
			oExec.SetServiceDataSource("itk_datetime_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_datetime_02", "itk_datetime_02", "");
			oExec.SetServiceDataSource("itk_longtext_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_longtext_01", "itk_longtext_01", "");
			oExec.SetServiceDataSource("itk_numeric_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
			oExec.SetServiceDataSource("itk_numeric_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
			oExec.SetServiceDataSource("itk_numeric_03", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
			oExec.SetServiceDataSource("itk_numeric_04", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
			oExec.SetServiceDataSource("itk_text_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_01", "itk_text_01", "");
			oExec.SetServiceDataSource("itk_text_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_02", "itk_text_02", "");
			oExec.SetServiceDataSource("itk_text_03", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_03", "itk_text_03", "");
			oExec.SetServiceDataSource("itk_text_04", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_04", "itk_text_04", "");
			oExec.SetServiceDataSource("itk_text_05", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_05", "itk_text_05", "");
			oExec.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Service, false);
			oExec.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Service, "empinauthmoautrwrd", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
				bService = oExec.ExecuteService(); 
				sOutXml = oExec.GetLastOutMTD();
				if(bService)
				{
					ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautrwrd", sOutXml, sServiceName,"tskstdscreeninit",this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				
				return bService;
			}
			else if (sServiceName.ToLower()== "ei_ard_srv_inws")
			{
				// ei_ard_srv_inws is called from PreProcess2. It binds the five combo segments,
				// the wf keys, the org unit id and the itk fields, and has no state segment.
				sTaskName="empinzaeiniarw1";
				oExec.SetExecutionContext("hrmsempin","ei_ard_srv_inws", "empinauempin", "empinauthmoautrwrd");
			// Each of the five combo segments pairs a description item with the combo's visible
			// view and a code item with its hidden h-view. For example, hrcurrdesc maps to
			// cilbocur and hrcurrcd maps to hcilbocur.
			oExec.SetSegmentContext("cbcr_cbsg", "1", true, FlowAttribute.Exception, true);
			oExec.SetServiceDataSource("hrcurrcd", FlowAttribute.Exception, "empinauthmoautrwrd", "cilbocur", "hcilbocur", "");
			oExec.SetServiceDataSource("hrcurrdesc", FlowAttribute.Exception, "empinauthmoautrwrd", "cilbocur", "cilbocur", "");
			oExec.SetSegmentContext("cboy_cbsg", "1", true, FlowAttribute.Exception, true);
			oExec.SetServiceDataSource("hrassgntypecd", FlowAttribute.Exception, "empinauthmoautrwrd", "cilboagency", "hcilboagency", "");
			oExec.SetServiceDataSource("hrrewardingagency", FlowAttribute.Exception, "empinauthmoautrwrd", "cilboagency", "cilboagency", "");
			oExec.SetSegmentContext("cbpg_cbsg", "1", true, FlowAttribute.Exception, true);
			oExec.SetServiceDataSource("hrprogression", FlowAttribute.Exception, "empinauthmoautrwrd", "cilboprog", "cilboprog", "");
			oExec.SetServiceDataSource("hrprogressioncd", FlowAttribute.Exception, "empinauthmoautrwrd", "cilboprog", "hcilboprog", "");
			oExec.SetSegmentContext("cbpt_cbsg", "1", true, FlowAttribute.Exception, true);
			oExec.SetServiceDataSource("hrpayablethrough", FlowAttribute.Exception, "empinauthmoautrwrd", "cilbopaythru", "cilbopaythru", "");
			oExec.SetServiceDataSource("hrpayablethroughcd", FlowAttribute.Exception, "empinauthmoautrwrd", "cilbopaythru", "hcilbopaythru", "");
			oExec.SetSegmentContext("cbrt_cbsg", "1", true, FlowAttribute.Exception, true);
			oExec.SetServiceDataSource("hrrewardtype", FlowAttribute.Exception, "empinauthmoautrwrd", "cilborewardtype", "cilborewardtype", "");
			oExec.SetServiceDataSource("hrrewardtypecd", FlowAttribute.Exception, "empinauthmoautrwrd", "cilborewardtype", "hcilborewardtype", "");
			oExec.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.Service, false);
			oExec.SetServiceDataSource("wfdockey", FlowAttribute.Service, "empinauthmoautrwrd", "hdnhdnwfdockey", "hdnhdnwfdockey", "");
			oExec.SetServiceDataSource("wforgunit", FlowAttribute.Service, "empinauthmoautrwrd", "hdnhdnwforgunit", "hdnhdnwforgunit", "");
			oExec.SetSegmentContext("hsg", "2", false, FlowAttribute.Service, false);
			// Only hrhdnouid is bound in this header segment, so of the header controls only the
			// org unit id is mapped here.
			oExec.SetServiceDataSource("hrhdnouid", FlowAttribute.Service, "empinauthmoautrwrd", "hdnorgunitid", "hdnorgunitid", "");
			oExec.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Service, false);
			oExec.SetServiceDataSource("itk_date_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_date_01", "itk_date_01", "");
			oExec.SetServiceDataSource("itk_date_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_date_02", "itk_date_02", "");
			oExec.SetServiceDataSource("itk_datetime_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_datetime_01", "itk_datetime_01", "");
			oExec.SetServiceDataSource("itk_datetime_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_datetime_02", "itk_datetime_02", "");
			oExec.SetServiceDataSource("itk_longtext_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_longtext_01", "itk_longtext_01", "");
			oExec.SetServiceDataSource("itk_numeric_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
			oExec.SetServiceDataSource("itk_numeric_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
			oExec.SetServiceDataSource("itk_numeric_03", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
			oExec.SetServiceDataSource("itk_numeric_04", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
			oExec.SetServiceDataSource("itk_text_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_01", "itk_text_01", "");
			oExec.SetServiceDataSource("itk_text_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_02", "itk_text_02", "");
			oExec.SetServiceDataSource("itk_text_03", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_03", "itk_text_03", "");
			oExec.SetServiceDataSource("itk_text_04", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_04", "itk_text_04", "");
			oExec.SetServiceDataSource("itk_text_05", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_05", "itk_text_05", "");
				bService = oExec.ExecuteService(); 
				sOutXml = oExec.GetLastOutMTD();
				if(bService)
				{
					// No plf_state_segment is declared for this service, yet the current hidden
					// state control value is still passed to ProcessState.
					ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautrwrd", sOutXml, sServiceName,"tskstdscreeninit",this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				
				return bService;
			}
			else if (sServiceName.ToLower()== "ei_ard_srv_rejws")
			{
				// ei_ard_srv_rejws is the service for empinzaeintarw2. Its Lead grid segment maps
				// only columns "2", "1" and "3" plus modeflag, while its Exception segment maps
				// the same six columns as autws.
				sTaskName="empinzaeintarw2";
				oExec.SetExecutionContext("hrmsempin","ei_ard_srv_rejws", "empinauempin", "empinauthmoautrwrd");
			oExec.SetSegmentContext("cbpd_msg", "2", true, FlowAttribute.Lead, false);
			oExec.SetServiceDataSource("hramount", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "2", "SALARY");
			oExec.SetServiceDataSource("hrdateofpayment", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "1", "");
			oExec.SetServiceDataSource("hrpayrollprocdetails1", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "3", "");
			oExec.SetServiceDataSource("modeflag", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "modeflag", "");
			oExec.SetSegmentContext("cbpd_msre", "2", true, FlowAttribute.Exception, false);
			oExec.SetServiceDataSource("hramount", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "2", "SALARY");
			oExec.SetServiceDataSource("hrdate", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "4", "");
			oExec.SetServiceDataSource("hrdateofpayment", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "1", "");
			oExec.SetServiceDataSource("hrmapflag", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "5", "");
			oExec.SetServiceDataSource("hrpayrollprocdetails1", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "3", "");
			oExec.SetServiceDataSource("hrsubamt", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "6", "SALARY");
			// This header segment has no hrguid item. That is why GetTaskData leaves hdnguid out
			// for empinzaeintarw2.
			oExec.SetSegmentContext("hsg", "2", false, FlowAttribute.Service, false);
			oExec.SetServiceDataSource("employeecode", FlowAttribute.Service, "empinauthmoautrwrd", "hdndirectentry", "hdndirectentry", "");
			oExec.SetServiceDataSource("hrassgnno", FlowAttribute.Service, "empinauthmoautrwrd", "cilboassno", "cilboassno", "");
			oExec.SetServiceDataSource("hrcurrcd", FlowAttribute.Service, "empinauthmoautrwrd", "cilbocur", "hcilbocur", "");
			oExec.SetServiceDataSource("hrdateformat", FlowAttribute.Service, "empinauthmoautrwrd", "cilbodateformat", "cilbodateformat", "");
			oExec.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Service, "empinauthmoautrwrd", "cilbodeptdes", "cilbodeptdes", "");
			oExec.SetServiceDataSource("hreffectivefrom", FlowAttribute.Service, "empinauthmoautrwrd", "cilboefffrom", "cilboefffrom", "");
			oExec.SetServiceDataSource("hreffectiveto", FlowAttribute.Service, "empinauthmoautrwrd", "cilboeffto", "cilboeffto", "");
			oExec.SetServiceDataSource("hremployeecode", FlowAttribute.Service, "empinauthmoautrwrd", "cilboemployeecode", "cilboemployeecode", "");
			oExec.SetServiceDataSource("hrempname", FlowAttribute.Service, "empinauthmoautrwrd", "cilboemployeename", "cilboemployeename", "");
			oExec.SetServiceDataSource("hremptype1", FlowAttribute.Service, "empinauthmoautrwrd", "cilboemptype", "cilboemptype", "");
			oExec.SetServiceDataSource("hrempunit", FlowAttribute.Service, "empinauthmoautrwrd", "cilboou", "cilboou", "");
			oExec.SetServiceDataSource("hrhdnouid", FlowAttribute.Service, "empinauthmoautrwrd", "hdnorgunitid", "hdnorgunitid", "");
			oExec.SetServiceDataSource("hrjobtitle", FlowAttribute.Service, "empinauthmoautrwrd", "cilbojobdes", "cilbojobdes", "");
			oExec.SetServiceDataSource("hrmhpaymentdetails", FlowAttribute.Service, "empinauthmoautrwrd", "hdnmultilinename", "hdnmultilinename", "");
			oExec.SetServiceDataSource("hrorgunitdesc", FlowAttribute.Service, "empinauthmoautrwrd", "hdnorgunitdesc", "hdnorgunitdesc", "");
			oExec.SetServiceDataSource("hrpayablethroughcd", FlowAttribute.Service, "empinauthmoautrwrd", "cilbopaythru", "hcilbopaythru", "");
			oExec.SetServiceDataSource("hrpositiontitle", FlowAttribute.Service, "empinauthmoautrwrd", "cilboposndes", "cilboposndes", "");
			oExec.SetServiceDataSource("hrprogressioncd", FlowAttribute.Service, "empinauthmoautrwrd", "cilboprog", "hcilboprog", "");
			oExec.SetServiceDataSource("hrrejectreason", FlowAttribute.Service, "empinauthmoautrwrd", "cilborejreason", "cilborejreason", "");
			oExec.SetServiceDataSource("hrreqfordeln", FlowAttribute.Service, "empinauthmoautrwrd", "cilboreqfordeletion", "cilboreqfordeletion", "");
			oExec.SetServiceDataSource("hrresremarks3", FlowAttribute.Service, "empinauthmoautrwrd", "cilboremarks", "cilboremarks", "");
			oExec.SetServiceDataSource("hrrewardedby", FlowAttribute.Service, "empinauthmoautrwrd", "cilborwdby", "cilborwdby", "");
			oExec.SetServiceDataSource("hrrewardedon", FlowAttribute.Service, "empinauthmoautrwrd", "cilborwdon", "cilborwdon", "");
			oExec.SetServiceDataSource("hrrewardingagencycd", FlowAttribute.Service, "empinauthmoautrwrd", "cilboagency", "hcilboagency", "");
			oExec.SetServiceDataSource("hrrewardname", FlowAttribute.Service, "empinauthmoautrwrd", "cilborwdname", "cilborwdname", "");
			oExec.SetServiceDataSource("hrrewardno", FlowAttribute.Service, "empinauthmoautrwrd", "cilboreno", "cilboreno", "");
			oExec.SetServiceDataSource("hrrewardtypecd", FlowAttribute.Service, "empinauthmoautrwrd", "cilborewardtype", "hcilborewardtype", "");
			oExec.SetServiceDataSource("hrrewardvalue", FlowAttribute.Service, "empinauthmoautrwrd", "cilbovalofrwd", "cilbovalofrwd", "SALARY");
			oExec.SetServiceDataSource("hrtimestamp", FlowAttribute.Service, "empinauthmoautrwrd", "hdntimestamp", "hdntimestamp", "");
			oExec.SetServiceDataSource("hrtotnoinstl", FlowAttribute.Service, "empinauthmoautrwrd", "cilboinstno", "cilboinstno", "");
			oExec.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.Service, "empinauthmoautrwrd", "cilboauthstat", "cilboauthstat", "");
			oExec.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Service, false);
			oExec.SetServiceDataSource("itk_date_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_date_01", "itk_date_01", "");
			oExec.SetServiceDataSource("itk_date_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_date_02", "itk_date_02", "");
			oExec.SetServiceDataSource("itk_datetime_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_datetime_01", "itk_datetime_01", "");
			oExec.SetServiceDataSource("itk_datetime_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_datetime_02", "itk_datetime_02", "");
			oExec.SetServiceDataSource("itk_longtext_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_longtext_01", "itk_longtext_01", "");
			oExec.SetServiceDataSource("itk_numeric_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
			oExec.SetServiceDataSource("itk_numeric_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
			oExec.SetServiceDataSource("itk_numeric_03", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
			oExec.SetServiceDataSource("itk_numeric_04", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
			oExec.SetServiceDataSource("itk_text_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_01", "itk_text_01", "");
			oExec.SetServiceDataSource("itk_text_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_02", "itk_text_02", "");
			oExec.SetServiceDataSource("itk_text_03", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_03", "itk_text_03", "");
			oExec.SetServiceDataSource("itk_text_04", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_04", "itk_text_04", "");
			oExec.SetServiceDataSource("itk_text_05", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_05", "itk_text_05", "");
			oExec.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Service,  false);
			oExec.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Service, "empinauthmoautrwrd","hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
				bService = oExec.ExecuteService(); 
				sOutXml = oExec.GetLastOutMTD();
				if(bService)
				{
					ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautrwrd", sOutXml, sServiceName,sTaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bService;
			}
			else if (sServiceName.ToLower()== "ei_erd_srv_tcdws")
			{
				// ei_erd_srv_tcdws is the service for empinzaeintarw3. It uses the gd1_msg and
				// gd1_msre grid segments, with the same six columns as autws and modeflag in the
				// Lead one.
				sTaskName="empinzaeintarw3";
				oExec.SetExecutionContext("hrmsempin","ei_erd_srv_tcdws", "empinauempin", "empinauthmoautrwrd");
			oExec.SetSegmentContext("gd1_msg", "2", true, FlowAttribute.Lead, false);
			oExec.SetServiceDataSource("hramount", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "2", "SALARY");
			oExec.SetServiceDataSource("hrdate", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "4", "");
			oExec.SetServiceDataSource("hrdateofpayment", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "1", "");
			oExec.SetServiceDataSource("hrmapflag", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "5", "");
			oExec.SetServiceDataSource("hrpayrollprocdetails1", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "3", "");
			oExec.SetServiceDataSource("hrsubamt", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "6", "SALARY");
			oExec.SetServiceDataSource("modeflag", FlowAttribute.Lead, "empinauthmoautrwrd", "mlpymtdet", "modeflag", "");
			oExec.SetSegmentContext("gd1_msre", "2", true, FlowAttribute.Exception, false);
			oExec.SetServiceDataSource("hramount", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "2", "SALARY");
			oExec.SetServiceDataSource("hrdate", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "4", "");
			oExec.SetServiceDataSource("hrdateofpayment", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "1", "");
			oExec.SetServiceDataSource("hrmapflag", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "5", "");
			oExec.SetServiceDataSource("hrpayrollprocdetails1", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "3", "");
			oExec.SetServiceDataSource("hrsubamt", FlowAttribute.Exception, "empinauthmoautrwrd", "mlpymtdet", "6", "SALARY");
			// This header binds hrassgntypecd, not hrrewardingagencycd, to hcilboagency and has no
			// hrtimestamp item. GetTaskData leaves hdntimestamp out for empinzaeintarw3 to match.
			oExec.SetSegmentContext("hsg", "2", false, FlowAttribute.Service, false);
			oExec.SetServiceDataSource("employeecode", FlowAttribute.Service, "empinauthmoautrwrd", "hdndirectentry", "hdndirectentry", "");
			oExec.SetServiceDataSource("hrassgnno", FlowAttribute.Service, "empinauthmoautrwrd", "cilboassno", "cilboassno", "");
			oExec.SetServiceDataSource("hrassgntypecd", FlowAttribute.Service, "empinauthmoautrwrd", "cilboagency", "hcilboagency", "");
			oExec.SetServiceDataSource("hrcurrcd", FlowAttribute.Service, "empinauthmoautrwrd", "cilbocur", "hcilbocur", "");
			oExec.SetServiceDataSource("hrdateformat", FlowAttribute.Service, "empinauthmoautrwrd", "cilbodateformat", "cilbodateformat", "");
			oExec.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.Service, "empinauthmoautrwrd", "cilbodeptdes", "cilbodeptdes", "");
			oExec.SetServiceDataSource("hreffectivefrom", FlowAttribute.Service, "empinauthmoautrwrd", "cilboefffrom", "cilboefffrom", "");
			oExec.SetServiceDataSource("hreffectiveto", FlowAttribute.Service, "empinauthmoautrwrd", "cilboeffto", "cilboeffto", "");
			oExec.SetServiceDataSource("hremployeecode", FlowAttribute.Service, "empinauthmoautrwrd", "cilboemployeecode", "cilboemployeecode", "");
			oExec.SetServiceDataSource("hrempname", FlowAttribute.Service, "empinauthmoautrwrd", "cilboemployeename", "cilboemployeename", "");
			oExec.SetServiceDataSource("hremptype1", FlowAttribute.Service, "empinauthmoautrwrd", "cilboemptype", "cilboemptype", "");
			oExec.SetServiceDataSource("hrempunit", FlowAttribute.Service, "empinauthmoautrwrd", "cilboou", "cilboou", "");
			oExec.SetServiceDataSource("hrguid", FlowAttribute.Service, "empinauthmoautrwrd", "hdnguid", "hdnguid", "");
			oExec.SetServiceDataSource("hrhdnouid", FlowAttribute.Service, "empinauthmoautrwrd", "hdnorgunitid", "hdnorgunitid", "");
			oExec.SetServiceDataSource("hrjobtitle", FlowAttribute.Service, "empinauthmoautrwrd", "cilbojobdes", "cilbojobdes", "");
			oExec.SetServiceDataSource("hrmhpaymentdetails", FlowAttribute.Service, "empinauthmoautrwrd", "hdnmultilinename", "hdnmultilinename", "");
			oExec.SetServiceDataSource("hrorgunitdesc", FlowAttribute.Service, "empinauthmoautrwrd", "hdnorgunitdesc", "hdnorgunitdesc", "");
			oExec.SetServiceDataSource("hrpayablethroughcd", FlowAttribute.Service, "empinauthmoautrwrd", "cilbopaythru", "hcilbopaythru", "");
			oExec.SetServiceDataSource("hrpositiontitle", FlowAttribute.Service, "empinauthmoautrwrd", "cilboposndes", "cilboposndes", "");
			oExec.SetServiceDataSource("hrprogressioncd", FlowAttribute.Service, "empinauthmoautrwrd", "cilboprog", "hcilboprog", "");
			oExec.SetServiceDataSource("hrrejectreason", FlowAttribute.Service, "empinauthmoautrwrd", "cilborejreason", "cilborejreason", "");
			oExec.SetServiceDataSource("hrreqfordeln", FlowAttribute.Service, "empinauthmoautrwrd", "cilboreqfordeletion", "cilboreqfordeletion", "");
			oExec.SetServiceDataSource("hrresremarks3", FlowAttribute.Service, "empinauthmoautrwrd", "cilboremarks", "cilboremarks", "");
			oExec.SetServiceDataSource("hrrewardedby", FlowAttribute.Service, "empinauthmoautrwrd", "cilborwdby", "cilborwdby", "");
			oExec.SetServiceDataSource("hrrewardedon", FlowAttribute.Service, "empinauthmoautrwrd", "cilborwdon", "cilborwdon", "");
			oExec.SetServiceDataSource("hrrewardname", FlowAttribute.Service, "empinauthmoautrwrd", "cilborwdname", "cilborwdname", "");
			oExec.SetServiceDataSource("hrrewardno", FlowAttribute.Service, "empinauthmoautrwrd", "cilboreno", "cilboreno", "");
			oExec.SetServiceDataSource("hrrewardtypecd", FlowAttribute.Service, "empinauthmoautrwrd", "cilborewardtype", "hcilborewardtype", "");
			oExec.SetServiceDataSource("hrrewardvalue", FlowAttribute.Service, "empinauthmoautrwrd", "cilbovalofrwd", "cilbovalofrwd", "SALARY");
			oExec.SetServiceDataSource("hrtotnoinstl", FlowAttribute.Service, "empinauthmoautrwrd", "cilboinstno", "cilboinstno", "");
			oExec.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.Service, "empinauthmoautrwrd", "cilboauthstat", "cilboauthstat", "");
			oExec.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Service, false);
			oExec.SetServiceDataSource("itk_date_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_date_01", "itk_date_01", "");
			oExec.SetServiceDataSource("itk_date_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_date_02", "itk_date_02", "");
			oExec.SetServiceDataSource("itk_datetime_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_datetime_01", "itk_datetime_01", "");
			oExec.SetServiceDataSource("itk_datetime_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_datetime_02", "itk_datetime_02", "");
			oExec.SetServiceDataSource("itk_longtext_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_longtext_01", "itk_longtext_01", "");
			oExec.SetServiceDataSource("itk_numeric_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
			oExec.SetServiceDataSource("itk_numeric_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
			oExec.SetServiceDataSource("itk_numeric_03", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
			oExec.SetServiceDataSource("itk_numeric_04", FlowAttribute.Service, "empinauthmoautrwrd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
			oExec.SetServiceDataSource("itk_text_01", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_01", "itk_text_01", "");
			oExec.SetServiceDataSource("itk_text_02", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_02", "itk_text_02", "");
			oExec.SetServiceDataSource("itk_text_03", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_03", "itk_text_03", "");
			oExec.SetServiceDataSource("itk_text_04", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_04", "itk_text_04", "");
			oExec.SetServiceDataSource("itk_text_05", FlowAttribute.Service, "empinauthmoautrwrd", "itk_text_05", "itk_text_05", "");
			oExec.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Service, false);
			oExec.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Service, "empinauthmoautrwrd", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", "");
				bService = oExec.ExecuteService(); 
				sOutXml = oExec.GetLastOutMTD();
				if(bService)
				{
					ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautrwrd", sOutXml, sServiceName,sTaskName,this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bService;
			}
			else
			{
				// An unknown service name throws. The exception is logged with ILBO0019 and
				// rethrown, which PerformTask turns into false and the PreProcess methods rethrow.
				throw new Exception("Invalid Service");
			}
			}

			catch(Exception exc)
			{
				FillMessageObject("empinauthmoautrwrd : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019",exc.Message);
				throw new Exception(exc.Message,exc);
			}
		}
		#endregion ExecuteService
	
		#region FillMessageObject
		/// <summary>
		/// FillMessageObject adds the error number, message and method description to the session
		/// message object, with an empty fourth argument and a fixed "5". Any failure while logging
		/// is swallowed, so the caller's own rethrow still carries the original exception.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber,string sErrMessage)
		{
			try
			{
				ISessionManager oSession = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IMessage oErrObj = oSession.GetMessageObject();
				oErrObj.AddMessage(sErrNumber,sErrMessage,sMethod,string.Empty,"5");
			}
			catch(Exception)
			{
			}
		}
		#endregion FillMessageObject
	}
}
