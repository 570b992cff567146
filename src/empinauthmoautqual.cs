/*
 * Holds the controls of one screen, registers their views, moves values between them and the
 * platform's data broker, services and linked screens, and renders them as XML. PreProcess1 to
 * PreProcess3 transfer inbound data and run the ei_aaq_srv_inws and ei_aaq_srv_fews services.
 * UpdateScreenData copies posted values into the controls, PerformTask runs a transaction, help or
 * link task, and GetScreenData and GetTaskData render the outcome. ExecuteService binds control
 * views to service segments before each call. Context values live in a per-instance hash table,
 * apart from three names backed by hidden controls. Most methods log a failure through
 * FillMessageObject with their own ILBO code and then rethrow it wrapped.
 */
using System;
using System.Xml;
using System.Collections;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Web;

using Plf.Ui.Ramco.Utility;

namespace empinauempin
{
	/// <summary>
	/// Implements both the screen interface and the context interface, so the constructor can call
	/// its own SetContextValue and PerformTask can hand this object to the report,
	/// control-extension and dynamic-link helpers. Field initializers create every control and the
	/// context table before the constructor body runs, which is why the constructor can store
	/// context values before anything else is set up.
	/// </summary>
	[Serializable]
	class empinauthmoautqual : IILBO, IContext 
	{
		/// <summary>
		/// Builds the helpers, records six fixed context values, registers the control views and
		/// then sets control identities. The two Initialize calls return flags that decide, in the
		/// data-item and task methods, whether the control-extension and dynamic-link paths are
		/// used at all. A failure inside AddViewInfo or InitializeControls is logged there before
		/// it reaches this catch.
		/// </summary>
		public empinauthmoautqual() 
		{
		    	oDlink = new DynamicLink();
			// bLink gates GetDataItem, GetDataItemInstances, SetDataItem, the tskstdlink task and
			// GetTaskData; when it is false those methods skip the DynamicLink object even though
			// it exists. GetScreenData, by contrast, asks oDlink for its task list whenever the
			// object is not null.
			bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empinauempin","empinauthmoautqual");
			oCE = new ControlExtensions();
			// Wherever both paths can return a value, bCE is tested before bLink, so with both
			// enabled GetDataItem and GetDataItemInstances answer from the control extensions
			// only, while SetDataItem and GetTaskData call both helpers.
			bCE = oCE.InitializeCETable("HRMSEMPIN", "empinauempin","empinauthmoautqual",string.Empty);
			try
			{   ctrlState = new ControlState();
                oReportCtrl = new EzReport();
                // These go into htContextItems, already created by its field initializer; none of
                // the six names is one of the three that SetContextValue redirects to hidden
                // controls.
                SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN"); 
                SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information"); 
                SetContextValue("ICT_ACTIVITYNAME","empinauempin"); 
                SetContextValue("ICT_ACTIVITYDESCRIPTION","Authorize Employment Information"); 
                SetContextValue("ICT_ILBOCODE","empinauthmoautqual"); 
                SetContextValue("ICT_ILBODESCRIPTION","Authorize Assignment-Qualification"); 
                // The session must hold an ISessionManager under "SessionManager"; without a
                // current HTTP context or that entry, this line throws and the constructor fails.
                // Every method repeats this lookup instead of keeping the manager in a field.
                ISessionManager objSM = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
	        	         IContext context = objSM.GetContextObject();
                oCustomURL = new CustomURL();
                // The session's context object is passed by reference, so IsCustomised may replace
                // the local reference.
                oCustomURL.IsCustomised(ref context,"HRMSEMPIN","empinauempin","empinauthmoautqual");
				// AddViewInfo reads the numeric precision strings from the session context at this
				// moment. ResetControls later reruns only InitializeControls, so views are
				// registered once per instance.
				AddViewInfo(); 
				InitializeControls();
			}
			catch(Exception e)
			{
				// The original exception becomes the inner exception and its message is reused, so
				// callers see the same text one level deeper.
				throw new Exception(e.Message,e);
			}
		}

        /// <summary>
        /// Releases the control-state and dynamic-link helpers and nulls them; each step is
        /// guarded, so a second call does nothing. GetScreenData, GetTaskData and ExecuteService
        /// use ctrlState without a null check, so Clear belongs after the last of those calls.
        /// </summary>
        public void Clear()
        {
            if (ctrlState != null)
            {
                ctrlState.Clear();
                ctrlState = null;
            }
            if (oDlink != null)
            {
                oDlink.Clear();
                oDlink = null;
            }
        }

//***********  Member Variables *************

		private EzReport oReportCtrl;
		/// <summary>
		/// Created in the constructor and cleared by PreProcess1; GetScreenData and GetTaskData use
		/// it to add task-data state, and ExecuteService hands it each successful service result.
		/// </summary>
		private ControlState ctrlState;
		/// <summary>
		/// Used only in the constructor, for the IsCustomised check.
		/// </summary>
		private CustomURL oCustomURL;
		/// <summary>
		/// Control-extension helper; its table is loaded in the constructor and its result stored
		/// in bCE.
		/// </summary>
		private ControlExtensions oCE;
		/// <summary>
		/// True when the control-extension table was initialised; gates every control-extension
		/// call except the icon lookup in GetScreenData.
		/// </summary>
		private bool bCE;
		private DynamicLink oDlink;
		/// <summary>
		/// Result of InitializeLinkData; gates the dynamic-link data items and tasks.
		/// </summary>
		private bool bLink;

//*********** Members for the controls **************

		
		private Edit m_conrvwrt_cctxt_component = new Edit();
		
		/// <summary>
		/// Backs ICT_PARENTOU in GetContextValue and SetContextValue. It and the other two rvwrt
		/// controls get views but no identity, are not cleared by ResetControls, not updated by
		/// UpdateScreenData and not rendered, so their values survive a reset.
		/// </summary>
		private Edit m_conrvwrt_cctxt_ou = new Edit();
		
		/// <summary>
		/// Backs ICT_LAUNCHINGOU; SetLink336154Data also writes the wfcontextou data item here, so
		/// that value then reads back as the launching OU.
		/// </summary>
		private Edit m_conrvwrt_lctxt_ou = new Edit();
		
		/// <summary>
		/// These three are written only by the tskstdezreport case of PerformTask and subscribed to
		/// the report screen; they are not rendered, and UpdateScreenData rejects their names.
		/// </summary>
		private Edit m_contxtreportid = new Edit();
		
		private Edit m_contxtreportparamvalue = new Edit();
		
		private Edit m_contxtreportpath = new Edit();
		
		/// <summary>
		/// The cilbo fields are header values: SetLink1818Data fills most of them from link 1818,
		/// and the hsg segment of the authorize, reject and fetch services reads and rewrites them.
		/// </summary>
		private Edit m_concilboassno = new Edit();
		
		private Edit m_concilboauthstat = new Edit();
		
		private Edit m_concilbodateformat = new Edit();
		
		private Edit m_concilbodeptdes = new Edit();
		
		private Edit m_concilboemployeecode = new Edit();
		
		private Edit m_concilboemployeename = new Edit();
		
		private Edit m_concilboemptype = new Edit();
		
		private Edit m_concilbojobtitle = new Edit();
		
		private Edit m_concilboou = new Edit();
		
		private Edit m_concilbopositiontitle = new Edit();
		
		/// <summary>
		/// The one header field registered as editable; services exchange it as hrrejectreason.
		/// </summary>
		private Edit m_concilborejreason = new Edit();
		
		/// <summary>
		/// Filled from link 1818, sent to the fetch service as hrguid and to the help screen as
		/// guid.
		/// </summary>
		private Edit m_conhdnguid = new Edit();
		
		/// <summary>
		/// Carries plf_state_segment to and from the services; after a successful service its
		/// current value is handed to ctrlState.ProcessState.
		/// </summary>
		private Edit m_conhdnhdnrt_stcontrol = new Edit();
		
		/// <summary>
		/// This and the next field are set through link 336154 and feed the wfmypage segment of the
		/// fetch and init services.
		/// </summary>
		private Edit m_conhdnhdnwfdockey = new Edit();
		
		private Edit m_conhdnhdnwforgunit = new Edit();
		
		/// <summary>
		/// Exchanged with the authorize, reject and fetch services as hrmhcompdetails; no link sets
		/// it.
		/// </summary>
		private Edit m_conhdnmultilinename = new Edit();
		
		/// <summary>
		/// Set from link 1818's hdnorgunitid item; the init service exchanges it as hrouinstance
		/// and the help service reads it as hrhdnouid to produce txtcsou.
		/// </summary>
		private Edit m_conhdnorgunitid = new Edit();
		
		/// <summary>
		/// This and hdntextcontrol2 come from link 1818 and go to the fetch service as hrhdntext1
		/// and hrhdntext2 and to the help screen as text1 and text2.
		/// </summary>
		private Edit m_conhdntextcontrol1 = new Edit();
		
		private Edit m_conhdntextcontrol2 = new Edit();
		
		/// <summary>
		/// Exchanged as hrtimestamp with the authorize, reject and fetch services and passed to the
		/// help screen as timestamp.
		/// </summary>
		private Edit m_conhdntimestamp = new Edit();
		
		/// <summary>
		/// The itk fields form the le__hdrseg segment that every service in ExecuteService binds
		/// In_Out under the same names.
		/// </summary>
		private Edit m_conitk_date_01 = new Edit();
		
		private Edit m_conitk_date_02 = new Edit();
		
		private Edit m_conitk_datetime_01 = new Edit();
		
		private Edit m_conitk_datetime_02 = new Edit();
		
		/// <summary>
		/// Registered as a PasswordEdit in InitializeControls, as is itk_text_01.
		/// </summary>
		private Edit m_conitk_longtext_01 = new Edit();
		
		/// <summary>
		/// The four numeric fields take their precision from SCT_ITKPR_1_PRECISION to
		/// SCT_ITKPR_4_PRECISION in AddViewInfo and are bound to services with ITKPR_1 to ITKPR_4.
		/// </summary>
		private Edit m_conitk_numeric_01 = new Edit();
		
		private Edit m_conitk_numeric_02 = new Edit();
		
		private Edit m_conitk_numeric_03 = new Edit();
		
		private Edit m_conitk_numeric_04 = new Edit();
		
		/// <summary>
		/// Holds two views: itk_select_link for the visible labels and itk_select_link_hv for the
		/// matching keys. GetScreenData fills both at the same positions, and the tskstdlink task
		/// reads the selected key.
		/// </summary>
		private Combo m_conitk_select_link = new Combo();
		
		private Edit m_conitk_text_01 = new Edit();
		
		private Edit m_conitk_text_02 = new Edit();
		
		private Edit m_conitk_text_03 = new Edit();
		
		private Edit m_conitk_text_04 = new Edit();
		
		private Edit m_conitk_text_05 = new Edit();
		
		/// <summary>
		/// Grid whose columns are views named "1" to "15"; the services and the help link address
		/// its cells by these names.
		/// </summary>
		private Multiline m_conmlachievements = new Multiline();

		/// <summary>
		/// Written by the help service from hdnorgunitid and passed to the help screen as csou.
		/// </summary>
		private Edit m_contxtcsou = new Edit();

		/// <summary>
		/// Gets an identity, a view and a reset, and UpdateScreenData accepts it, but GetScreenData
		/// does not render it.
		/// </summary>
		private Edit plfrt_glv_ctrlpublish = new Edit();

		/// <summary>
		/// Asked once per full render for optional data-driven-task markup.
		/// </summary>
		private DataDrivenTask oDDTask = new DataDrivenTask();

		
		/// <summary>
		/// Binds each control to its identity and control type; the DisplayOnly, Edit,
		/// PasswordEdit, Combo and Multiline choices are made here, not in AddViewInfo. Called by
		/// the constructor after AddViewInfo and again by ResetControls once every control is
		/// cleared.
		/// </summary>
		private void InitializeControls() 
		{
		   try
		   {
			plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish",ControlType.Edit);
			m_contxtreportid.SetIdentity("reportid",ControlType.Edit);
			m_contxtreportparamvalue.SetIdentity("reportparamvalue",ControlType.Edit);
			m_contxtreportpath.SetIdentity("reportpath",ControlType.Edit);
			// All cilbo header fields except cilborejreason are DisplayOnly.
			m_concilboassno.SetIdentity("cilboassno",ControlType.DisplayOnly);
			m_concilboauthstat.SetIdentity("cilboauthstat",ControlType.DisplayOnly);
			m_concilbodateformat.SetIdentity("cilbodateformat",ControlType.DisplayOnly);
			m_concilbodeptdes.SetIdentity("cilbodeptdes",ControlType.DisplayOnly);
			m_concilboemployeecode.SetIdentity("cilboemployeecode",ControlType.DisplayOnly);
			m_concilboemployeename.SetIdentity("cilboemployeename",ControlType.DisplayOnly);
			m_concilboemptype.SetIdentity("cilboemptype",ControlType.DisplayOnly);
			m_concilbojobtitle.SetIdentity("cilbojobtitle",ControlType.DisplayOnly);
			m_concilboou.SetIdentity("cilboou",ControlType.DisplayOnly);
			m_concilbopositiontitle.SetIdentity("cilbopositiontitle",ControlType.DisplayOnly);
			m_concilborejreason.SetIdentity("cilborejreason",ControlType.Edit);
			m_conhdnguid.SetIdentity("hdnguid",ControlType.Edit);
			m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol",ControlType.Edit);
			m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey",ControlType.Edit);
			m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit",ControlType.Edit);
			m_conhdnmultilinename.SetIdentity("hdnmultilinename",ControlType.Edit);
			m_conhdnorgunitid.SetIdentity("hdnorgunitid",ControlType.Edit);
			m_conhdntextcontrol1.SetIdentity("hdntextcontrol1",ControlType.Edit);
			m_conhdntextcontrol2.SetIdentity("hdntextcontrol2",ControlType.Edit);
			m_conhdntimestamp.SetIdentity("hdntimestamp",ControlType.Edit);
			m_conitk_date_01.SetIdentity("itk_date_01",ControlType.Edit);
			m_conitk_date_02.SetIdentity("itk_date_02",ControlType.Edit);
			m_conitk_datetime_01.SetIdentity("itk_datetime_01",ControlType.Edit);
			m_conitk_datetime_02.SetIdentity("itk_datetime_02",ControlType.Edit);
			// itk_longtext_01 and itk_text_01 are the only PasswordEdit controls.
			m_conitk_longtext_01.SetIdentity("itk_longtext_01",ControlType.PasswordEdit);
			m_conitk_numeric_01.SetIdentity("itk_numeric_01",ControlType.Edit);
			m_conitk_numeric_02.SetIdentity("itk_numeric_02",ControlType.Edit);
			m_conitk_numeric_03.SetIdentity("itk_numeric_03",ControlType.Edit);
			m_conitk_numeric_04.SetIdentity("itk_numeric_04",ControlType.Edit);
			m_conitk_select_link.SetIdentity("itk_select_link",ControlType.Combo);
			m_conitk_text_01.SetIdentity("itk_text_01",ControlType.PasswordEdit);
			m_conitk_text_02.SetIdentity("itk_text_02",ControlType.Edit);
			m_conitk_text_03.SetIdentity("itk_text_03",ControlType.Edit);
			m_conitk_text_04.SetIdentity("itk_text_04",ControlType.Edit);
			m_conitk_text_05.SetIdentity("itk_text_05",ControlType.Edit);
			m_conmlachievements.SetIdentity("mlachievements",ControlType.Multiline);
			m_contxtcsou.SetIdentity("txtcsou",ControlType.Edit);
		    }	
		    catch(Exception ex)
		    {
			// Logged as ILBO0001 before the wrapped rethrow; FillMessageObject swallows its own
			// errors, so logging cannot replace this exception.
			FillMessageObject("empinauthmoautqual : InitializeControls()" , "ILBO0001" , ex.Message);
			throw new Exception(ex.Message,ex);
		    }
		}

		/// <summary>
		/// Clears every control that InitializeControls names and then reapplies their identities;
		/// views from AddViewInfo are not added again. The three rvwrt controls are left alone, so
		/// the ICT_PARENTOU, ICT_PARENTCOMPONENT and ICT_LAUNCHINGOU values survive. Failures are
		/// logged as ILBO0002 and rethrown.
		/// </summary>
		public void ResetControls() 
		{
		 try
		 {	
			m_contxtreportid.Clear();
			m_contxtreportparamvalue.Clear();
			m_contxtreportpath.Clear();
			m_concilboassno.Clear();
			m_concilboauthstat.Clear();
			m_concilbodateformat.Clear();
			m_concilbodeptdes.Clear();
			m_concilboemployeecode.Clear();
			m_concilboemployeename.Clear();
			m_concilboemptype.Clear();
			m_concilbojobtitle.Clear();
			m_concilboou.Clear();
			m_concilbopositiontitle.Clear();
			m_concilborejreason.Clear();
			m_conhdnguid.Clear();
			m_conhdnhdnrt_stcontrol.Clear();
			m_conhdnhdnwfdockey.Clear();
			m_conhdnhdnwforgunit.Clear();
			m_conhdnmultilinename.Clear();
			m_conhdnorgunitid.Clear();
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
			m_conmlachievements.Clear();
			m_contxtcsou.Clear();

			plfrt_glv_ctrlpublish.Clear();

			// Identities are set again after all the clears, in the same order as at construction.
			InitializeControls();
		}
		catch(Exception ex)
		{
		    FillMessageObject("empinauthmoautqual : ResetControls()" , "ILBO0002" , ex.Message);
		    throw new Exception(ex.Message,ex);
		}

	    }
		

		/// <summary>
		/// Registers each control's view name, a flag, a data type and, for numeric views, a
		/// precision taken from the session context. The grid also gets its row counts and
		/// per-column editor types here. The view names registered here are the names later used by
		/// SetControlValue, GetControlValue, service bindings and link subscriptions.
		/// </summary>
		private void AddViewInfo() 
		{
			try
			{
			    ISessionManager objSM = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
	        	         IContext context = objSM.GetContextObject();

				// The report views get false as the second argument, as do the rvwrt, select-link
				// key and plfrt views and grid columns 8 and 9; all other views get true.
				m_contxtreportid.AddView("txtreportid",false,"char",string.Empty, string.Empty);
				 
				m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char",string.Empty, string.Empty);
				 
				m_contxtreportpath.AddView("txtreportpath",false,"char",string.Empty, string.Empty);
				 
				// Views typed integer are cilboassno, hdnhdnwforgunit, hdnorgunitid, hdntimestamp
				// and txtcsou; the itk dates use date or date-time and the itk numerics numeric.
				m_concilboassno.AddView("cilboassno",true,"integer",string.Empty, string.Empty);
				 
				m_concilboauthstat.AddView("cilboauthstat",true,"char",string.Empty, string.Empty);
				 
				m_concilbodateformat.AddView("cilbodateformat",true,"char",string.Empty, string.Empty);
				 
				m_concilbodeptdes.AddView("cilbodeptdes",true,"char",string.Empty, string.Empty);
				 
				m_concilboemployeecode.AddView("cilboemployeecode",true,"char",string.Empty, string.Empty);
				 
				m_concilboemployeename.AddView("cilboemployeename",true,"char",string.Empty, string.Empty);
				 
				m_concilboemptype.AddView("cilboemptype",true,"char",string.Empty, string.Empty);
				 
				m_concilbojobtitle.AddView("cilbojobtitle",true,"char",string.Empty, string.Empty);
				 
				m_concilboou.AddView("cilboou",true,"char",string.Empty, string.Empty);
				 
				m_concilbopositiontitle.AddView("cilbopositiontitle",true,"char",string.Empty, string.Empty);
				 
				m_concilborejreason.AddView("cilborejreason",true,"char",string.Empty, string.Empty);
				 
				m_conhdnguid.AddView("hdnguid",true,"char",string.Empty, string.Empty);
				 
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char",string.Empty, string.Empty);
				 
				m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey",true,"char",string.Empty, string.Empty);
				 
				m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit",true,"integer",string.Empty, string.Empty);
				 
				m_conhdnmultilinename.AddView("hdnmultilinename",true,"char",string.Empty, string.Empty);
				 
				m_conhdnorgunitid.AddView("hdnorgunitid",true,"integer",string.Empty, string.Empty);
				 
				m_conhdntextcontrol1.AddView("hdntextcontrol1",true,"char",string.Empty, string.Empty);
				 
				m_conhdntextcontrol2.AddView("hdntextcontrol2",true,"char",string.Empty, string.Empty);
				 
				m_conhdntimestamp.AddView("hdntimestamp",true,"integer",string.Empty, string.Empty);
				 
				m_conitk_date_01.AddView("itk_date_01",true,"date",string.Empty, string.Empty);
				 
				m_conitk_date_02.AddView("itk_date_02",true,"date",string.Empty, string.Empty);
				 
				m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time",string.Empty, string.Empty);
				 
				m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time",string.Empty, string.Empty);
				 
				m_conitk_longtext_01.AddView("itk_longtext_01",true,"char",string.Empty, string.Empty);
				 
				// The precision string comes straight from SCT_ITKPR_1_PRECISION; a missing entry
				// yields null rather than an error, because casting null to string is allowed.
				m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric",string.Empty, ((string)context.GetContextValue("SCT_ITKPR_1_PRECISION")));
				
				m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric",string.Empty, ((string)context.GetContextValue("SCT_ITKPR_2_PRECISION")));
				
				m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric",string.Empty, ((string)context.GetContextValue("SCT_ITKPR_3_PRECISION")));
				
				m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric",string.Empty, ((string)context.GetContextValue("SCT_ITKPR_4_PRECISION")));
				
				// The combo's label view and, next, its key view belong to one control;
				// AddListItem in GetScreenData fills both at the same index, so item i's key and
				// label line up.
				m_conitk_select_link.AddView("itk_select_link",true,"char",string.Empty, string.Empty);

				m_conitk_select_link.AddView("itk_select_link_hv",false,"char",string.Empty, string.Empty);			
				
				m_conitk_text_01.AddView("itk_text_01",true,"char",string.Empty, string.Empty);
				 
				m_conitk_text_02.AddView("itk_text_02",true,"char",string.Empty, string.Empty);
				 
				m_conitk_text_03.AddView("itk_text_03",true,"char",string.Empty, string.Empty);
				 
				m_conitk_text_04.AddView("itk_text_04",true,"char",string.Empty, string.Empty);
				 
				m_conitk_text_05.AddView("itk_text_05",true,"char",string.Empty, string.Empty);

				// Column 1 is added first and the page and visible row counts follow it: 15 rows
				// per page, 5 visible.
				m_conmlachievements.AddView("1",true,"char",string.Empty,string.Empty );
				m_conmlachievements.SetPageRowCount(15);
				m_conmlachievements.SetVisibleRowCount(5);
				m_conmlachievements.SetColumnProperties("1","editbox",string.Empty);
				
				m_conmlachievements.AddView("10",true,"char",string.Empty,string.Empty );
				m_conmlachievements.SetColumnProperties("10","editbox",string.Empty);
				
				m_conmlachievements.AddView("11",true,"char",string.Empty,string.Empty );
				m_conmlachievements.SetColumnProperties("11","editbox",string.Empty);
				
				m_conmlachievements.AddView("12",true,"char",string.Empty,string.Empty );
				m_conmlachievements.SetColumnProperties("12","editbox",string.Empty);
				
				// Column 13 is a date and columns 14 and 15 are numeric with the SCT_ITKPR_G1 and
				// G2 precisions; GetScreenData's default grid state hides columns 10 to 15.
				m_conmlachievements.AddView("13",true,"date",string.Empty,string.Empty );
				m_conmlachievements.SetColumnProperties("13","editbox",string.Empty);
				
				m_conmlachievements.AddView("14",true,"numeric",string.Empty,((string)context.GetContextValue("SCT_ITKPR_G1_PRECISION")));
				m_conmlachievements.SetColumnProperties("14","editbox",string.Empty);
				
				m_conmlachievements.AddView("15",true,"numeric",string.Empty,((string)context.GetContextValue("SCT_ITKPR_G2_PRECISION")));
				m_conmlachievements.SetColumnProperties("15","editbox",string.Empty);
				
				// Columns 2, 3, 4, 5 and 7 are display-only; the services and the help link fill
				// them, while column 1 stays an editbox.
				m_conmlachievements.AddView("2",true,"char",string.Empty,string.Empty );
				m_conmlachievements.SetColumnProperties("2","displayonly",string.Empty);
				
				m_conmlachievements.AddView("3",true,"char",string.Empty,string.Empty );
				m_conmlachievements.SetColumnProperties("3","displayonly",string.Empty);
				
				m_conmlachievements.AddView("4",true,"char",string.Empty,string.Empty );
				m_conmlachievements.SetColumnProperties("4","displayonly",string.Empty);
				
				m_conmlachievements.AddView("5",true,"char",string.Empty,string.Empty );
				m_conmlachievements.SetColumnProperties("5","displayonly",string.Empty);
				
				// Column 6 gets its editor type later, at the end of the grid setup.
				m_conmlachievements.AddView("6",true,"char",string.Empty,string.Empty );
				
				m_conmlachievements.AddView("7",true,"char",string.Empty,string.Empty );
				m_conmlachievements.SetColumnProperties("7","displayonly",string.Empty);
				
				// Columns 8 and 9 are registered with false and column 8 has no editor type, yet
				// both are bound to services as hrqualcode and hrquickcode.
				m_conmlachievements.AddView("8",false,"char",string.Empty,string.Empty );
				m_conmlachievements.SetColumnProperties("8",string.Empty,string.Empty);
				
				m_conmlachievements.AddView("9",false,"char",string.Empty,string.Empty );
				// Column 6 becomes a combobox whose third argument names view 9; the init service
				// fills both through mlcb6_mcbsg, hrmandatory into 6 and hrquickcode into 9.
				m_conmlachievements.SetColumnProperties("6","combobox","9");
				
				
				// txtcsou is written only by the help service and sent onward by the help link.
				m_contxtcsou.AddView("txtcsou",true,"integer",string.Empty, string.Empty);
				 
				// The three rvwrt views are added here, but InitializeControls gives these
				// controls no identity.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char",string.Empty, string.Empty);
				 
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char",string.Empty, string.Empty);
				 
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char",string.Empty, string.Empty);
				 

				// Registered last, with false as the second argument.
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char",string.Empty,string.Empty);
			}
			catch(Exception ex)
			{
                FillMessageObject("empinauthmoautqual : AddViewInfo()" , "ILBO0003" , ex.Message);
                throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Maps a control id, compared in lower case, to its field; every control is reachable
		/// here, including the rvwrt and report controls that are never rendered. An unknown id
		/// throws Invalid ControlID, logged as ILBO0004 and rethrown wrapped; a null id fails at
		/// ToLower and takes the same path.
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
					
					case "cilboassno":
						return m_concilboassno;
					
					case "cilboauthstat":
						return m_concilboauthstat;
					
					case "cilbodateformat":
						return m_concilbodateformat;
					
					case "cilbodeptdes":
						return m_concilbodeptdes;
					
					case "cilboemployeecode":
						return m_concilboemployeecode;
					
					case "cilboemployeename":
						return m_concilboemployeename;
					
					case "cilboemptype":
						return m_concilboemptype;
					
					case "cilbojobtitle":
						return m_concilbojobtitle;
					
					case "cilboou":
						return m_concilboou;
					
					case "cilbopositiontitle":
						return m_concilbopositiontitle;
					
					case "cilborejreason":
						return m_concilborejreason;
					
					case "hdnguid":
						return m_conhdnguid;
					
					case "hdnhdnrt_stcontrol":
						return m_conhdnhdnrt_stcontrol;
					
					case "hdnhdnwfdockey":
						return m_conhdnhdnwfdockey;
					
					case "hdnhdnwforgunit":
						return m_conhdnhdnwforgunit;
					
					case "hdnmultilinename":
						return m_conhdnmultilinename;
					
					case "hdnorgunitid":
						return m_conhdnorgunitid;
					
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
					
					case "mlachievements":
						return m_conmlachievements;
					
					case "txtcsou":
						return m_contxtcsou;
					
					case "plfrt_glv_ctrlpublish":
						return plfrt_glv_ctrlpublish;
					
					case "rvwrt_cctxt_component":
						return m_conrvwrt_cctxt_component;
					
					case "rvwrt_cctxt_ou":
						return m_conrvwrt_cctxt_ou;
					
					case "rvwrt_lctxt_ou":
						return m_conrvwrt_lctxt_ou;
					
					default :
						throw new Exception("Invalid ControlID");
				}
		     }
		     catch(Exception ex)
		     {
                // Concatenating a null id yields an empty string, so the log text can still be
                // built.
                FillMessageObject("empinauthmoautqual : GetControl(sControlID = \""+sControlID+"\")" , "ILBO0004" , ex.Message);
                throw new Exception(ex.Message,ex);
            }
}

		/// <summary>
		/// Reads a data item for any link. Control extensions answer when bCE is set; only
		/// otherwise is the dynamic link asked, and with neither enabled the result is an empty
		/// string. Failures are logged as ILBO0005 with all three arguments.
		/// </summary>
		public string GetDataItem(string sLinkID,string sDataItemName,long nInstance)
		{
		    try
		    {
		        if(bCE)
		        {
		            return oCE.GetCEDataItem(this,"empinauempin","empinauthmoautqual",sLinkID,sDataItemName,nInstance);
		        }
		        if(bLink)
		        {
		            return oDlink.GetDynamicLinkDataItem(this,"empinauempin","empinauthmoautqual",sLinkID,sDataItemName,nInstance);
		        }
		        return string.Empty;
		            
		    }
		    catch(Exception ex)
			{
                FillMessageObject("empinauthmoautqual : GetDataItem(sLinkID = \""+sLinkID+"\", sDataItemName = \""+sDataItemName+"\", nInstance = "+nInstance+")" , "ILBO0005" , ex.Message);
                throw new Exception(ex.Message,ex);
            }
}

		/// <summary>
		/// Counts instances of a data item with the same precedence as GetDataItem: control
		/// extensions first, then the dynamic link, else 0.
		/// </summary>
		public long GetDataItemInstances(string sLinkID,string sDataItemName)
		{
		    try
		    {
		        if(bCE)
		        {
		            return oCE.GetCEDataItemIntstances(this,"empinauempin","empinauthmoautqual",sLinkID,sDataItemName);
		        }
		        if(bLink)
		        {
		            return oDlink.GetDynamicLinkDataItemIntstances(this,"empinauempin","empinauthmoautqual",sLinkID,sDataItemName);

		        }
		        return 0;
		            
		    }
		    catch(Exception ex)
			{
                FillMessageObject("empinauthmoautqual : GetDataItemInstances(sLinkID = \""+sLinkID+"\", sDataItemName = \""+sDataItemName+"\")" , "ILBO0006" , ex.Message);
                throw new Exception(ex.Message,ex);
            }
}

		/// <summary>
		/// Writes an incoming link data item. Links 1818 and 336154, compared exactly as strings,
		/// go to the fixed setters below, which ignore nInstance; any other link goes to the
		/// control extensions and also to the dynamic link when each is enabled, and is dropped
		/// silently when neither is.
		/// </summary>
		public void SetDataItem(string sLinkID,string sDataItemName,long nInstance,string sValue)
		{
		    try
		    {

		        switch(sLinkID)
		        {

		                case "1818":SetLink1818Data(sDataItemName,sValue);break;
		                case "336154":SetLink336154Data(sDataItemName,sValue);break;
		                // Unlike GetDataItem, both helpers receive the value when both flags are
		                // true.
		                default:
		                    if(bCE)
		                    {
		                        oCE.SetCEDataItem(this,"empinauempin","empinauthmoautqual",sLinkID,sDataItemName,nInstance,sValue);
		                    }
		                    if(bLink)
		                    {
		                        oDlink.SetDynamicLinkDataItem(this,"empinauempin","empinauthmoautqual",sLinkID,sDataItemName,nInstance,sValue);
		                    }
		                    break;

		        }
		    }
		    catch(Exception ex)
			{
                FillMessageObject("empinauthmoautqual : SetDataItem(sLinkID = \""+sLinkID+"\", sDataItemName = \""+sDataItemName+"\", nInstance = "+nInstance+", sValue = \""+sValue+"\")" , "ILBO0007" , ex.Message);
                throw new Exception(ex.Message,ex);
            }
		}

		/// <summary>
		/// Copies link 1818 items into header and hidden controls, always at instance 0. Names are
		/// matched exactly and independently, so an unknown or differently cased name changes
		/// nothing. Several items land under other names, for example employmentunit in cilboou,
		/// job in cilbojobtitle and position in cilbopositiontitle.
		/// </summary>
		private void SetLink1818Data(string sDataItemName,string sValue)
		{
			if(sDataItemName=="assignmentno")
			{
				m_concilboassno.SetControlValue("cilboassno",sValue,0);
			}
			if(sDataItemName=="dateformat")
			{
				m_concilbodateformat.SetControlValue("cilbodateformat",sValue,0);
			}
			if(sDataItemName=="department")
			{
				m_concilbodeptdes.SetControlValue("cilbodeptdes",sValue,0);
			}
			if(sDataItemName=="employeecode")
			{
				m_concilboemployeecode.SetControlValue("cilboemployeecode",sValue,0);
			}
			if(sDataItemName=="employeename")
			{
				m_concilboemployeename.SetControlValue("cilboemployeename",sValue,0);
			}
			if(sDataItemName=="employeetype")
			{
				m_concilboemptype.SetControlValue("cilboemptype",sValue,0);
			}
			if(sDataItemName=="employmentunit")
			{
				m_concilboou.SetControlValue("cilboou",sValue,0);
			}
			if(sDataItemName=="hdnguid")
			{
				m_conhdnguid.SetControlValue("hdnguid",sValue,0);
			}
			if(sDataItemName=="hdnorgunitid")
			{
				m_conhdnorgunitid.SetControlValue("hdnorgunitid",sValue,0);
			}
			if(sDataItemName=="hdntextcontrol1")
			{
				m_conhdntextcontrol1.SetControlValue("hdntextcontrol1",sValue,0);
			}
			if(sDataItemName=="hdntextcontrol2")
			{
				m_conhdntextcontrol2.SetControlValue("hdntextcontrol2",sValue,0);
			}
			if(sDataItemName=="hdntimestamp")
			{
				m_conhdntimestamp.SetControlValue("hdntimestamp",sValue,0);
			}
			if(sDataItemName=="job")
			{
				m_concilbojobtitle.SetControlValue("cilbojobtitle",sValue,0);
			}
			if(sDataItemName=="position")
			{
				m_concilbopositiontitle.SetControlValue("cilbopositiontitle",sValue,0);
			}
		}

		/// <summary>
		/// Copies link 336154 items: the two wf values into the hidden controls that the fetch and
		/// init services read, and wfcontextou into the control that backs ICT_LAUNCHINGOU.
		/// </summary>
		private void SetLink336154Data(string sDataItemName,string sValue)
		{
			if(sDataItemName=="hdnwfdockey")
			{
				m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey",sValue,0);
			}
			if(sDataItemName=="hdnwforgunit")
			{
				m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit",sValue,0);
			}
			if(sDataItemName=="wfcontextou")
			{
				m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",sValue,0);
			}
		}

		/// <summary>
		/// No global variables exist for this screen, so every name returns null; a null name also
		/// reaches default, since a switch on a null string matches no case.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
		   try
		   {
			switch(sVariable)
			{
				default:
					return null;
			}
		    }
		    catch(Exception ex)
		    {
                FillMessageObject("empinauthmoautqual : GetVariable(sVariable = \""+sVariable+"\")" , "ILBO0008" , ex.Message);
                throw new Exception(ex.Message,ex);
            }
}

		/// <summary>
		/// Runs the task for an event name, compared in lower case. A failed transaction or help
		/// service or any exception gives false; link cases return their helper's result;
		/// everything else, including unknown events, returns true. Link and help tasks put the
		/// screen to open in sTargetURL. Exceptions are logged as ILBO0009 and turned into false
		/// instead of being rethrown.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = string.Empty;
			string sReportID = string.Empty;
			string sReportParamValue = string.Empty;
			string sReportPath = string.Empty;
			long nTransactionID;
			bool bOk;
			try
			{
			      // The control-extension link id and dynamic event name are blanked at the start
			      // of every task; tskstdlink sets the event name again before calling its helper.
			      if(bCE)
			      {
			   	   SetContextValue("ICT_CONTROLEXT_LINKID",string.Empty); 
			      }
			      if(bLink)
                  {
                    SetContextValue("ICT_DYNAMIC_EVENTNAME",string.Empty);
                  }
			nTransactionID = 0;
			bOk=false;
			ISessionManager objSM = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
			IDataBroker objDB = objSM.GetDataBroker();
			IScreenObjectLauncher objSL = objSM.GetScreenObjectLauncher();
			IMessage objMsg = objSM.GetMessageObject();
			// The session context object must also implement IReportManager; otherwise this cast
			// fails and every task returns false.
			IReportManager oReport =(IReportManager) objSM.GetContextObject();
			IContext oContext = objSM.GetContextObject();
			
			// The task type is recorded on the session context, not in this object's own table,
			// and GetScreenData reads it from there.
			switch(sEventName.ToLower())
			{
				// Report link: opens a link transaction, lets EzReport derive the report id,
				// parameter value and path from the event details, stores them in the three report
				// controls, subscribes them as inputs and launches the report screen.
				case "tskstdezreport":
				    oContext.SetContextValue("SCT_LASTTASK_TYPE","LINK"); 
					nTransactionID = objDB.SubscribeLink("empinauempin","empinauthmoautqual","ezreports","ezreports","12429");
					oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN", "empinauempin","empinauthmoautqual", sEventDetails, ref sReportID, ref sReportParamValue,ref sReportPath);
					m_contxtreportid.SetControlValue("txtreportid",sReportID);
					m_contxtreportparamvalue.SetControlValue("txtreportparamvalue",sReportParamValue);
					m_contxtreportpath.SetControlValue("txtreportpath",sReportPath);


					// Each subscription names the report control written just above as the source
					// of one In item.
					objDB.SubscribeData(nTransactionID,"reportid",FlowAttribute.In,false,"empinauthmoautqual","txtreportid","txtreportid");
					objDB.SubscribeData(nTransactionID,"reportparamvalue",FlowAttribute.In,false,"empinauthmoautqual","txtreportparamvalue","txtreportparamvalue");
					objDB.SubscribeData(nTransactionID,"reportpath",FlowAttribute.In,false,"empinauthmoautqual","txtreportpath","txtreportpath");

					// The launcher returns the target URL, which is passed back through
					// sTargetURL.
					sTargetURL = objSL.LaunchScreenObject("ezreports","ezreports","empinauempin","empinauthmoautqual",sControlID);
					return(true);
				
				
				// Authorize: runs ei_aaq_srv_autws; a failed service returns false, a successful
				// one breaks out and returns true with no target URL.
				case "empinzaeintaaq1":
				    oContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS"); 
					bOk = ExecuteService("ei_aaq_srv_autws");
					if(!bOk)
					{
						return(false);
					}
					break;
				
				// Reject: same shape as the authorize case but runs ei_aaq_srv_rejws.
				case "empinzaeintaaq2":
				    oContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS"); 
					bOk = ExecuteService("ei_aaq_srv_rejws");
					if(!bOk)
					{
						return(false);
					}
					break;
				
				// Help: the HELP type is what GetScreenData checks when setting ttype. The help
				// service runs first to fill txtcsou, then a link to the qualification help screen
				// is opened.
				case "empinzaeinhaaq1":
				    oContext.SetContextValue("SCT_LASTTASK_TYPE","HELP"); 
					bOk = ExecuteService("empinzaeinhaaq1_ser");
					if(!bOk)
					{
						return(false);
					}

					
					// Subscriptions are made only after the service succeeded, so txtcsou already
					// holds the service's output when it is bound as csou.
					nTransactionID = objDB.SubscribeLink("empinauempin","empinauthmoautqual","gnmashlpqual","gnmasqualotqualhlp","1337");
					
					objDB.SubscribeData(nTransactionID,"csou",FlowAttribute.In,false,"empinauthmoautqual","txtcsou","txtcsou");
					objDB.SubscribeData(nTransactionID,"guid",FlowAttribute.In,false,"empinauthmoautqual","hdnguid","hdnguid");
					// The five Out items target grid columns 1, 2, 4, 5 and 3, the same columns
					// the services bind as hrqualcodem, hrqualdescm, hrquallevelh, hrspeclznm and
					// hrqualtypeh.
					objDB.SubscribeData(nTransactionID,"qualcode",FlowAttribute.Out,false,"empinauthmoautqual","mlachievements","1");
					objDB.SubscribeData(nTransactionID,"qualdesc",FlowAttribute.Out,false,"empinauthmoautqual","mlachievements","2");
					objDB.SubscribeData(nTransactionID,"quallevel",FlowAttribute.Out,false,"empinauthmoautqual","mlachievements","4");
					objDB.SubscribeData(nTransactionID,"qualspeclzn",FlowAttribute.Out,false,"empinauthmoautqual","mlachievements","5");
					objDB.SubscribeData(nTransactionID,"qualtype",FlowAttribute.Out,false,"empinauthmoautqual","mlachievements","3");
					objDB.SubscribeData(nTransactionID,"text1",FlowAttribute.In,false,"empinauthmoautqual","hdntextcontrol1","hdntextcontrol1");
					objDB.SubscribeData(nTransactionID,"text2",FlowAttribute.In,false,"empinauthmoautqual","hdntextcontrol2","hdntextcontrol2");
					objDB.SubscribeData(nTransactionID,"timestamp",FlowAttribute.In,false,"empinauthmoautqual","hdntimestamp","hdntimestamp");
					sTargetURL = objSL.LaunchScreenObject("gnmashlpqual","gnmasqualotqualhlp","empinauempin","empinauthmoautqual",sControlID);
					// bOk is true here, since a false result has already returned.
					return(bOk);
				
				// Control-extension task: with bCE its result and target URL come straight from
				// the helper; without it the switch falls through to return true.
				case "tskstdclink":
					sTargetURL = string.Empty;
					if(bCE)
					{
					   return(oCE.ExecuteCETask(this,"empinauempin","empinauthmoautqual",sControlID,sEventDetails,ref sTargetURL));
					}
					break;
					
				case "tskstdlink":
					sTargetURL = string.Empty;
					if(bLink)
					{
					   // The selected key from the hidden combo view is both recorded as
					   // ICT_DYNAMIC_EVENTNAME and passed to the link helper, which may set
					   // sTargetURL.
					   SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
					   return(oDlink.ExecuteDynamicLinkTask("empinauempin","empinauthmoautqual",sControlID,m_conitk_select_link.GetControlValue("itk_select_link_hv"),string.Empty,ref sTargetURL));
					}
					break;

				}
				// Reached by the transaction cases after success, by link cases whose flag is off
				// and by unknown event names.
				return(true);
			}
			catch(Exception ex)
			{
			    // sTargetURL keeps whatever it held when the exception occurred.
			    FillMessageObject("empinauthmoautqual : PerformTask(sControlID = \""+sControlID+"\",  sEventName = \""+sEventName+"\", sEventDetails = \""+sEventDetails+"\")" , "ILBO0009" , ex.Message);
				return(false);
			}

		
				
}

		/// <summary>
		/// Copies posted screen values into the controls. Only the unnamed tab is accepted: its fc,
		/// ihsp and ivsp attributes become ICT_FOCUSCONTROL, ICT_ILBOHSP and ICT_ILBOVSP, and a
		/// missing attribute throws. The first child node then holds one child per control, naming
		/// it in attribute n, and each child goes whole to that control's UpdateControlData.
		/// </summary>
		public void UpdateScreenData(string sTabName,System.Xml.XmlNode nodeScreenInfo)
		{
		    try
		    {
			XmlNode nodeSingleNode,nodeSingleValueData;
			ISessionManager objSM = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
			IContext objContext = objSM.GetContextObject();
			string sActiveTaskName = (string)objContext.GetContextValue("SCT_CURRENT_TASK");
			
			// ToLower leaves only the empty string able to match; a null tab name throws before
			// anything is stored.
			switch(sTabName.ToLower())
			{
				case "":
				SetContextValue("ICT_FOCUSCONTROL" ,nodeScreenInfo.Attributes["fc"].Value);
				SetContextValue("ICT_ILBOHSP" ,nodeScreenInfo.Attributes["ihsp"].Value);
				SetContextValue("ICT_ILBOVSP" ,nodeScreenInfo.Attributes["ivsp"].Value);
				break;

				default:
					throw new Exception("Invalid TabName");
			}

			// Values are applied in document order; a name outside the list throws Invalid
			// ControlID and stops the loop, leaving earlier controls already updated. Children for
			// cilboassno, txtreportid and hdnguid would update cilboassno and then fail, so
			// hdnguid keeps its old value.
			nodeSingleNode = nodeScreenInfo.ChildNodes[0];
			for(int i=0;i<nodeSingleNode.ChildNodes.Count;i++)
			{
				nodeSingleValueData = nodeSingleNode.ChildNodes[i];
				// A child without an n attribute throws a NullReferenceException here and is
				// reported like an unknown name.
				switch(nodeSingleValueData.Attributes["n"].Value)
				{
					case "cilboassno":
						m_concilboassno.UpdateControlData(nodeSingleValueData);
						break;
					
					case "cilboauthstat":
						m_concilboauthstat.UpdateControlData(nodeSingleValueData);
						break;
					
					case "cilbodateformat":
						m_concilbodateformat.UpdateControlData(nodeSingleValueData);
						break;
					
					case "cilbodeptdes":
						m_concilbodeptdes.UpdateControlData(nodeSingleValueData);
						break;
					
					case "cilboemployeecode":
						m_concilboemployeecode.UpdateControlData(nodeSingleValueData);
						break;
					
					case "cilboemployeename":
						m_concilboemployeename.UpdateControlData(nodeSingleValueData);
						break;
					
					case "cilboemptype":
						m_concilboemptype.UpdateControlData(nodeSingleValueData);
						break;
					
					case "cilbojobtitle":
						m_concilbojobtitle.UpdateControlData(nodeSingleValueData);
						break;
					
					case "cilboou":
						m_concilboou.UpdateControlData(nodeSingleValueData);
						break;
					
					case "cilbopositiontitle":
						m_concilbopositiontitle.UpdateControlData(nodeSingleValueData);
						break;
					
					case "cilborejreason":
						m_concilborejreason.UpdateControlData(nodeSingleValueData);
						break;
					
					case "hdnguid":
						m_conhdnguid.UpdateControlData(nodeSingleValueData);
						break;
					
					case "hdnhdnrt_stcontrol":
						m_conhdnhdnrt_stcontrol.UpdateControlData(nodeSingleValueData);
						break;
					
					case "hdnhdnwfdockey":
						m_conhdnhdnwfdockey.UpdateControlData(nodeSingleValueData);
						break;
					
					case "hdnhdnwforgunit":
						m_conhdnhdnwforgunit.UpdateControlData(nodeSingleValueData);
						break;
					
					case "hdnmultilinename":
						m_conhdnmultilinename.UpdateControlData(nodeSingleValueData);
						break;
					
					case "hdnorgunitid":
						m_conhdnorgunitid.UpdateControlData(nodeSingleValueData);
						break;
					
					case "hdntextcontrol1":
						m_conhdntextcontrol1.UpdateControlData(nodeSingleValueData);
						break;
					
					case "hdntextcontrol2":
						m_conhdntextcontrol2.UpdateControlData(nodeSingleValueData);
						break;
					
					case "hdntimestamp":
						m_conhdntimestamp.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_date_01":
						m_conitk_date_01.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_date_02":
						m_conitk_date_02.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_datetime_01":
						m_conitk_datetime_01.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_datetime_02":
						m_conitk_datetime_02.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_longtext_01":
						m_conitk_longtext_01.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_numeric_01":
						m_conitk_numeric_01.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_numeric_02":
						m_conitk_numeric_02.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_numeric_03":
						m_conitk_numeric_03.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_numeric_04":
						m_conitk_numeric_04.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_select_link":
						m_conitk_select_link.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_text_01":
						m_conitk_text_01.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_text_02":
						m_conitk_text_02.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_text_03":
						m_conitk_text_03.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_text_04":
						m_conitk_text_04.UpdateControlData(nodeSingleValueData);
						break;
					
					case "itk_text_05":
						m_conitk_text_05.UpdateControlData(nodeSingleValueData);
						break;
					
					case "mlachievements":
						m_conmlachievements.UpdateControlData(nodeSingleValueData);
						break;
					
					case "txtcsou":
						m_contxtcsou.UpdateControlData(nodeSingleValueData);
						break;
					
					case "plfrt_glv_ctrlpublish":
						plfrt_glv_ctrlpublish.UpdateControlData(nodeSingleValueData);
						break;
					
					default :
						throw new Exception("Invalid ControlID");

				}
			}
		        
		}
		    catch(Exception ex)
		    {
                // The whole posted XML is included in the ILBO0010 log text.
                FillMessageObject("empinauthmoautqual : UpdateScreenData(sTabName = \""+sTabName+"\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml+"\")" , "ILBO0010" , ex.Message);
                throw new Exception(ex.Message,ex);
		    }
		}

		/// <summary>
		/// Clears the control state, then transfers this screen's inbound data twice. An exception
		/// in the first transfer is logged as ILBO0011 and rethrown; one in the second is
		/// discarded. Returns true whenever it does not throw.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				if(ctrlState!=null)
				{
					ctrlState.Clear();
				}
				ISessionManager objSM = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IDataBroker objDB = objSM.GetDataBroker();
				objDB.Transfer(TransferDirection.In,"empinauempin","empinauthmoautqual") ;


				try
				{
					objDB.Transfer(TransferDirection.In,"empinauempin","empinauthmoautqual") ;
				}
				catch(Exception)
				{ 
				}
				
				return(true);
			}
			catch(Exception ex)
			{
                FillMessageObject("empinauthmoautqual : PreProcess1()" , "ILBO0011" , ex.Message);
                throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Runs ei_aaq_srv_inws and then transfers inbound data again, returning the service
		/// result. The transfer runs even when the service returns false; an exception from either
		/// is logged as ILBO0012 and rethrown.
		/// </summary>
		public bool PreProcess2()
		{
		    bool bOk=false;
		    try
		    {
				ISessionManager objSM = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IDataBroker objDB = objSM.GetDataBroker();
				
				// The init service reads the two wf controls and hdnorgunitid, so those controls
				// need their link 336154 and 1818 values before this runs.
				bOk=ExecuteService("ei_aaq_srv_inws");

				objDB.Transfer(TransferDirection.In,"empinauempin","empinauthmoautqual") ;
				return(bOk);


		    }
		    catch(Exception ex)
		    {
                FillMessageObject("empinauthmoautqual : PreProcess2()" , "ILBO0012" , ex.Message);
                throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Runs ei_aaq_srv_fews and returns its result; that service reads the wf key and org unit
		/// and rewrites the header, grid and itk fields. Exceptions are logged as ILBO0013 and
		/// rethrown.
		/// </summary>
		public bool PreProcess3()
		{
		    bool bOk=false;
		    try
		    {
				bOk = ExecuteService("ei_aaq_srv_fews");
				return(bOk);
	
		    }
		    catch(Exception ex)
		    {
                FillMessageObject("empinauthmoautqual : PreProcess3()" , "ILBO0013" , ex.Message);
                throw new Exception(ex.Message,ex);
			}
		}	


		/// <summary>
		/// Per-instance store for every context name except ICT_PARENTOU, ICT_PARENTCOMPONENT and
		/// ICT_LAUNCHINGOU. Keys are case-sensitive, and setting a name again replaces its value.
		/// </summary>
		private Hashtable htContextItems = new Hashtable();

		/// <summary>
		/// Returns a stored context value, or null for a name never set, as a Hashtable does for a
		/// missing key. The three redirected names are read from their hidden controls instead. A
		/// null name reaches the Hashtable and throws ArgumentNullException, logged as ILBO0014.
		/// </summary>
		public object GetContextValue(string sContextName)
	    {
		  try
		  {
			 if(sContextName!="ICT_PARENTOU" && sContextName!="ICT_PARENTCOMPONENT" && sContextName!="ICT_LAUNCHINGOU")
			 {
				return(htContextItems[sContextName]);
			 }
			 else if(sContextName=="ICT_PARENTCOMPONENT")
			 {
				 return(m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component"));
			 }
			 else if(sContextName=="ICT_PARENTOU")
			 {
				 return(m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou"));
			 }
			 else if(sContextName=="ICT_LAUNCHINGOU")
			 {
				 return(m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou"));
			 }
			 else
			 {
				 return(null);
			 }
		 }
	     catch(Exception ex)
		 {
		   FillMessageObject("empinauthmoautqual : GetContextValue(sContextName = \""+sContextName+"\")" , "ILBO0014" , ex.Message);
		   throw new Exception(ex.Message,ex);
		 }

	}

		/// <summary>
		/// Stores a context value in the hash table or, for the three redirected names, writes it
		/// into the matching hidden control after a cast to string. A non-string value for those
		/// names throws InvalidCastException, logged as ILBO0015 and rethrown; null passes the
		/// cast.
		/// </summary>
		public void SetContextValue(string sContextName,object sContextValue)
		{
		  try
		  {
			  if(sContextName!="ICT_PARENTOU" && sContextName!="ICT_PARENTCOMPONENT" && sContextName!="ICT_LAUNCHINGOU")
			  {
				 htContextItems[sContextName]=sContextValue;
			  }
			  else if(sContextName=="ICT_PARENTCOMPONENT")
			  {
				 m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",(string)sContextValue);
			  }
			  else if(sContextName=="ICT_PARENTOU")
			  {
				 m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",(string)sContextValue);
			  }
			  else if(sContextName=="ICT_LAUNCHINGOU")
			  {
				 m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",(string)sContextValue);
			  }
		  }
		  catch(Exception ex)
		  {
		   FillMessageObject("empinauthmoautqual : SetContextValue(sContextName = \""+sContextName+"\", sContextValue = "+sContextValue+")" , "ILBO0015" , ex.Message);
		   throw new Exception(ex.Message,ex);
		  }
		}

	   /// <summary>
	   /// Renders the unnamed tab into nodeScreenInfo: an ii element with display attributes, the
	   /// dynamic-link task list and data, the dti and ci containers, task-data state, the
	   /// controls, then optional grid state, glossary, control-extension and data-driven-task
	   /// markup. Any other tab name throws Invalid TabName after dti and ci have already been
	   /// appended.
	   /// </summary>
	   public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
	   {
        try
        {
		    XmlDocument xmlDoc = nodeScreenInfo.OwnerDocument;
		    XmlDocument oTempDoc= new XmlDocument();
		    XmlElement nodeInstanceInfo;
            XmlElement nodeDataItemInfo;
            XmlElement nodeControlInfo;
	        ISessionManager objSM = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
	        IContext context = objSM.GetContextObject();
			IAuthorizedInfo oAuth = objSM.GetAuthorizedInfoObject();
					
			nodeInstanceInfo = xmlDoc.CreateElement("ii");
			nodeScreenInfo.AppendChild(nodeInstanceInfo);
			// dst is always 0, and SCT_SETPAGE_STATUS is reset to 0 on the session context at each
			// render.
			nodeInstanceInfo.SetAttribute("dst", "0") ;
			context.SetContextValue("SCT_SETPAGE_STATUS" ,"0");
			if(sTabName==string.Empty)
			{
				nodeInstanceInfo.SetAttribute("at" , ((string)GetContextValue("ICT_ACTIVE_TAB")));
				// Latches the help flag: it is copied from the session only while
				// ICT_HELPTASK_TYPE is still unset and a parent screen is recorded. If the first
				// render sees HELP, every later render keeps HELP; if the first render stored
				// NOTHELP, a later HELP in the session is ignored.
				if((string)context.GetContextValue("SCT_LASTTASK_TYPE")== "HELP" && GetContextValue("ICT_PARENTILBO")!=null && GetContextValue("ICT_HELPTASK_TYPE")==null)
				{
					SetContextValue("ICT_HELPTASK_TYPE",context.GetContextValue("SCT_LASTTASK_TYPE"));
				}
				if((string)GetContextValue("ICT_HELPTASK_TYPE")== "HELP")
				{
					nodeInstanceInfo.SetAttribute("ttype", "HELP") ;					
					// Blanking the session's last task type means the next render starts without
					// the HELP marker.
					context.SetContextValue("SCT_LASTTASK_TYPE","" );
				}
				else
				{
				    // Storing NOTHELP makes the flag non-null, so later renders skip the copy
				    // above.
				    SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
					nodeInstanceInfo.SetAttribute("ttype", "NOTHELP") ;		
				}
				

				if(oDlink!=null)
				{
				    // The language id is converted with ToString, so a missing SCT_LOGINLANGID
				    // throws here and fails the whole render, whereas the glossary call below only
				    // casts it.
				    Hashtable htIlboTasks = oDlink.GetIlboTasks("HRMSEMPIN", "empinauempin","empinauthmoautqual",((object)context.GetContextValue("SCT_LOGINLANGID")).ToString(),string.Empty) ;
				    if(htIlboTasks!=null && htIlboTasks.Count > 0)
				    {
				        string[] obj ;
				        // Keys are copied from index 1 so list positions start at 1: with two
				        // tasks the array has length 3, slot 0 stays null and items 1 and 2 are
				        // added. Their order is whatever the Hashtable enumerates.
				        obj = new string[htIlboTasks.Count+1] ;
				        htIlboTasks.Keys.CopyTo(obj,1) ;
				        for(int i=1,l= obj.Length;i < l;i++)
				        {
				           // Each position gets the key in the hidden view and the hash-table
				           // value in the visible view.
				           m_conitk_select_link.AddListItem("itk_select_link_hv",i, obj[i].ToString()); 
				           m_conitk_select_link.AddListItem("itk_select_link",i, htIlboTasks[obj[i]].ToString()); 
				        }
				    }
				    // The task data is wrapped in a dlink element by re-parsing its outer XML
				    // inside the screen document.
				    XmlNode nodeTaskData = oDlink.GetIlboTaskData("HRMSEMPIN", "empinauempin","empinauthmoautqual",((object)context.GetContextValue("SCT_LOGINLANGID")).ToString(),string.Empty);
				    if(nodeTaskData!=null)
				    {
			           XmlElement XmlInstance = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
		               XmlInstance.InnerXml = nodeTaskData.OuterXml;
		               nodeScreenInfo.AppendChild(XmlInstance);
				    }
				}                
	
			}
                        
            nodeDataItemInfo = xmlDoc.CreateElement("dti");
            nodeScreenInfo.AppendChild(nodeDataItemInfo);

            nodeControlInfo = xmlDoc.CreateElement("ci");
            nodeScreenInfo.AppendChild(nodeControlInfo);
            
            // Adds task-data state for the whole screen; GetTaskData makes the same call with a
            // task name.
            ctrlState.UpdateTaskDataState("empinauthmoautqual",sTabName,string.Empty,"USER",ref nodeScreenInfo);

			switch(sTabName.ToLower())
			{
				case "":
					// fc is sent as stored, while ihsp and ivsp are reset to 0 right after being
					// read, so a scroll position posted through UpdateScreenData is sent back once
					// and a later render without a new post sends 0.
					nodeInstanceInfo.SetAttribute("fc" , ((string)GetContextValue("ICT_FOCUSCONTROL")));
					nodeInstanceInfo.SetAttribute("ihsp" , ((string)GetContextValue("ICT_ILBOHSP")));
					SetContextValue("ICT_ILBOHSP" ,"0");
					nodeInstanceInfo.SetAttribute("ivsp" , ((string)GetContextValue("ICT_ILBOVSP")));
					SetContextValue("ICT_ILBOVSP" ,"0");

					// Rendered here: all header, hidden, itk and grid controls plus txtcsou, with
					// the select link last; the report, rvwrt and plfrt controls are not.
					m_concilboassno.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_concilboauthstat.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_concilbodateformat.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_concilbodeptdes.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_concilboemployeecode.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_concilboemployeename.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_concilboemptype.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_concilbojobtitle.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_concilboou.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_concilbopositiontitle.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_concilborejreason.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conhdnguid.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conhdnhdnwfdockey.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conhdnhdnwforgunit.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conhdnmultilinename.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conhdnorgunitid.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conhdntextcontrol1.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conhdntextcontrol2.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conhdntimestamp.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_date_01.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_date_02.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_datetime_01.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_datetime_02.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_longtext_01.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_numeric_01.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_numeric_02.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_numeric_03.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_numeric_04.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_text_01.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_text_02.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_text_03.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_text_04.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_text_05.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conmlachievements.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_contxtcsou.RenderAsXML(RenderType.Control,nodeControlInfo);
					m_conitk_select_link.RenderAsXML(RenderType.Control,nodeControlInfo);
					// The extras below are optional: an exception in any of them is swallowed, so
					// the screen still renders but the remaining extras are skipped. A glossary
					// failure, for example, also drops the control-extension and data-driven-task
					// markup.
					try
					{
						string sMLQuery=string.Empty;
						MLLaunchState oMLState = new MLLaunchState();
						sMLQuery = oMLState.GetLaunchContent("HRMSEMPIN" , "empinauempin" , "empinauthmoautqual" , sTabName , null);
                        oMLState.Clear();
						// Without stored launch content, the default state hides grid views 10 to
						// 15.
						if(string.IsNullOrEmpty(sMLQuery))
						{
							sMLQuery = "<mlachievements><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='15' visible='n'/></views></mlachievements>";
						}
						XmlElement stateInfo = nodeScreenInfo.OwnerDocument.CreateElement("st");
						stateInfo.InnerXml = sMLQuery;
						nodeScreenInfo.AppendChild(stateInfo);



						string sGlossaryData=string.Empty;
						Glossary oGs = new Glossary();
						// Glossary content is fetched for the login language and appended only
						// when non-empty.
						sGlossaryData = oGs.GetGlossaryContent("HRMSEMPIN" , "empinauempin" , "empinauthmoautqual" , sTabName ,(string)context.GetContextValue("SCT_LOGINLANGID") , null);
						oGs.Clear();
						if(!string.IsNullOrEmpty(sGlossaryData))
						{
							XmlElement xmlInstance = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
						    xmlInstance.InnerXml = sGlossaryData;
						    nodeScreenInfo.AppendChild(xmlInstance);
						}
						string sCEIconDetails=string.Empty;
						// Icon details are requested even when bCE is false; this and the
						// data-driven-task lookup add an element only for a non-empty result.
						sCEIconDetails = oCE.GetCEIconDetails("1","HRMSEMPIN" , "empinauempin" , "empinauthmoautqual" , string.Empty);
						if(!string.IsNullOrEmpty(sCEIconDetails))
						{
						    XmlElement XmlInstance = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
				            XmlInstance.InnerXml = sCEIconDetails;
				            nodeScreenInfo.AppendChild(XmlInstance);
						}
						string sDDTDetails=string.Empty;
						sDDTDetails=oDDTask.GetDDTDetails("1","HRMSEMPIN" , "empinauempin" , "empinauthmoautqual");
						if(!string.IsNullOrEmpty(sDDTDetails))
						{
							XmlElement XmlInstance = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                            XmlInstance.InnerXml = sDDTDetails;
                            nodeScreenInfo.AppendChild(XmlInstance);
						}
					}
					catch(Exception)
					{
					}
						break;

				// Other tabs throw after the ii, dti and ci elements have already been appended.
				default:
					throw new Exception("Invalid TabName");
			}

	   }
        catch(Exception ex)
        {
               FillMessageObject("empinauthmoautqual : GetScreenData(sTabName = \""+sTabName+"\", nodeScreenInfo = \""+nodeScreenInfo.OuterXml+"\")" , "ILBO0016" , ex.Message);
               throw new Exception(ex.Message,ex);

        }
   }
		   

	/// <summary>
	/// Renders the controls a finished task changed. The authorize and reject tasks return exactly
	/// the controls their services bind; the help task returns only the grid; any other task
	/// renders no fixed controls but still lets the control extensions and dynamic links add their
	/// data. Only the unnamed tab is accepted; failures are logged as ILBO0017.
	/// </summary>
	public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
	{
	    string sTagName=string.Empty;
	    XmlDocument oTempDoc= new XmlDocument();
	    try
	    {
		ISessionManager objSM = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
		IContext context = objSM.GetContextObject();

		XmlDocument xmlDoc = nodeScreenInfo.OwnerDocument;

                
            XmlElement nodeControlInfo = xmlDoc.CreateElement("ci");
            nodeScreenInfo.AppendChild(nodeControlInfo);

	    // Task-data state is added before the switch, so it is present even for an unlisted task.
	    ctrlState.UpdateTaskDataState("empinauthmoautqual",sTabName,sTaskName,"USER",ref nodeScreenInfo);
					
		switch(sTabName.ToLower())
		{
			case "":
				switch(sTaskName.ToLower())
				{
					case "empinzaeintaaq1":
						m_concilboassno.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilboauthstat.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilbodateformat.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilbodeptdes.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilboemployeecode.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilboemployeename.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilboemptype.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilbojobtitle.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilboou.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilbopositiontitle.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilborejreason.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conhdnmultilinename.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conhdnorgunitid.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conhdntimestamp.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_date_01.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_date_02.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_datetime_01.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_datetime_02.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_longtext_01.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_numeric_01.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_numeric_02.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_numeric_03.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_numeric_04.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_text_01.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_text_02.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_text_03.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_text_04.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_text_05.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conmlachievements.RenderAsXML(RenderType.Control,nodeControlInfo);
						break;
					
					case "empinzaeintaaq2":
						m_concilboassno.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilboauthstat.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilbodateformat.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilbodeptdes.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilboemployeecode.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilboemployeename.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilboemptype.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilbojobtitle.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilboou.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilbopositiontitle.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_concilborejreason.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conhdnmultilinename.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conhdnorgunitid.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conhdntimestamp.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_date_01.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_date_02.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_datetime_01.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_datetime_02.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_longtext_01.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_numeric_01.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_numeric_02.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_numeric_03.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_numeric_04.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_text_01.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_text_02.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_text_03.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_text_04.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conitk_text_05.RenderAsXML(RenderType.Control,nodeControlInfo);
						m_conmlachievements.RenderAsXML(RenderType.Control,nodeControlInfo);
						break;
					
					// The help task renders only the grid, the target of its link's Out items.
					case "empinzaeinhaaq1":
						m_conmlachievements.RenderAsXML(RenderType.Control,nodeControlInfo);
						break;
					
					default:
						break;
				}

				// Both helpers run when both flags are set, after the fixed controls.
				if(bCE)
				{
					oCE.GetTaskData(this,sTabName,sTaskName,nodeControlInfo);
				}
				if(bLink)
                {
                    oDlink.GetTaskData(this,sTabName,sTaskName,nodeControlInfo) ;
                }

					break;

			default :
				throw new Exception("Invalid TabName");

		}
        }
        catch(Exception ex)
        {
            FillMessageObject("empinauthmoautqual : GetTaskData(sTabName = \""+sTabName+"\", sTaskName = \""+sTaskName+"\" ,  nodeScreenInfo = \""+nodeScreenInfo.OuterXml+"\" )" , "ILBO0017" , ex.Message);
		    throw new Exception(ex.Message,ex);
				
        }
}
	
		/// <summary>
		/// Only the unnamed tab has a page, and its file name is fixed; other tabs are logged as
		/// ILBO0018 and rethrown.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				switch(sTabName.ToLower())
				{
					case "":
						return("empinauempin_empinauthmoautqual.htm");
					
					default:
						throw new Exception("Invalid TabName");
				}
			}
            catch(Exception ex)
			{
                FillMessageObject("empinauthmoautqual : GetDisplayURL(sTabName = \""+sTabName+"\")" , "ILBO0018" , ex.Message);
                throw new Exception(ex.Message,ex);
            }
}

		/// <summary>
		/// Configures and runs one of five services, chosen by lower-cased name. Each branch sets
		/// the execution context, declares segments and binds each service item to a control view
		/// with a direction, then executes. On success the GetLastOutMTD text, the service name, a
		/// task name and the state control's current value go to ctrlState.ProcessState; on failure
		/// only false is returned. An unknown name throws Invalid Service, logged as ILBO0019.
		/// </summary>
		private bool ExecuteService(string sServiceName)
		{
			string sErrMesg = null;
		    bool bOk = true;
			string psUserTaskName = null;
			try
			{
				ISessionManager objSM = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IServiceExecutor objST = objSM.GetServiceExecutor();


				if(sServiceName.ToLower()=="ei_aaq_srv_autws")
				{
					psUserTaskName = "empinzaeintaaq1";
				
					objST.SetExecutionContext("hrmsempin","ei_aaq_srv_autws","empinauempin","empinauthmoautqual");

					// Within this class the third SetSegmentContext argument is true exactly for
					// segments bound to the grid: gd1_msg, gd1_msre and mlcb6_mcbsg.
					objST.SetSegmentContext("gd1_msg","2",true,FlowAttribute.In,false);
					// gd1_msg reads grid columns into the service: 1 to 5 the qualification
					// fields, 6 hrmandatory, 7 hrtrgreqstatus1, 8 hrqualcode and 9 hrquickcode,
					// plus modeflag.
					objST.SetServiceDataSource("hrmandatory",FlowAttribute.In,"empinauthmoautqual","mlachievements","6",string.Empty);
					objST.SetServiceDataSource("hrqualcode",FlowAttribute.In,"empinauthmoautqual","mlachievements","8",string.Empty);
					objST.SetServiceDataSource("hrqualcodem",FlowAttribute.In,"empinauthmoautqual","mlachievements","1",string.Empty);
					objST.SetServiceDataSource("hrqualdescm",FlowAttribute.In,"empinauthmoautqual","mlachievements","2",string.Empty);
					objST.SetServiceDataSource("hrquallevelh",FlowAttribute.In,"empinauthmoautqual","mlachievements","4",string.Empty);
					objST.SetServiceDataSource("hrqualtypeh",FlowAttribute.In,"empinauthmoautqual","mlachievements","3",string.Empty);
					objST.SetServiceDataSource("hrquickcode",FlowAttribute.In,"empinauthmoautqual","mlachievements","9",string.Empty);
					objST.SetServiceDataSource("hrspeclznm",FlowAttribute.In,"empinauthmoautqual","mlachievements","5",string.Empty);
					objST.SetServiceDataSource("hrtrgreqstatus1",FlowAttribute.In,"empinauthmoautqual","mlachievements","7",string.Empty);
					objST.SetServiceDataSource("modeflag",FlowAttribute.In,"empinauthmoautqual","mlachievements","modeflag",string.Empty);

					// gd1_msre writes the same nine columns back into the grid, without modeflag.
					objST.SetSegmentContext("gd1_msre","2",true,FlowAttribute.Out,false);
					objST.SetServiceDataSource("hrmandatory",FlowAttribute.Out,"empinauthmoautqual","mlachievements","6",string.Empty);
					objST.SetServiceDataSource("hrqualcode",FlowAttribute.Out,"empinauthmoautqual","mlachievements","8",string.Empty);
					objST.SetServiceDataSource("hrqualcodem",FlowAttribute.Out,"empinauthmoautqual","mlachievements","1",string.Empty);
					objST.SetServiceDataSource("hrqualdescm",FlowAttribute.Out,"empinauthmoautqual","mlachievements","2",string.Empty);
					objST.SetServiceDataSource("hrquallevelh",FlowAttribute.Out,"empinauthmoautqual","mlachievements","4",string.Empty);
					objST.SetServiceDataSource("hrqualtypeh",FlowAttribute.Out,"empinauthmoautqual","mlachievements","3",string.Empty);
					objST.SetServiceDataSource("hrquickcode",FlowAttribute.Out,"empinauthmoautqual","mlachievements","9",string.Empty);
					objST.SetServiceDataSource("hrspeclznm",FlowAttribute.Out,"empinauthmoautqual","mlachievements","5",string.Empty);
					objST.SetServiceDataSource("hrtrgreqstatus1",FlowAttribute.Out,"empinauthmoautqual","mlachievements","7",string.Empty);

					// hsg binds the header and hidden fields both ways; the reject branch adds
					// hremptype1cd and the fetch branch adds hrguid, the two hidden text fields
					// and the wf values.
					objST.SetSegmentContext("hsg","2",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("hrassgnno",FlowAttribute.In_Out,"empinauthmoautqual","cilboassno","cilboassno",string.Empty);
					objST.SetServiceDataSource("hrdateformat",FlowAttribute.In_Out,"empinauthmoautqual","cilbodateformat","cilbodateformat",string.Empty);
					objST.SetServiceDataSource("hrdeptshdesc6",FlowAttribute.In_Out,"empinauthmoautqual","cilbodeptdes","cilbodeptdes",string.Empty);
					objST.SetServiceDataSource("hremployeecodec",FlowAttribute.In_Out,"empinauthmoautqual","cilboemployeecode","cilboemployeecode",string.Empty);
					objST.SetServiceDataSource("hrempname",FlowAttribute.In_Out,"empinauthmoautqual","cilboemployeename","cilboemployeename",string.Empty);
					objST.SetServiceDataSource("hremptype1",FlowAttribute.In_Out,"empinauthmoautqual","cilboemptype","cilboemptype",string.Empty);
					objST.SetServiceDataSource("hrempunit",FlowAttribute.In_Out,"empinauthmoautqual","cilboou","cilboou",string.Empty);
					objST.SetServiceDataSource("hrhdnouid",FlowAttribute.In_Out,"empinauthmoautqual","hdnorgunitid","hdnorgunitid",string.Empty);
					objST.SetServiceDataSource("hrjobtitle",FlowAttribute.In_Out,"empinauthmoautqual","cilbojobtitle","cilbojobtitle",string.Empty);
					objST.SetServiceDataSource("hrmhcompdetails",FlowAttribute.In_Out,"empinauthmoautqual","hdnmultilinename","hdnmultilinename",string.Empty);
					objST.SetServiceDataSource("hrpositiontitle",FlowAttribute.In_Out,"empinauthmoautqual","cilbopositiontitle","cilbopositiontitle",string.Empty);
					objST.SetServiceDataSource("hrrejectreason",FlowAttribute.In_Out,"empinauthmoautqual","cilborejreason","cilborejreason",string.Empty);
					objST.SetServiceDataSource("hrtimestamp",FlowAttribute.In_Out,"empinauthmoautqual","hdntimestamp","hdntimestamp",string.Empty);
					objST.SetServiceDataSource("hrtrgauthstatus",FlowAttribute.In_Out,"empinauthmoautqual","cilboauthstat","cilboauthstat",string.Empty);

					// Every service binds the fourteen itk fields in le__hdrseg under their own
					// names.
					objST.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("itk_date_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_date_01","itk_date_01",string.Empty);
					objST.SetServiceDataSource("itk_date_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_date_02","itk_date_02",string.Empty);
					objST.SetServiceDataSource("itk_datetime_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_datetime_01","itk_datetime_01",string.Empty);
					objST.SetServiceDataSource("itk_datetime_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_datetime_02","itk_datetime_02",string.Empty);
					objST.SetServiceDataSource("itk_longtext_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_longtext_01","itk_longtext_01",string.Empty);
					// Numeric fields carry ITKPR_1 to ITKPR_4 as their last argument, the same
					// suffixes as the SCT_ITKPR_n_PRECISION context values used for their views.
					objST.SetServiceDataSource("itk_numeric_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_01","itk_numeric_01","ITKPR_1");
					objST.SetServiceDataSource("itk_numeric_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_02","itk_numeric_02","ITKPR_2");
					objST.SetServiceDataSource("itk_numeric_03",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_03","itk_numeric_03","ITKPR_3");
					objST.SetServiceDataSource("itk_numeric_04",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_04","itk_numeric_04","ITKPR_4");
					objST.SetServiceDataSource("itk_text_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_01","itk_text_01",string.Empty);
					objST.SetServiceDataSource("itk_text_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_02","itk_text_02",string.Empty);
					objST.SetServiceDataSource("itk_text_03",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_03","itk_text_03",string.Empty);
					objST.SetServiceDataSource("itk_text_04",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_04","itk_text_04",string.Empty);
					objST.SetServiceDataSource("itk_text_05",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_05","itk_text_05",string.Empty);

					// The state segment carries hdnhdnrt_stcontrol, whose value after the call is
					// then passed to ProcessState.
					objST.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.In_Out,"empinauthmoautqual","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);

					// bOk comes straight from the executor; GetLastOutMTD is read whether or not
					// the call succeeded.
					bOk = objST.ExecuteService();
					sErrMesg = objST.GetLastOutMTD();
                    if(bOk)
                    {
                        // The authorize branch passes empinzaeintaaq1, the same task name that
                        // PerformTask and GetTaskData switch on.
                        ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautqual" , sErrMesg , sServiceName , psUserTaskName,(string)m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
					return(bOk);
				}
				else if(sServiceName.ToLower()=="ei_aaq_srv_fews")
				{
					// Fetch service; its ProcessState call below is given the task name
					// tskstdscreeninit.
					psUserTaskName = "empinzaeinfaaq1";
				
					objST.SetExecutionContext("hrmsempin","ei_aaq_srv_fews","empinauempin","empinauthmoautqual");

					// The wf key and org unit, set through link 336154, are bound In_Out here and
					// again as In inside hsg below.
					objST.SetSegmentContext("empin_wfmypage_s_seg","2",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("wfdockey",FlowAttribute.In_Out,"empinauthmoautqual","hdnhdnwfdockey","hdnhdnwfdockey",string.Empty);
					objST.SetServiceDataSource("wforgunit",FlowAttribute.In_Out,"empinauthmoautqual","hdnhdnwforgunit","hdnhdnwforgunit",string.Empty);

					// The fetch service has no gd1_msg input segment; it only writes the grid.
					objST.SetSegmentContext("gd1_msre","2",true,FlowAttribute.Out,false);
					objST.SetServiceDataSource("hrmandatory",FlowAttribute.Out,"empinauthmoautqual","mlachievements","6",string.Empty);
					objST.SetServiceDataSource("hrqualcode",FlowAttribute.Out,"empinauthmoautqual","mlachievements","8",string.Empty);
					objST.SetServiceDataSource("hrqualcodem",FlowAttribute.Out,"empinauthmoautqual","mlachievements","1",string.Empty);
					objST.SetServiceDataSource("hrqualdescm",FlowAttribute.Out,"empinauthmoautqual","mlachievements","2",string.Empty);
					objST.SetServiceDataSource("hrquallevelh",FlowAttribute.Out,"empinauthmoautqual","mlachievements","4",string.Empty);
					objST.SetServiceDataSource("hrqualtypeh",FlowAttribute.Out,"empinauthmoautqual","mlachievements","3",string.Empty);
					objST.SetServiceDataSource("hrquickcode",FlowAttribute.Out,"empinauthmoautqual","mlachievements","9",string.Empty);
					objST.SetServiceDataSource("hrspeclznm",FlowAttribute.Out,"empinauthmoautqual","mlachievements","5",string.Empty);
					objST.SetServiceDataSource("hrtrgreqstatus1",FlowAttribute.Out,"empinauthmoautqual","mlachievements","7",string.Empty);

					objST.SetSegmentContext("hsg","2",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("hrassgnno",FlowAttribute.In_Out,"empinauthmoautqual","cilboassno","cilboassno",string.Empty);
					objST.SetServiceDataSource("hrdateformat",FlowAttribute.In_Out,"empinauthmoautqual","cilbodateformat","cilbodateformat",string.Empty);
					objST.SetServiceDataSource("hrdeptshdesc6",FlowAttribute.In_Out,"empinauthmoautqual","cilbodeptdes","cilbodeptdes",string.Empty);
					objST.SetServiceDataSource("hremployeecodec",FlowAttribute.In_Out,"empinauthmoautqual","cilboemployeecode","cilboemployeecode",string.Empty);
					objST.SetServiceDataSource("hrempname",FlowAttribute.In_Out,"empinauthmoautqual","cilboemployeename","cilboemployeename",string.Empty);
					objST.SetServiceDataSource("hremptype1",FlowAttribute.In_Out,"empinauthmoautqual","cilboemptype","cilboemptype",string.Empty);
					objST.SetServiceDataSource("hrempunit",FlowAttribute.In_Out,"empinauthmoautqual","cilboou","cilboou",string.Empty);
					objST.SetServiceDataSource("hrguid",FlowAttribute.In_Out,"empinauthmoautqual","hdnguid","hdnguid",string.Empty);
					objST.SetServiceDataSource("hrhdnouid",FlowAttribute.In_Out,"empinauthmoautqual","hdnorgunitid","hdnorgunitid",string.Empty);
					objST.SetServiceDataSource("hrhdntext1",FlowAttribute.In_Out,"empinauthmoautqual","hdntextcontrol1","hdntextcontrol1",string.Empty);
					objST.SetServiceDataSource("hrhdntext2",FlowAttribute.In_Out,"empinauthmoautqual","hdntextcontrol2","hdntextcontrol2",string.Empty);
					objST.SetServiceDataSource("hrjobtitle",FlowAttribute.In_Out,"empinauthmoautqual","cilbojobtitle","cilbojobtitle",string.Empty);
					objST.SetServiceDataSource("hrmhcompdetails",FlowAttribute.In_Out,"empinauthmoautqual","hdnmultilinename","hdnmultilinename",string.Empty);
					objST.SetServiceDataSource("hrpositiontitle",FlowAttribute.In_Out,"empinauthmoautqual","cilbopositiontitle","cilbopositiontitle",string.Empty);
					objST.SetServiceDataSource("hrrejectreason",FlowAttribute.In_Out,"empinauthmoautqual","cilborejreason","cilborejreason",string.Empty);
					objST.SetServiceDataSource("hrtimestamp",FlowAttribute.In_Out,"empinauthmoautqual","hdntimestamp","hdntimestamp",string.Empty);
					objST.SetServiceDataSource("hrtrgauthstatus",FlowAttribute.In_Out,"empinauthmoautqual","cilboauthstat","cilboauthstat",string.Empty);
					objST.SetServiceDataSource("wfdockey",FlowAttribute.In,"empinauthmoautqual","hdnhdnwfdockey","hdnhdnwfdockey",string.Empty);
					objST.SetServiceDataSource("wforgunit",FlowAttribute.In,"empinauthmoautqual","hdnhdnwforgunit","hdnhdnwforgunit",string.Empty);

					objST.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("itk_date_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_date_01","itk_date_01",string.Empty);
					objST.SetServiceDataSource("itk_date_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_date_02","itk_date_02",string.Empty);
					objST.SetServiceDataSource("itk_datetime_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_datetime_01","itk_datetime_01",string.Empty);
					objST.SetServiceDataSource("itk_datetime_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_datetime_02","itk_datetime_02",string.Empty);
					objST.SetServiceDataSource("itk_longtext_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_longtext_01","itk_longtext_01",string.Empty);
					objST.SetServiceDataSource("itk_numeric_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_01","itk_numeric_01","ITKPR_1");
					objST.SetServiceDataSource("itk_numeric_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_02","itk_numeric_02","ITKPR_2");
					objST.SetServiceDataSource("itk_numeric_03",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_03","itk_numeric_03","ITKPR_3");
					objST.SetServiceDataSource("itk_numeric_04",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_04","itk_numeric_04","ITKPR_4");
					objST.SetServiceDataSource("itk_text_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_01","itk_text_01",string.Empty);
					objST.SetServiceDataSource("itk_text_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_02","itk_text_02",string.Empty);
					objST.SetServiceDataSource("itk_text_03",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_03","itk_text_03",string.Empty);
					objST.SetServiceDataSource("itk_text_04",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_04","itk_text_04",string.Empty);
					objST.SetServiceDataSource("itk_text_05",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_05","itk_text_05",string.Empty);

					objST.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.In_Out,"empinauthmoautqual","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);

					bOk = objST.ExecuteService();
					sErrMesg = objST.GetLastOutMTD();
                    if(bOk)
                    {
                        ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautqual" , sErrMesg , sServiceName , "tskstdscreeninit",(string)m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
					return(bOk);
				}
				else if(sServiceName.ToLower()=="ei_aaq_srv_inws")
				{
					// Init service: binds the wf values, hdnorgunitid as hrouinstance, the itk
					// fields and the column 6 combo source, but no state segment, so ProcessState
					// gets whatever hdnhdnrt_stcontrol held before the call.
					psUserTaskName = "empinzaeiniaaq1";
				
					objST.SetExecutionContext("hrmsempin","ei_aaq_srv_inws","empinauempin","empinauthmoautqual");

					objST.SetSegmentContext("empin_wfmypage_s_seg","2",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("wfdockey",FlowAttribute.In_Out,"empinauthmoautqual","hdnhdnwfdockey","hdnhdnwfdockey",string.Empty);
					objST.SetServiceDataSource("wforgunit",FlowAttribute.In_Out,"empinauthmoautqual","hdnhdnwforgunit","hdnhdnwforgunit",string.Empty);

					objST.SetSegmentContext("hsg","2",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("hrouinstance",FlowAttribute.In_Out,"empinauthmoautqual","hdnorgunitid","hdnorgunitid",string.Empty);

					objST.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("itk_date_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_date_01","itk_date_01",string.Empty);
					objST.SetServiceDataSource("itk_date_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_date_02","itk_date_02",string.Empty);
					objST.SetServiceDataSource("itk_datetime_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_datetime_01","itk_datetime_01",string.Empty);
					objST.SetServiceDataSource("itk_datetime_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_datetime_02","itk_datetime_02",string.Empty);
					objST.SetServiceDataSource("itk_longtext_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_longtext_01","itk_longtext_01",string.Empty);
					objST.SetServiceDataSource("itk_numeric_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_01","itk_numeric_01","ITKPR_1");
					objST.SetServiceDataSource("itk_numeric_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_02","itk_numeric_02","ITKPR_2");
					objST.SetServiceDataSource("itk_numeric_03",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_03","itk_numeric_03","ITKPR_3");
					objST.SetServiceDataSource("itk_numeric_04",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_04","itk_numeric_04","ITKPR_4");
					objST.SetServiceDataSource("itk_text_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_01","itk_text_01",string.Empty);
					objST.SetServiceDataSource("itk_text_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_02","itk_text_02",string.Empty);
					objST.SetServiceDataSource("itk_text_03",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_03","itk_text_03",string.Empty);
					objST.SetServiceDataSource("itk_text_04",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_04","itk_text_04",string.Empty);
					objST.SetServiceDataSource("itk_text_05",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_05","itk_text_05",string.Empty);

					// mlcb6_mcbsg writes hrmandatory to column 6 and hrquickcode to column 9, the
					// view AddViewInfo names as column 6's combobox source; its fifth argument is
					// true, unlike every other segment here.
					objST.SetSegmentContext("mlcb6_mcbsg","1",true,FlowAttribute.Out,true);
					objST.SetServiceDataSource("hrmandatory",FlowAttribute.Out,"empinauthmoautqual","mlachievements","6",string.Empty);
					objST.SetServiceDataSource("hrquickcode",FlowAttribute.Out,"empinauthmoautqual","mlachievements","9",string.Empty);

					bOk = objST.ExecuteService();
					sErrMesg = objST.GetLastOutMTD();
                    if(bOk)
                    {
                        ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautqual" , sErrMesg , sServiceName , "tskstdscreeninit",(string)m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
					return(bOk);
				}
				else if(sServiceName.ToLower()=="ei_aaq_srv_rejws")
				{
					// Reject service: same bindings as the authorize branch apart from
					// hremptype1cd in hsg.
					psUserTaskName = "empinzaeintaaq2";
				
					objST.SetExecutionContext("hrmsempin","ei_aaq_srv_rejws","empinauempin","empinauthmoautqual");

					objST.SetSegmentContext("gd1_msg","2",true,FlowAttribute.In,false);
					objST.SetServiceDataSource("hrmandatory",FlowAttribute.In,"empinauthmoautqual","mlachievements","6",string.Empty);
					objST.SetServiceDataSource("hrqualcode",FlowAttribute.In,"empinauthmoautqual","mlachievements","8",string.Empty);
					objST.SetServiceDataSource("hrqualcodem",FlowAttribute.In,"empinauthmoautqual","mlachievements","1",string.Empty);
					objST.SetServiceDataSource("hrqualdescm",FlowAttribute.In,"empinauthmoautqual","mlachievements","2",string.Empty);
					objST.SetServiceDataSource("hrquallevelh",FlowAttribute.In,"empinauthmoautqual","mlachievements","4",string.Empty);
					objST.SetServiceDataSource("hrqualtypeh",FlowAttribute.In,"empinauthmoautqual","mlachievements","3",string.Empty);
					objST.SetServiceDataSource("hrquickcode",FlowAttribute.In,"empinauthmoautqual","mlachievements","9",string.Empty);
					objST.SetServiceDataSource("hrspeclznm",FlowAttribute.In,"empinauthmoautqual","mlachievements","5",string.Empty);
					objST.SetServiceDataSource("hrtrgreqstatus1",FlowAttribute.In,"empinauthmoautqual","mlachievements","7",string.Empty);
					objST.SetServiceDataSource("modeflag",FlowAttribute.In,"empinauthmoautqual","mlachievements","modeflag",string.Empty);

					objST.SetSegmentContext("gd1_msre","2",true,FlowAttribute.Out,false);
					objST.SetServiceDataSource("hrmandatory",FlowAttribute.Out,"empinauthmoautqual","mlachievements","6",string.Empty);
					objST.SetServiceDataSource("hrqualcode",FlowAttribute.Out,"empinauthmoautqual","mlachievements","8",string.Empty);
					objST.SetServiceDataSource("hrqualcodem",FlowAttribute.Out,"empinauthmoautqual","mlachievements","1",string.Empty);
					objST.SetServiceDataSource("hrqualdescm",FlowAttribute.Out,"empinauthmoautqual","mlachievements","2",string.Empty);
					objST.SetServiceDataSource("hrquallevelh",FlowAttribute.Out,"empinauthmoautqual","mlachievements","4",string.Empty);
					objST.SetServiceDataSource("hrqualtypeh",FlowAttribute.Out,"empinauthmoautqual","mlachievements","3",string.Empty);
					objST.SetServiceDataSource("hrquickcode",FlowAttribute.Out,"empinauthmoautqual","mlachievements","9",string.Empty);
					objST.SetServiceDataSource("hrspeclznm",FlowAttribute.Out,"empinauthmoautqual","mlachievements","5",string.Empty);
					objST.SetServiceDataSource("hrtrgreqstatus1",FlowAttribute.Out,"empinauthmoautqual","mlachievements","7",string.Empty);

					objST.SetSegmentContext("hsg","2",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("hrassgnno",FlowAttribute.In_Out,"empinauthmoautqual","cilboassno","cilboassno",string.Empty);
					objST.SetServiceDataSource("hrdateformat",FlowAttribute.In_Out,"empinauthmoautqual","cilbodateformat","cilbodateformat",string.Empty);
					objST.SetServiceDataSource("hrdeptshdesc6",FlowAttribute.In_Out,"empinauthmoautqual","cilbodeptdes","cilbodeptdes",string.Empty);
					objST.SetServiceDataSource("hremployeecodec",FlowAttribute.In_Out,"empinauthmoautqual","cilboemployeecode","cilboemployeecode",string.Empty);
					objST.SetServiceDataSource("hrempname",FlowAttribute.In_Out,"empinauthmoautqual","cilboemployeename","cilboemployeename",string.Empty);
					objST.SetServiceDataSource("hremptype1",FlowAttribute.In_Out,"empinauthmoautqual","cilboemptype","cilboemptype",string.Empty);
					// hremptype1 and hremptype1cd are both bound to cilboemptype.
					objST.SetServiceDataSource("hremptype1cd",FlowAttribute.In_Out,"empinauthmoautqual","cilboemptype","cilboemptype",string.Empty);
					objST.SetServiceDataSource("hrempunit",FlowAttribute.In_Out,"empinauthmoautqual","cilboou","cilboou",string.Empty);
					objST.SetServiceDataSource("hrhdnouid",FlowAttribute.In_Out,"empinauthmoautqual","hdnorgunitid","hdnorgunitid",string.Empty);
					objST.SetServiceDataSource("hrjobtitle",FlowAttribute.In_Out,"empinauthmoautqual","cilbojobtitle","cilbojobtitle",string.Empty);
					objST.SetServiceDataSource("hrmhcompdetails",FlowAttribute.In_Out,"empinauthmoautqual","hdnmultilinename","hdnmultilinename",string.Empty);
					objST.SetServiceDataSource("hrpositiontitle",FlowAttribute.In_Out,"empinauthmoautqual","cilbopositiontitle","cilbopositiontitle",string.Empty);
					objST.SetServiceDataSource("hrrejectreason",FlowAttribute.In_Out,"empinauthmoautqual","cilborejreason","cilborejreason",string.Empty);
					objST.SetServiceDataSource("hrtimestamp",FlowAttribute.In_Out,"empinauthmoautqual","hdntimestamp","hdntimestamp",string.Empty);
					objST.SetServiceDataSource("hrtrgauthstatus",FlowAttribute.In_Out,"empinauthmoautqual","cilboauthstat","cilboauthstat",string.Empty);

					objST.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("itk_date_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_date_01","itk_date_01",string.Empty);
					objST.SetServiceDataSource("itk_date_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_date_02","itk_date_02",string.Empty);
					objST.SetServiceDataSource("itk_datetime_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_datetime_01","itk_datetime_01",string.Empty);
					objST.SetServiceDataSource("itk_datetime_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_datetime_02","itk_datetime_02",string.Empty);
					objST.SetServiceDataSource("itk_longtext_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_longtext_01","itk_longtext_01",string.Empty);
					objST.SetServiceDataSource("itk_numeric_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_01","itk_numeric_01","ITKPR_1");
					objST.SetServiceDataSource("itk_numeric_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_02","itk_numeric_02","ITKPR_2");
					objST.SetServiceDataSource("itk_numeric_03",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_03","itk_numeric_03","ITKPR_3");
					objST.SetServiceDataSource("itk_numeric_04",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_04","itk_numeric_04","ITKPR_4");
					objST.SetServiceDataSource("itk_text_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_01","itk_text_01",string.Empty);
					objST.SetServiceDataSource("itk_text_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_02","itk_text_02",string.Empty);
					objST.SetServiceDataSource("itk_text_03",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_03","itk_text_03",string.Empty);
					objST.SetServiceDataSource("itk_text_04",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_04","itk_text_04",string.Empty);
					objST.SetServiceDataSource("itk_text_05",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_05","itk_text_05",string.Empty);

					objST.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.In_Out,"empinauthmoautqual","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);

					bOk = objST.ExecuteService();
					sErrMesg = objST.GetLastOutMTD();
                    if(bOk)
                    {
                        ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautqual" , sErrMesg , sServiceName , psUserTaskName,(string)m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
					return(bOk);
				}
				else if(sServiceName.ToLower()=="empinzaeinhaaq1_ser")
				{
					// Help service: reads hdnorgunitid as hrhdnouid and writes csouinstance into
					// txtcsou, which PerformTask then sends to the help screen.
					psUserTaskName = "empinzaeinhaaq1";
					objST.SetExecutionContext("hrmsempin","empinzaeinhaaq1_ser","empinauempin","empinauthmoautqual");
					objST.SetSegmentContext("empinzaeinhaaq1_sseg","2",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("csouinstance",FlowAttribute.Out,"empinauthmoautqual","txtcsou","txtcsou",string.Empty);
					objST.SetServiceDataSource("hrhdnouid",FlowAttribute.In,"empinauthmoautqual","hdnorgunitid","hdnorgunitid",string.Empty);

					objST.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("itk_date_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_date_01","itk_date_01",string.Empty);
					objST.SetServiceDataSource("itk_date_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_date_02","itk_date_02",string.Empty);
					objST.SetServiceDataSource("itk_datetime_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_datetime_01","itk_datetime_01",string.Empty);
					objST.SetServiceDataSource("itk_datetime_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_datetime_02","itk_datetime_02",string.Empty);
					objST.SetServiceDataSource("itk_longtext_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_longtext_01","itk_longtext_01",string.Empty);
					objST.SetServiceDataSource("itk_numeric_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_01","itk_numeric_01","ITKPR_1");
					objST.SetServiceDataSource("itk_numeric_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_02","itk_numeric_02","ITKPR_2");
					objST.SetServiceDataSource("itk_numeric_03",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_03","itk_numeric_03","ITKPR_3");
					objST.SetServiceDataSource("itk_numeric_04",FlowAttribute.In_Out,"empinauthmoautqual","itk_numeric_04","itk_numeric_04","ITKPR_4");
					objST.SetServiceDataSource("itk_text_01",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_01","itk_text_01",string.Empty);
					objST.SetServiceDataSource("itk_text_02",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_02","itk_text_02",string.Empty);
					objST.SetServiceDataSource("itk_text_03",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_03","itk_text_03",string.Empty);
					objST.SetServiceDataSource("itk_text_04",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_04","itk_text_04",string.Empty);
					objST.SetServiceDataSource("itk_text_05",FlowAttribute.In_Out,"empinauthmoautqual","itk_text_05","itk_text_05",string.Empty);

					objST.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.In_Out,false);
					objST.SetServiceDataSource("hdnrt_stcontrol",FlowAttribute.In_Out,"empinauthmoautqual","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);


					bOk = objST.ExecuteService();
					sErrMesg = objST.GetLastOutMTD();
                    if(bOk)
                    {
                        ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautqual" , sErrMesg , sServiceName , psUserTaskName,(string)m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
					return(bOk);
				}
				// Reached only when no branch matched the lowered service name.
				throw new Exception("Invalid Service");
			}
			catch(Exception ex)
			{
                FillMessageObject("empinauthmoautqual : ExecuteService(sServiceName = \""+sServiceName+"\")" , "ILBO0019" , ex.Message);
                throw new Exception(ex.Message,ex);
			}
		}
		
		/// <summary>
		/// Adds an entry to the session message object with the error code, message and method
		/// text; the fifth argument is fixed. Any exception, including a missing session, is
		/// swallowed so that reporting never replaces the exception being handled. Because each
		/// layer logs before rethrowing, one failure can produce several entries, such as ILBO0019
		/// from ExecuteService followed by ILBO0009 from PerformTask.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                ISessionManager objSM = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				IMessage objMsg = objSM.GetMessageObject();
				objMsg.AddMessage (sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch(Exception)
            {
            }
        }
	
	}
}
