/*
 * Drives a single screen in a web UI runtime: it holds one control object per field, a header of
 * employee assignment details, a multiline competency grid and a set of extension fields, and
 * serves the runtime through the IILBO and IContext interfaces. The constructor registers every
 * control's views and identities. The runtime then pushes posted values in through
 * UpdateScreenData, runs events through PerformTask, and pulls rendered XML back through
 * GetScreenData or GetTaskData. Remote calls go through ExecuteService, which binds control views
 * to service segments and passes each successful result to ControlState. Context values live in a
 * private Hashtable, except three keys that are stored in hidden controls so they travel with the
 * screen data. Every public method except PerformTask writes its error to the session message
 * object and then rethrows; PerformTask returns false instead.
 */
using System;
using System.Xml;
using System.Web;
using System.Collections;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ui.Ramco.Utility;


namespace empinauempin
    {
        /// <summary>
        /// Because the class is marked serializable, binary serialization of an instance also
        /// serializes every field that is not marked NonSerialized, including the controls and the
        /// context Hashtable. Each field type therefore has to be serializable as well.
        /// </summary>
        [Serializable]
    	class empinauthmoautcomp : IILBO, IContext
        {
            
    		/// <summary>
    		/// Report helper. Only the tskstdezreport branch of PerformTask uses it, to build
    		/// report parameters from the current screen values.
    		/// </summary>
    		private EzReport oReportCtrl;
    		/// <summary>
    		/// Shared adapter state. PreProcess1 clears it, ExecuteService feeds it each successful
    		/// service output through ProcessState, and GetScreenData and GetTaskData ask it to
    		/// write task data state into the response. Clear releases it and sets the field to
    		/// null, and those methods use it without a null check, so Clear has to come after
    		/// them.
    		/// </summary>
    		private ControlState ctrlState;
    		/// <summary>
    		/// The constructor creates this helper to ask whether the screen is customised for this
    		/// component, activity and ILBO. The result is not kept in a field; whatever
    		/// IsCustomised does goes through the context object it receives by ref.
    		/// </summary>
    		private CustomURL oCustomURL;
    		
            /// <summary>
            /// Control extension helper. When bCE is true, GetDataItem and GetDataItemInstances use
            /// it in preference to the dynamic link helper, and SetDataItem, PerformTask and
            /// GetTaskData also pass work to it.
            /// </summary>
            private ControlExtensions oCE;
            /// <summary>
            /// Holds the result of InitializeCETable from the constructor. No later code changes
            /// it, so it gates every extension call for the lifetime of the instance.
            /// </summary>
            private bool bCE ;
            
            /// <summary>
            /// Dynamic link helper. It supplies the link list for the itk_select_link combo in
            /// GetScreenData and runs the selected link in the tskstdlink event. Clear sets this
            /// field to null, and GetScreenData checks for null before using it.
            /// </summary>
            private DynamicLink oDlink;
            /// <summary>
            /// Holds the result of InitializeLinkData. Like bCE it is set only in the constructor,
            /// and it gates every call to the dynamic link helper.
            /// </summary>
            private bool bLink;
            
            
    		/// <summary>
    		/// Backs the ICT_PARENTCOMPONENT context key (see GetContextValue and SetContextValue).
    		/// These three rvwrt controls get views in AddViewInfo but no SetIdentity, and
    		/// ResetControls does not clear them, so their values survive a reset.
    		/// </summary>
    		private Edit m_conrvwrt_cctxt_component = new Edit();
    		/// <summary>
    		/// Backs the ICT_PARENTOU context key. It is reachable by name through GetControl, but
    		/// UpdateScreenData does not accept it, so the client cannot post it.
    		/// </summary>
    		private Edit m_conrvwrt_cctxt_ou = new Edit();
    		/// <summary>
    		/// Backs the ICT_LAUNCHINGOU context key. SetDataItem also writes it when link 336151
    		/// delivers the wfcontextou item.
    		/// </summary>
    		private Edit m_conrvwrt_lctxt_ou = new Edit();
    		/// <summary>
    		/// This field and the next two hold the report id, parameter string and path that the
    		/// tskstdezreport event computes, so the report screen can read them through its data
    		/// subscriptions. UpdateScreenData does not accept them.
    		/// </summary>
    		private Edit m_contxtreportid = new Edit();
    		private Edit m_contxtreportparamvalue = new Edit();
    		private Edit m_contxtreportpath = new Edit();
    		/// <summary>
    		/// Header controls begin here. All except the remarks field are registered as
    		/// Mandatory, and link 1817 fills most of them through SetDataItem. Assignment number
    		/// uses an integer view.
    		/// </summary>
    		private Edit m_concilboassno = new Edit();
    		private Edit m_concilboauthstat = new Edit();
    		private Edit m_concilbodateformat = new Edit();
    		/// <summary>
    		/// Department has a second view, vwcilbodeptdes. Only the fews service reads that view,
    		/// and it sends it as hrdeptcode next to the description.
    		/// </summary>
    		private Edit m_concilbodeptdes = new Edit();
    		private Edit m_concilboemployeecode = new Edit();
    		private Edit m_concilboemployeename = new Edit();
    		private Edit m_concilboemptype = new Edit();
    		/// <summary>
    		/// Job has a second view, vwcilbojobdes, which the fews service sends as hrjobcd.
    		/// </summary>
    		private Edit m_concilbojobdes = new Edit();
    		private Edit m_concilboou = new Edit();
    		/// <summary>
    		/// Position has a second view, vwcilboposndes, which the fews service sends as
    		/// hrposncode.
    		/// </summary>
    		private Edit m_concilboposndes = new Edit();
    		/// <summary>
    		/// Remarks is the one header field registered as InputOutput rather than Mandatory.
    		/// Every header-mapping service sends it as hrrejectreason.
    		/// </summary>
    		private Edit m_concilbormks = new Edit();
    		/// <summary>
    		/// The autws and rejws services send this value as hrdirectentry, and GetTaskData
    		/// renders it back only for the tasks that run those two services.
    		/// </summary>
    		private Edit m_conhdndirectentry = new Edit();
    		/// <summary>
    		/// Link 1817 fills this field. The fews and gcaws services send it as hrguid, and the
    		/// help link subscribes it as "hidden guid".
    		/// </summary>
    		private Edit m_conhdnguid = new Edit();
    		/// <summary>
    		/// State token. Every service call sends it in plf_state_segment, and its current value
    		/// is also the last argument to ControlState.ProcessState after each successful call.
    		/// </summary>
    		private Edit m_conhdnhdnrt_stcontrol = new Edit();
    		/// <summary>
    		/// Link 336151 fills this field and the next one. The fews and inws services send both
    		/// in empin_wfmypage_s_seg as wfdockey and wforgunit. The org unit uses an integer
    		/// view.
    		/// </summary>
    		private Edit m_conhdnhdnwfdockey = new Edit();
    		private Edit m_conhdnhdnwforgunit = new Edit();
    		/// <summary>
    		/// Every header-mapping service sends this value as hrmhcompdetails.
    		/// </summary>
    		private Edit m_conhdnmultilinename = new Edit();
    		/// <summary>
    		/// Org unit id, with an integer view. Link 1817 fills it. It goes out as hrhdnouid or
    		/// hrouid depending on the service, and it is the only header input of the help
    		/// service.
    		/// </summary>
    		private Edit m_conhdnorgunitid = new Edit();
    		private Edit m_conhdntextcontrol1 = new Edit();
    		private Edit m_conhdntextcontrol2 = new Edit();
    		/// <summary>
    		/// Integer timestamp. Link 1817 fills it, the services exchange it as hrtimestamp, and
    		/// the help link subscribes it as "hidden time stamp".
    		/// </summary>
    		private Edit m_conhdntimestamp = new Edit();
    		/// <summary>
    		/// The itk_ controls from here on are generic extension fields. Every service sends all
    		/// of them in le__hdrseg, so adding or removing one means changing every service branch
    		/// of ExecuteService as well as the registration, lookup and render lists.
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
    		/// Combo with two views. itk_select_link holds the display text and itk_select_link_hv
    		/// holds the event name. GetScreenData fills both from the dynamic link table, and the
    		/// tskstdlink event reads the _hv view to decide which link to run.
    		/// </summary>
    		private Combo m_conitk_select_link = new Combo();
    		private Edit m_conitk_text_01 = new Edit();
    		private Edit m_conitk_text_02 = new Edit();
    		private Edit m_conitk_text_03 = new Edit();
    		private Edit m_conitk_text_04 = new Edit();
    		private Edit m_conitk_text_05 = new Edit();
    		/// <summary>
    		/// Competency grid. Its columns are views named by number ("1" to "16", not all used),
    		/// and the services address those columns by the same strings.
    		/// </summary>
    		private Multiline m_conmlcompetencydetails = new Multiline();
    		/// <summary>
    		/// The help service returns its csouinstance output into this field, and the help link
    		/// then subscribes it as "csou".
    		/// </summary>
    		private Edit m_contxtcsou = new Edit();

            
    		/// <summary>
    		/// Holds every context value except the three keys that are redirected to hidden
    		/// controls. A lookup of a missing key returns null, because that is what the Hashtable
    		/// indexer does.
    		/// </summary>
    		private Hashtable htContextItems = new Hashtable();
            
            /// <summary>
            /// This control has only one view, registered as InputOutput. UpdateScreenData accepts
            /// it, but GetScreenData never renders it.
            /// </summary>
            private Edit plfrt_glv_ctrlpublish = new Edit();
            
            /// <summary>
            /// Created with the instance. It is only used in GetScreenData, to fetch the ddt
            /// section.
            /// </summary>
            DataDrivenTask oDDTask = new DataDrivenTask();

    		/// <summary>
    		/// Construction order matters. The link and extension helpers are initialised first,
    		/// outside the try block, so their exceptions propagate unwrapped. Identity values then
    		/// go into the context table, the session's context is checked for customisation, views
    		/// are registered, and identities are set last. The constructor needs a live
    		/// HttpContext whose session holds "SessionManager".
    		/// </summary>
    		public empinauthmoautcomp()
    		{
                
                oDlink = new DynamicLink();
                // The same component, activity and ILBO names appear in every helper call in the
                // class. If any of them changes, every call must change with it.
                bLink=oDlink.InitializeLinkData("HRMSEMPIN","empinauempin","empinauthmoautcomp");
                oCE = new ControlExtensions();
                // The returned flag decides whether control extension handling is active.
                // String.Empty is passed as the fourth argument.
                bCE = oCE.InitializeCETable("HRMSEMPIN","empinauempin","empinauthmoautcomp",String.Empty);
                
    			try
    			{
    				ctrlState			= new ControlState();
    				oReportCtrl			= new EzReport();
    				// None of these keys is one of the three redirected keys, so SetContextValue
    				// stores all of them in htContextItems.
    				SetContextValue("ICT_COMPONENTNAME", "HRMSEMPIN");
    				SetContextValue("ICT_COMPONENTDESCRIPTION", "Employment Information");
    				SetContextValue("ICT_ACTIVITYNAME", "empinauempin");
    				SetContextValue("ICT_ACTIVITYDESCRIPTION", "Authorize Employment Information");
    				SetContextValue("ICT_ILBOCODE", "empinauthmoautcomp");
    				SetContextValue("ICT_ILBODESCRIPTION", "Authorize Assignment-Competency");
    						// The cast of a missing session entry gives null, so without a session
    						// manager the next line throws NullReferenceException, which the catch
    						// below wraps and rethrows.
    						ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
    						IContext oContext = oSessionManager.GetContextObject();
    				
                    oCustomURL = new CustomURL();
                    // The context goes in by ref, so IsCustomised works directly on the session
                    // context object.
                    oCustomURL.IsCustomised(ref oContext,"HRMSEMPIN", "empinauempin", "empinauthmoautcomp");

    				// Views are added before identities are set. ResetControls later calls only
    				// InitializeControls, which relies on the views registered here.
    				AddViewInfo();
    				InitializeControls();	
    			}
    			catch (Exception e)
    			{
                    // The constructor wraps the message and keeps the caught exception as the
                    // inner exception. Unlike the other methods it does not write to the message
                    // object first.
                    throw new Exception(e.Message, e);
    			}
    		}
    
    		/// <summary>
    		/// Releases the control state and the dynamic link helper and nulls both fields. A
    		/// second call does nothing because of the null checks. The extension helper, report
    		/// helper and controls are left as they are.
    		/// </summary>
    		public void Clear()
    		{
    			if(ctrlState != null)
    			{
    				ctrlState.Clear();
    				ctrlState = null;
    			}
                
                
                // Once this is null, GetScreenData skips building the link list and the dlink
                // section. bLink keeps its value, though, so the other link calls still take their
                // branches.
                if (oDlink != null)
                {
                    oDlink.Clear();
                    oDlink = null;
                }
                
    		}
    		
    		
    		/// <summary>
    		/// Gives each control its identity name and input kind. The identities mostly drop the
    		/// view prefixes; for example the txtreportid view belongs to the identity "reportid".
    		/// The constructor calls this once, and ResetControls calls it again after clearing.
    		/// </summary>
    		private void InitializeControls()
    		{
    			try
    			{
                    // The publish control is set up first here, although AddViewInfo registers its
                    // view last.
                    plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish",ControlType.InputOutput );
    				m_contxtreportid.SetIdentity("reportid",ControlType.InputOutput );
    				m_contxtreportparamvalue.SetIdentity("reportparamvalue",ControlType.InputOutput );
    				m_contxtreportpath.SetIdentity("reportpath",ControlType.InputOutput );
    				// Header fields use ControlType.Mandatory. Only cilbormks among the cilbo
    				// fields is InputOutput.
    				m_concilboassno.SetIdentity("cilboassno",ControlType.Mandatory );
    				m_concilboauthstat.SetIdentity("cilboauthstat",ControlType.Mandatory );
    				m_concilbodateformat.SetIdentity("cilbodateformat",ControlType.Mandatory );
    				m_concilbodeptdes.SetIdentity("cilbodeptdes",ControlType.Mandatory );
    				m_concilboemployeecode.SetIdentity("cilboemployeecode",ControlType.Mandatory );
    				m_concilboemployeename.SetIdentity("cilboemployeename",ControlType.Mandatory );
    				m_concilboemptype.SetIdentity("cilboemptype",ControlType.Mandatory );
    				m_concilbojobdes.SetIdentity("cilbojobdes",ControlType.Mandatory );
    				m_concilboou.SetIdentity("cilboou",ControlType.Mandatory );
    				m_concilboposndes.SetIdentity("cilboposndes",ControlType.Mandatory );
    				// Remarks is InputOutput, so it is the header field that can be left blank.
    				m_concilbormks.SetIdentity("cilbormks",ControlType.InputOutput );
    				m_conhdndirectentry.SetIdentity("hdndirectentry",ControlType.InputOutput );
    				m_conhdnguid.SetIdentity("hdnguid",ControlType.InputOutput );
    				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol",ControlType.InputOutput );
    				m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey",ControlType.InputOutput );
    				m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit",ControlType.InputOutput );
    				m_conhdnmultilinename.SetIdentity("hdnmultilinename",ControlType.InputOutput );
    				m_conhdnorgunitid.SetIdentity("hdnorgunitid",ControlType.InputOutput );
    				m_conhdntextcontrol1.SetIdentity("hdntextcontrol1",ControlType.InputOutput );
    				m_conhdntextcontrol2.SetIdentity("hdntextcontrol2",ControlType.InputOutput );
    				m_conhdntimestamp.SetIdentity("hdntimestamp",ControlType.InputOutput );
    				m_conitk_date_01.SetIdentity("itk_date_01",ControlType.InputOutput );
    				m_conitk_date_02.SetIdentity("itk_date_02",ControlType.InputOutput );
    				m_conitk_datetime_01.SetIdentity("itk_datetime_01",ControlType.InputOutput );
    				m_conitk_datetime_02.SetIdentity("itk_datetime_02",ControlType.InputOutput );
    				// The long text field and itk_text_01 are registered as Optional, while the
    				// other extension fields are InputOutput.
    				m_conitk_longtext_01.SetIdentity("itk_longtext_01",ControlType.Optional );
    				m_conitk_numeric_01.SetIdentity("itk_numeric_01",ControlType.InputOutput );
    				m_conitk_numeric_02.SetIdentity("itk_numeric_02",ControlType.InputOutput );
    				m_conitk_numeric_03.SetIdentity("itk_numeric_03",ControlType.InputOutput );
    				m_conitk_numeric_04.SetIdentity("itk_numeric_04",ControlType.InputOutput );
    				// The combo is the only control registered with ControlType.List.
    				m_conitk_select_link.SetIdentity("itk_select_link",ControlType.List );
    				m_conitk_text_01.SetIdentity("itk_text_01",ControlType.Optional );
    				m_conitk_text_02.SetIdentity("itk_text_02",ControlType.InputOutput );
    				m_conitk_text_03.SetIdentity("itk_text_03",ControlType.InputOutput );
    				m_conitk_text_04.SetIdentity("itk_text_04",ControlType.InputOutput );
    				m_conitk_text_05.SetIdentity("itk_text_05",ControlType.InputOutput );
    				// The grid is the only control registered with ControlType.Multiline.
    				m_conmlcompetencydetails.SetIdentity("mlcompetencydetails",ControlType.Multiline );
    				m_contxtcsou.SetIdentity("txtcsou",ControlType.InputOutput );
    			}
    			catch (Exception e)
    			{
    				// Each method logs its own code, from ILBO0001 here to ILBO0019 in
    				// ExecuteService, so the code identifies which entry point failed.
    				FillMessageObject("empinauthmoautcomp : InitializeControls()","ILBO0001", e.Message);
    				throw new Exception(e.Message, e);
    			}
    		}
    		
    		/// <summary>
    		/// Clears every control's value, then calls InitializeControls again so each control
    		/// gets its identity back. The three rvwrt controls are not cleared, so parent and
    		/// launching context values survive a reset.
    		/// </summary>
    		public void ResetControls()
    		{
    			try
    			{
    				// This list must cover the same controls as InitializeControls. A control
    				// missing here keeps its old value across a reset.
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
    				m_concilbojobdes.Clear();
    				m_concilboou.Clear();
    				m_concilboposndes.Clear();
    				m_concilbormks.Clear();
    				m_conhdndirectentry.Clear();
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
    				m_conmlcompetencydetails.Clear();
    				m_contxtcsou.Clear();
                    plfrt_glv_ctrlpublish.Clear();
    				// This runs after all the Clear calls, so identities are applied to empty
    				// controls. It does not call AddViewInfo again.
    				InitializeControls(); 
    			}
    			catch (Exception e)
    			{
    				FillMessageObject("empinauthmoautcomp : ResetControls()","ILBO0002", e.Message);
    				throw new Exception(e.Message, e);
    			}
    		}
    		
    		/// <summary>
    		/// Registers each control's views with a data type and, for numeric views, a precision
    		/// read from the session context. A control with more than one view gets more than one
    		/// AddView call. Grid columns are views named by number, and each gets its editing
    		/// style from SetColumnProperties.
    		/// </summary>
    		private void AddViewInfo()
    		{
    			try
    			{
                    // Precision values come from the session-wide context, not from this
                    // instance's htContextItems table.
                    ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                    IContext oContext = oSessionManager.GetContextObject();
    				
    				// In the first three calls the view names carry a txt prefix that the
    				// identities in InitializeControls do not have.
    				m_contxtreportid.AddView("txtreportid",false,"char",string.Empty,string.Empty);
    				m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char",string.Empty,string.Empty);
    				m_contxtreportpath.AddView("txtreportpath",false,"char",string.Empty,string.Empty);
    				// The second argument is true for primary field views and false for the
    				// secondary views (the vw views, the combo's _hv view, grid columns 10 and 7)
    				// and for the report and rvwrt views.
    				m_concilboassno.AddView("cilboassno",true,"integer",string.Empty,string.Empty);
    				m_concilboauthstat.AddView("cilboauthstat",true,"char",string.Empty,string.Empty);
    				m_concilbodateformat.AddView("cilbodateformat",true,"char",string.Empty,string.Empty);
    				m_concilbodeptdes.AddView("cilbodeptdes",true,"char",string.Empty,string.Empty);
    				// Department's second view. The code view sent by the fews service is read
    				// from here.
    				m_concilbodeptdes.AddView("vwcilbodeptdes",false,"char",string.Empty,string.Empty);
    				m_concilboemployeecode.AddView("cilboemployeecode",true,"char",string.Empty,string.Empty);
    				m_concilboemployeename.AddView("cilboemployeename",true,"char",string.Empty,string.Empty);
    				m_concilboemptype.AddView("cilboemptype",true,"char",string.Empty,string.Empty);
    				m_concilbojobdes.AddView("cilbojobdes",true,"char",string.Empty,string.Empty);
    				m_concilbojobdes.AddView("vwcilbojobdes",false,"char",string.Empty,string.Empty);
    				m_concilboou.AddView("cilboou",true,"char",string.Empty,string.Empty);
    				m_concilboposndes.AddView("cilboposndes",true,"char",string.Empty,string.Empty);
    				m_concilboposndes.AddView("vwcilboposndes",false,"char",string.Empty,string.Empty);
    				m_concilbormks.AddView("cilbormks",true,"char",string.Empty,string.Empty);
    				m_conhdndirectentry.AddView("hdndirectentry",true,"char",string.Empty,string.Empty);
    				m_conhdnguid.AddView("hdnguid",true,"char",string.Empty,string.Empty);
    				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char",string.Empty,string.Empty);
    				m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey",true,"char",string.Empty,string.Empty);
    				// The workflow org unit, org unit id and timestamp hidden fields use integer
    				// views, while the other hidden fields are char.
    				m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit",true,"integer",string.Empty,string.Empty);
    				m_conhdnmultilinename.AddView("hdnmultilinename",true,"char",string.Empty,string.Empty);
    				m_conhdnorgunitid.AddView("hdnorgunitid",true,"integer",string.Empty,string.Empty);
    				m_conhdntextcontrol1.AddView("hdntextcontrol1",true,"char",string.Empty,string.Empty);
    				m_conhdntextcontrol2.AddView("hdntextcontrol2",true,"char",string.Empty,string.Empty);
    				m_conhdntimestamp.AddView("hdntimestamp",true,"integer",string.Empty,string.Empty);
    				m_conitk_date_01.AddView("itk_date_01",true,"date",string.Empty,string.Empty);
    				m_conitk_date_02.AddView("itk_date_02",true,"date",string.Empty,string.Empty);
    				m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time",string.Empty,string.Empty);
    				m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time",string.Empty,string.Empty);
    				m_conitk_longtext_01.AddView("itk_longtext_01",true,"char",string.Empty,string.Empty);
    				// Precision comes from the context key SCT_ITKPR_n_PRECISION, with n matching
    				// the field number. A missing key gives null, and a non-string value makes the
    				// cast throw InvalidCastException, which aborts construction. ExecuteService
    				// tags the same field with ITKPR_n; for example itk_numeric_02 uses
    				// SCT_ITKPR_2_PRECISION here and ITKPR_2 there.
    				m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
    				m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
    				m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
    				m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
    				m_conitk_select_link.AddView("itk_select_link",true,"char",string.Empty,string.Empty);
    				m_conitk_select_link.AddView("itk_select_link_hv",false,"char",string.Empty,string.Empty);
    				m_conitk_text_01.AddView("itk_text_01",true,"char",string.Empty,string.Empty);
    				m_conitk_text_02.AddView("itk_text_02",true,"char",string.Empty,string.Empty);
    				m_conitk_text_03.AddView("itk_text_03",true,"char",string.Empty,string.Empty);
    				m_conitk_text_04.AddView("itk_text_04",true,"char",string.Empty,string.Empty);
    				m_conitk_text_05.AddView("itk_text_05",true,"char",string.Empty,string.Empty);
    				// The grid keeps 15 rows per page and shows 5 rows at a time. Column 1 is the
    				// first registered and is an edit box.
    				m_conmlcompetencydetails.AddView("1",true,"char",string.Empty,string.Empty);
    				// SetPageRowCount and SetVisibleRowCount are called right after the first
    				// column is added and before the other columns.
    				m_conmlcompetencydetails.SetPageRowCount(15);
    				m_conmlcompetencydetails.SetVisibleRowCount(5);
    				// Column 1 is the column that the help link's "competency code" OUTPUT
    				// subscription writes into.
    				m_conmlcompetencydetails.SetColumnProperties("1","editbox",string.Empty);
    				// Column 10 is a secondary view and gets an empty style string.
    				m_conmlcompetencydetails.AddView("10",false,"char",string.Empty,string.Empty);
    				m_conmlcompetencydetails.SetColumnProperties("10",string.Empty,string.Empty);
    				// Columns 11 to 16 are edit boxes. When no saved launch content exists, the
    				// default launch data in GetScreenData hides them.
    				m_conmlcompetencydetails.AddView("11",true,"char",string.Empty,string.Empty);
    				m_conmlcompetencydetails.SetColumnProperties("11","editbox",string.Empty);
    				m_conmlcompetencydetails.AddView("12",true,"char",string.Empty,string.Empty);
    				m_conmlcompetencydetails.SetColumnProperties("12","editbox",string.Empty);
    				m_conmlcompetencydetails.AddView("13",true,"char",string.Empty,string.Empty);
    				m_conmlcompetencydetails.SetColumnProperties("13","editbox",string.Empty);
    				// Column 14 is the grid's only date column.
    				m_conmlcompetencydetails.AddView("14",true,"date",string.Empty,string.Empty);
    				m_conmlcompetencydetails.SetColumnProperties("14","editbox",string.Empty);
    				// Columns 15 and 16 take their precision from the SCT_ITKPR_G1 and
    				// SCT_ITKPR_G2 context keys.
    				m_conmlcompetencydetails.AddView("15",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_G1_PRECISION"));
    				m_conmlcompetencydetails.SetColumnProperties("15","editbox",string.Empty);
    				m_conmlcompetencydetails.AddView("16",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_ITKPR_G2_PRECISION"));
    				m_conmlcompetencydetails.SetColumnProperties("16","editbox",string.Empty);
    				// Column 2 is display only. The services map it to hrdescription100, and the
    				// help link writes "competency desc" into it.
    				m_conmlcompetencydetails.AddView("2",true,"char",string.Empty,string.Empty);
    				m_conmlcompetencydetails.SetColumnProperties("2","displayonly",string.Empty);
    				// Column 3 is an integer edit box. The services map it to hrcomp_mdllong, and
    				// the help link writes "competency mdl" into it.
    				m_conmlcompetencydetails.AddView("3",true,"integer",string.Empty,string.Empty);
    				m_conmlcompetencydetails.SetColumnProperties("3","editbox",string.Empty);
    				// Columns 4 and 5 use the session's TWODOTTWO precision. ExecuteService tags
    				// hrweightage1 and hrweightagepercent1 with the matching TWODOTTWO type.
    				// Column 5 is display only.
    				m_conmlcompetencydetails.AddView("4",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_TWODOTTWO_PRECISION"));
    				m_conmlcompetencydetails.SetColumnProperties("4","editbox",string.Empty);
    				m_conmlcompetencydetails.AddView("5",true,"numeric",string.Empty, (string)oContext.GetContextValue("SCT_TWODOTTWO_PRECISION"));
    				m_conmlcompetencydetails.SetColumnProperties("5","displayonly",string.Empty);
    				// Column 6 is a combobox whose third SetColumnProperties argument names column
    				// 7. The inws service fills both, hrmandatory into 6 and hrmapflag into 7,
    				// during screen start-up.
    				m_conmlcompetencydetails.AddView("6",true,"char",string.Empty,string.Empty);
    				m_conmlcompetencydetails.AddView("7",false,"char",string.Empty,string.Empty);
    				// This runs after both column 6 and column 7 exist, because it refers to
    				// column 7.
    				m_conmlcompetencydetails.SetColumnProperties("6","combobox","7");
    				m_conmlcompetencydetails.AddView("8",true,"char",string.Empty,string.Empty);
    				m_conmlcompetencydetails.SetColumnProperties("8","displayonly",string.Empty);
    				// txtcsou is an integer view, which matches the help service returning an
    				// instance value into it.
    				m_contxtcsou.AddView("txtcsou",true,"integer",string.Empty,string.Empty);
    				// These three controls get views here but no identity in InitializeControls.
    				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char",string.Empty,string.Empty);
    				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char",string.Empty,string.Empty);
    				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char",string.Empty,string.Empty);
                    // The publish control's view is registered with false as its second argument.
                    plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char",string.Empty,string.Empty);
    			}

    			catch (Exception e)
    			{
    				FillMessageObject("empinauthmoautcomp : AddViewInfo()","ILBO0003", e.Message);
    				throw new Exception(e.Message, e);
    			}
    		}
    		
    		/// <summary>
    		/// Looks a control up by view name, case-insensitively, by lowercasing the argument
    		/// against lowercase case labels. It knows the three rvwrt and the report controls,
    		/// which UpdateScreenData does not accept. Any other name throws "Invalid ControlID",
    		/// which is logged with ILBO0004 and rethrown.
    		/// </summary>
    		public IControl GetControl(string sControlID)
    		{
    
    			try
    			{
    				// A null sControlID makes ToLower throw NullReferenceException. The catch
    				// still logs it, because concatenating null into the message gives an empty
    				// string.
    				switch (sControlID.ToLower())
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
    					case "cilbojobdes":
    						return m_concilbojobdes;
    					case "cilboou":
    						return m_concilboou;
    					case "cilboposndes":
    						return m_concilboposndes;
    					case "cilbormks":
    						return m_concilbormks;
    					case "hdndirectentry":
    						return m_conhdndirectentry;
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
    					case "mlcompetencydetails":
    						return m_conmlcompetencydetails;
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
    					default:
    						// Reaches the catch below on purpose, so unknown names are logged the
    						// same way as other failures.
    						throw new Exception("Invalid ControlID");
    				}
    			}
    			catch (Exception e)
    			{
    				FillMessageObject("empinauthmoautcomp : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", e.Message);
    				throw new Exception(e.Message, e);
    			}
    		}     
    		
            /// <summary>
            /// Answers outgoing link data requests. Control extension handling takes precedence,
            /// then dynamic links, and with neither active the answer is an empty string. This
            /// class maps no data items from its own controls in this direction; the subscribed
            /// links go through the data broker instead.
            /// </summary>
            public string GetDataItem(string sLinkID, string sDataItemName,long nInstance)
            {
                try
                {
    
                    // Only one helper is consulted, so when both flags are true the dynamic link
                    // helper is never asked.
                    if (bCE )
                    {
                        return oCE.GetCEDataItem(this, "empinauempin", "empinauthmoautcomp", sLinkID, sDataItemName, nInstance);   
                    }
                    else if (bLink)
                    {
                        return oDlink.GetDynamicLinkDataItem(this, "empinauempin", "empinauthmoautcomp", sLinkID, sDataItemName, nInstance);
                    }
                    else
                    {
                        // An empty string, not null, is returned when neither extension mechanism
                        // is active.
                        return string.Empty;	
                    }
                      
                }
                catch (Exception e)
                {
                    FillMessageObject("empinauthmoautcomp : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",e.Message);
                    throw new Exception(e.Message, e);
                }
            }

    		/// <summary>
    		/// Companion to GetDataItem with the same precedence: extension instances first, then
    		/// dynamic link instances, otherwise 0.
    		/// </summary>
    		public long GetDataItemInstances(string sLinkID, string sDataItemName) 
    		{
    			try
    			{
    
                    if (bCE )
                    {
                        return oCE.GetCEDataItemIntstances(this, "empinauempin", "empinauthmoautcomp", sLinkID, sDataItemName);
                    }
                    else if (bLink)
                    {
                        return oDlink.GetDynamicLinkDataItemIntstances(this, "empinauempin", "empinauthmoautcomp", sLinkID, sDataItemName);
                    }
                    else
                    {
                        // Zero instances tells the caller that there is no data for the link.
                        return 0;	
                    }    
                      
    			}
    			catch (Exception e)
    			{
    				FillMessageObject("empinauthmoautcomp : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",e.Message);
    				throw new Exception(e.Message, e);
    			}
    		}
    
    		/// <summary>
    		/// Receives incoming link data. The link ids 1817 and 336151 are mapped item by item
    		/// onto controls at instance 0, so nInstance is ignored for them. Any other link id
    		/// goes to the extension helper and then to the dynamic link helper; unlike
    		/// GetDataItem, both get the value when both are active. Example: SetDataItem("1817",
    		/// "job", 0, "X") writes "X" into cilbojobdes.
    		/// </summary>
    		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) 
    		{
    			try
    			{
    				// Link ids are matched as exact strings, and so are item names, case included.
    				// An unknown item name under a known link is ignored without error.
    				switch (sLinkID)
    				{
    					// This link fills the employee header plus guid, org unit id, hidden text
    					// controls and timestamp. The ifs are independent, not else-if, but the
    					// names are distinct, so at most one of them matches.
    					case "1817":
    						if (sDataItemName == "assignmentno")
    						{
    							// Each value goes to instance 0 of the control's primary view.
    							m_concilboassno.SetControlValue("cilboassno", sValue, 0);
    						}
    						if (sDataItemName == "dateformat")
    						{
    							m_concilbodateformat.SetControlValue("cilbodateformat", sValue, 0);
    						}
    						if (sDataItemName == "department")
    						{
    							m_concilbodeptdes.SetControlValue("cilbodeptdes", sValue, 0);
    						}
    						if (sDataItemName == "employeecode")
    						{
    							m_concilboemployeecode.SetControlValue("cilboemployeecode", sValue, 0);
    						}
    						if (sDataItemName == "employeename")
    						{
    							m_concilboemployeename.SetControlValue("cilboemployeename", sValue, 0);
    						}
    						if (sDataItemName == "employeetype")
    						{
    							m_concilboemptype.SetControlValue("cilboemptype", sValue, 0);
    						}
    						if (sDataItemName == "employmentunit")
    						{
    							m_concilboou.SetControlValue("cilboou", sValue, 0);
    						}
    						if (sDataItemName == "hdnguid")
    						{
    							m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
    						}
    						if (sDataItemName == "hdnorgunitid")
    						{
    							m_conhdnorgunitid.SetControlValue("hdnorgunitid", sValue, 0);
    						}
    						if (sDataItemName == "hdntextcontrol1")
    						{
    							m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0);
    						}
    						if (sDataItemName == "hdntextcontrol2")
    						{
    							m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0);
    						}
    						if (sDataItemName == "hdntimestamp")
    						{
    							m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
    						}
    						if (sDataItemName == "job")
    						{
    							m_concilbojobdes.SetControlValue("cilbojobdes", sValue, 0);
    						}
    						if (sDataItemName == "position")
    						{
    							m_concilboposndes.SetControlValue("cilboposndes", sValue, 0);
    						}
    						break;
    					// Workflow link. It fills the document key and workflow org unit that fews
    					// and inws send to their services, and the launching org unit context.
    					case "336151":
    						if (sDataItemName == "hdnwfdockey")
    						{
    							m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey", sValue, 0);
    						}
    						if (sDataItemName == "hdnwforgunit")
    						{
    							m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit", sValue, 0);
    						}
    						// This writes straight into the control that GetContextValue reads for
    						// ICT_LAUNCHINGOU, so the item changes that context value.
    						if (sDataItemName == "wfcontextou")
    						{
    							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
    						}
    						break;
    					// For any other link id, the value goes to each active extension mechanism
    					// in turn. When neither is active, the value is dropped without error.
    					default:
                            if (bCE)
                            {
                                oCE.SetCEDataItem(this, "empinauempin", "empinauthmoautcomp", sLinkID, sDataItemName, nInstance, sValue);
                            }
                            // This is a plain if, not else-if, so the dynamic link helper also
                            // receives the value after the extension helper has.
                            if (bLink)
                            {
                                oDlink.SetDynamicLinkDataItem(this, "empinauempin", "empinauthmoautcomp", sLinkID, sDataItemName, nInstance, sValue);   
                            }		
    						break;
    				}
    			}
    			catch (Exception e)
    			{
    				FillMessageObject("empinauthmoautcomp : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",e.Message);
    				throw new Exception(e.Message, e);
    			}
    		}
    
    		/// <summary>
    		/// The screen exposes no global variables, so this always returns null whatever name it
    		/// is given.
    		/// </summary>
    		public IGlobalVariable GetVariable(string sVariable)
    		{
    			try
    			{
                    // The try and catch cannot be reached with an error here, since the only
                    // statement is a return of null.
                    return null;				
    			}
    			catch (Exception e)
    			{
    				FillMessageObject("empinauthmoautcomp : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",e.Message);
    				throw new Exception(e.Message, e);
    			}
    		}	
    
    		/// <summary>
    		/// Runs one screen event, chosen by exact, case-sensitive event name. Transaction and
    		/// help events record SCT_LASTTASK_TYPE and call a service; link events hand off to
    		/// report, extension or dynamic link handling. Returns false when a service fails. Any
    		/// exception is logged with ILBO0009 and turned into false instead of being rethrown,
    		/// so callers only see the result.
    		/// </summary>
    		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
    		{
    			// Every path leaves sTargetURL assigned, even when an exception is thrown, because
    			// it is set before the try block.
    			sTargetURL = string.Empty;
            	string sControlIDs 		= string.Empty;
            	string szScreenInfo 	= string.Empty;
    			long lInstance;
    			bool bSuccess;
                    
    			try
    			{
                    // Clears the extension link id from the previous event, so it is not left over
                    // when this event is not an extension one.
                    if (bCE)
                    {
                      SetContextValue("ICT_CONTROLEXT_LINKID",string.Empty);  
                    } 
                    
                    // The same reset for the dynamic event name. The tskstdlink branch sets it
                    // again below.
                    if (bLink)
                    {
                      SetContextValue("ICT_DYNAMIC_EVENTNAME",string.Empty);  
                    }

    				// Default result in case a branch leaves the switch without setting bSuccess.
    				lInstance = 0;
    				bSuccess = false;
    				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
    				IDataBroker oDataBroker = oSessionManager.GetDataBroker();
    				IScreenObjectLauncher oScreenObjectLauncher = oSessionManager.GetScreenObjectLauncher();
    				IMessage oMessageObject = oSessionManager.GetMessageObject();
    				IReportManager oReportManager = (IReportManager)oSessionManager.GetContextObject();
    				IContext oContext = oSessionManager.GetContextObject();

    				// Event names that match no case fall through to the default and succeed
    				// without doing anything.
    				switch (sEventName)
    				{
    					// Report launch. It records LINK as the last task type, subscribes the
    					// report link, lets the report helper compute the report ids, parameters
    					// and path from this screen, stores them in the three report controls,
    					// subscribes those controls to the link's data items, and finally launches
    					// the report screen.
    					case "tskstdezreport":
                             oContext.SetContextValue("SCT_LASTTASK_TYPE","LINK");
    						// The returned instance number ties the SubscribeData calls below to
    						// this link subscription.
    						lInstance = oDataBroker.SubscribeLink("empinauempin","empinauthmoautcomp","ezreports","ezreports","12429");
    						// The helper fills sControlIDs, szScreenInfo and sTargetURL by
    						// reference. The path is stored in txtreportpath before
    						// LaunchScreenObject overwrites sTargetURL.
    						oReportCtrl.PopulateReportParameter(this,"HRMSEMPIN","empinauempin","empinauthmoautcomp",sEventDetails,ref sControlIDs,ref szScreenInfo,ref sTargetURL);
    						// The values must be in the controls before the subscriptions below
    						// bind those controls to the link.
    						m_contxtreportid.SetControlValue("txtreportid", sControlIDs);
    						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", szScreenInfo);
    						m_contxtreportpath.SetControlValue("txtreportpath", sTargetURL);
    						// FlowAttribute.NONE is used for all three report items.
    						oDataBroker.SubscribeData(lInstance, "reportid", FlowAttribute.NONE, false, "empinauthmoautcomp", "txtreportid", "txtreportid");
    						oDataBroker.SubscribeData(lInstance, "reportparamvalue", FlowAttribute.NONE, false, "empinauthmoautcomp", "txtreportparamvalue", "txtreportparamvalue");
    						oDataBroker.SubscribeData(lInstance, "reportpath", FlowAttribute.NONE, false, "empinauthmoautcomp", "txtreportpath", "txtreportpath");
    						// The URL that is returned is the launcher's, not the report path
    						// computed above.
    						sTargetURL=oScreenObjectLauncher.LaunchScreenObject("ezreports", "ezreports", "empinauempin", "empinauthmoautcomp", sControlID);
    						bSuccess = true;
    						break;
    					// Authorize transaction. It records TRANS and runs the autws service,
    					// whose result comes back into the grid and whose state goes to
    					// ControlState. On failure it returns false at once; on success bSuccess
    					// stays true for the final return.
    					case "empinzaeintaac1":
                            oContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
                        // ExecuteService throws for unknown names, and the outer catch turns that
                        // into false.
                        bSuccess=this.ExecuteService("ei_aasc_srv_autws");
                        // An early return skips the shared final return, but gives the same
                        // result.
                        if(bSuccess == false)
                        {
                            return false;
                        }
    						
    						break;
    					// Reject transaction. It has the same shape as the authorize event but
    					// runs the rejws service.
    					case "empinzaeintaac2":
                            oContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
                        bSuccess=this.ExecuteService("ei_aasc_srv_rejws");
                        if(bSuccess == false)
                        {
                            return false;
                        }
    						
    						break;
    					// Third transaction. It runs the gcaws service, which maps grid segments
    					// named gd1 rather than grid1.
    					case "empinzaeintaac3":
                            oContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
                        bSuccess=this.ExecuteService("ei_racy_srv_gcaws");
                        if(bSuccess == false)
                        {
                            return false;
                        }
    						
    						break;
    					// Competency help. It records HELP, runs the help service to get the csou
    					// instance, and only when that succeeds subscribes the help link and
    					// launches the help screen. GetScreenData later uses the HELP marker to
    					// tag the help screen's render.
    					case "empinzaeinhaac1":
                            oContext.SetContextValue("SCT_LASTTASK_TYPE","HELP");
                        // This service puts its output into txtcsou, and that value is subscribed
                        // as "csou" below, so the service has to run before the subscription.
                        bSuccess=this.ExecuteService("empinzaeinhaac1_ser");
                        if(bSuccess == false)
                        {
                            return false;
                        }
    						// This link is subscribed only after the service succeeded. A failed
    						// service returns false without opening the help screen.
    						lInstance=oDataBroker.SubscribeLink("empinauempin","empinauthmoautcomp","compyaddcinh","compycinfothlpcomp","417");

    						// The first three subscriptions are OUTPUT. The values picked in the
    						// help screen flow back into grid columns 1, 2 and 3.
    						oDataBroker.SubscribeData(lInstance,"competency code",FlowAttribute.OUTPUT,false,"empinauthmoautcomp","mlcompetencydetails","1");
    						oDataBroker.SubscribeData(lInstance,"competency desc",FlowAttribute.OUTPUT,false,"empinauthmoautcomp","mlcompetencydetails","2");
    						oDataBroker.SubscribeData(lInstance,"competency mdl",FlowAttribute.OUTPUT,false,"empinauthmoautcomp","mlcompetencydetails","3");
    						// The remaining items use FlowAttribute.NONE and pass the csou
    						// instance and the hidden context fields to the help screen.
    						oDataBroker.SubscribeData(lInstance,"csou",FlowAttribute.NONE,false,"empinauthmoautcomp","txtcsou","txtcsou");
    						oDataBroker.SubscribeData(lInstance,"hidden guid",FlowAttribute.NONE,false,"empinauthmoautcomp","hdnguid","hdnguid");
    						oDataBroker.SubscribeData(lInstance,"hidden text control1",FlowAttribute.NONE,false,"empinauthmoautcomp","hdntextcontrol1","hdntextcontrol1");
    						oDataBroker.SubscribeData(lInstance,"hidden text control2",FlowAttribute.NONE,false,"empinauthmoautcomp","hdntextcontrol2","hdntextcontrol2");
    						oDataBroker.SubscribeData(lInstance,"hidden time stamp",FlowAttribute.NONE,false,"empinauthmoautcomp","hdntimestamp","hdntimestamp");
    						// bSuccess still holds true from the service call, so a launched help
    						// screen reports success.
    						sTargetURL=oScreenObjectLauncher.LaunchScreenObject("compyaddcinh", "compycinfothlpcomp", "empinauempin", "empinauthmoautcomp", sControlID);
    						break;
    					// Extension link. The result defaults to true, so with no extension
    					// handling active the event succeeds with an empty target URL.
    					case "tskstdclink":
                             sTargetURL = string.Empty;
                             bSuccess = true;
                             if (bCE)
                             {
                                    // The helper may set sTargetURL by reference and decides the
                                    // result.
                                    bSuccess = oCE.ExecuteCETask(this, "empinauempin", "empinauthmoautcomp", sControlID, sEventDetails, ref sTargetURL);
                             }
                             break;
                             
                        // Dynamic link. The result defaults to true, so with no link data active
                        // the event succeeds and does nothing.
                        case "tskstdlink":
                             sTargetURL = string.Empty;
                             bSuccess = true;
                             if (bLink)
                             {
                                // The chosen event name comes from the combo's hidden value view.
                                // It is stored in context before the link runs, replacing the
                                // reset value set at the top of the method.
                                SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
                                // The hidden value is read again here and passed as the event to
                                // execute, with an empty string as the next argument.
                                bSuccess = oDlink.ExecuteDynamicLinkTask("empinauempin","empinauthmoautcomp",sControlID,m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
                             }
                             break;
                        
    					// Unknown events succeed with no side effects.
    					default:
    						bSuccess = true;
    						break;
    				}
    			}
    			catch (Exception e)
    			{
    				// The event details go into the logged message, but no exception is rethrown.
    				FillMessageObject("empinauthmoautcomp : PerformTask(sControlID = \"" + sControlID + "\", " + 
    								" sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
    								"ILBO0009",e.Message);
    				// The exception becomes a false result, and sTargetURL keeps whatever value it
    				// held when the error occurred.
    				bSuccess = false;				
    			}
    			
    			// The only exits are this return and the early returns in the transaction
    			// branches.
    			return bSuccess;
    		}
    
    		/// <summary>
    		/// Applies posted client values. Only the empty tab name is accepted. The node's fc,
    		/// ihsp and ivsp attributes go into context, then each child of its first child element
    		/// is routed to the control named by its n attribute. An unknown name throws partway
    		/// through the loop, and controls updated before it keep their new values.
    		/// </summary>
    		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
    		{
    			XmlNode oNodeValues, nodeValue;
    			int i;
    			
    			try
    			{
    				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
    				IContext oContext = oSessionManager.GetContextObject();

    			    string sCurrentTask = (string)oContext.GetContextValue("SCT_CURRENT_TASK");
    				sTabName.ToLower();
    
    				// The screen has a single untabbed page, so any non-empty tab name fails here
    				// before any value is applied.
    				if(sTabName == string.Empty)
    				{
    					// A missing attribute makes the indexer return null, and .Value then
    					// throws NullReferenceException, which is logged as ILBO0010.
    					SetContextValue("ICT_FOCUSCONTROL" ,nodeScreenInfo.Attributes["fc"].Value);
    					SetContextValue("ICT_ILBOHSP" ,nodeScreenInfo.Attributes["ihsp"].Value);
    					SetContextValue("ICT_ILBOVSP" ,nodeScreenInfo.Attributes["ivsp"].Value);
    				}
    				else
    				{
    					throw new Exception("Invalid TabName");
    				}
    
    				// Values are expected one level down, under the first child element. A node
    				// with no children gives null here, and reading its ChildNodes then throws.
    				oNodeValues = nodeScreenInfo.ChildNodes[0];
    				for(i=0;i<oNodeValues.ChildNodes.Count;i++)
    				{
    					nodeValue = oNodeValues.ChildNodes[i];
    					// Names are matched exactly, case included. The report controls and rvwrt
    					// controls are not listed, so posting them throws "Invalid ControlID".
    					switch (nodeValue.Attributes["n"].Value)
    					{
    						case "cilboassno":
    							m_concilboassno.UpdateControlData(nodeValue);
    							break;
    						case "cilboauthstat":
    							m_concilboauthstat.UpdateControlData(nodeValue);
    							break;
    						case "cilbodateformat":
    							m_concilbodateformat.UpdateControlData(nodeValue);
    							break;
    						case "cilbodeptdes":
    							m_concilbodeptdes.UpdateControlData(nodeValue);
    							break;
    						case "cilboemployeecode":
    							m_concilboemployeecode.UpdateControlData(nodeValue);
    							break;
    						case "cilboemployeename":
    							m_concilboemployeename.UpdateControlData(nodeValue);
    							break;
    						case "cilboemptype":
    							m_concilboemptype.UpdateControlData(nodeValue);
    							break;
    						case "cilbojobdes":
    							m_concilbojobdes.UpdateControlData(nodeValue);
    							break;
    						case "cilboou":
    							m_concilboou.UpdateControlData(nodeValue);
    							break;
    						case "cilboposndes":
    							m_concilboposndes.UpdateControlData(nodeValue);
    							break;
    						case "cilbormks":
    							m_concilbormks.UpdateControlData(nodeValue);
    							break;
    						case "hdndirectentry":
    							m_conhdndirectentry.UpdateControlData(nodeValue);
    							break;
    						case "hdnguid":
    							m_conhdnguid.UpdateControlData(nodeValue);
    							break;
    						case "hdnhdnrt_stcontrol":
    							m_conhdnhdnrt_stcontrol.UpdateControlData(nodeValue);
    							break;
    						case "hdnhdnwfdockey":
    							m_conhdnhdnwfdockey.UpdateControlData(nodeValue);
    							break;
    						case "hdnhdnwforgunit":
    							m_conhdnhdnwforgunit.UpdateControlData(nodeValue);
    							break;
    						case "hdnmultilinename":
    							m_conhdnmultilinename.UpdateControlData(nodeValue);
    							break;
    						case "hdnorgunitid":
    							m_conhdnorgunitid.UpdateControlData(nodeValue);
    							break;
    						case "hdntextcontrol1":
    							m_conhdntextcontrol1.UpdateControlData(nodeValue);
    							break;
    						case "hdntextcontrol2":
    							m_conhdntextcontrol2.UpdateControlData(nodeValue);
    							break;
    						case "hdntimestamp":
    							m_conhdntimestamp.UpdateControlData(nodeValue);
    							break;
    						case "itk_date_01":
    							m_conitk_date_01.UpdateControlData(nodeValue);
    							break;
    						case "itk_date_02":
    							m_conitk_date_02.UpdateControlData(nodeValue);
    							break;
    						case "itk_datetime_01":
    							m_conitk_datetime_01.UpdateControlData(nodeValue);
    							break;
    						case "itk_datetime_02":
    							m_conitk_datetime_02.UpdateControlData(nodeValue);
    							break;
    						case "itk_longtext_01":
    							m_conitk_longtext_01.UpdateControlData(nodeValue);
    							break;
    						case "itk_numeric_01":
    							m_conitk_numeric_01.UpdateControlData(nodeValue);
    							break;
    						case "itk_numeric_02":
    							m_conitk_numeric_02.UpdateControlData(nodeValue);
    							break;
    						case "itk_numeric_03":
    							m_conitk_numeric_03.UpdateControlData(nodeValue);
    							break;
    						case "itk_numeric_04":
    							m_conitk_numeric_04.UpdateControlData(nodeValue);
    							break;
    						case "itk_select_link":
    							m_conitk_select_link.UpdateControlData(nodeValue);
    							break;
    						case "itk_text_01":
    							m_conitk_text_01.UpdateControlData(nodeValue);
    							break;
    						case "itk_text_02":
    							m_conitk_text_02.UpdateControlData(nodeValue);
    							break;
    						case "itk_text_03":
    							m_conitk_text_03.UpdateControlData(nodeValue);
    							break;
    						case "itk_text_04":
    							m_conitk_text_04.UpdateControlData(nodeValue);
    							break;
    						case "itk_text_05":
    							m_conitk_text_05.UpdateControlData(nodeValue);
    							break;
    						case "mlcompetencydetails":
    							m_conmlcompetencydetails.UpdateControlData(nodeValue);
    							break;
    						case "txtcsou":
    							m_contxtcsou.UpdateControlData(nodeValue);
    							break;
                            case "plfrt_glv_ctrlpublish":
    							plfrt_glv_ctrlpublish .UpdateControlData(nodeValue);
    							break;
    						// One unknown control name rejects the whole post from that point on.
    						default:
    							throw new Exception("Invalid ControlID");
    					}
    				}
    			}
    			catch (Exception e)
    			{
    				FillMessageObject("empinauthmoautcomp : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")",
    								 "ILBO0010",e.Message);
    				throw new Exception(e.Message, e);
    			}
    		}
    
    		
    		/// <summary>
    		/// First load step. It clears the control state, then moves the data broker's values
    		/// out for this activity and ILBO. The second Transfer repeats the first with all of
    		/// its errors ignored, while errors from the first Transfer are logged and rethrown. It
    		/// always returns true when no exception escapes.
    		/// </summary>
    		public Boolean PreProcess1()
    		{
    			try
    			{
                    // Checked for null because Clear may already have set the field to null.
                    if (ctrlState != null)
                    {
                        ctrlState.Clear();	
                    }
    				IDataBroker oDataBroker;
    				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];

                        oDataBroker = oSessionManager.GetDataBroker();
                        // The first transfer's exceptions reach the outer catch and are logged as
                        // ILBO0011.
                        oDataBroker.Transfer(TransferDirection.Out,"empinauempin","empinauthmoautcomp");
                        // Anything the repeated transfer throws is discarded.
                        try
                        {
                            oDataBroker.Transfer(TransferDirection.Out, "empinauempin", "empinauthmoautcomp");
                        }
                        catch (Exception)
                        {
                        }
                        // Returns true whatever the transfers did, as long as the first one did
                        // not throw.
                        return true;
    			}
    			catch (Exception e)
    			{
    				FillMessageObject("empinauthmoautcomp : PreProcess1()", "ILBO0011", e.Message);
    				throw new Exception(e.Message, e);
    			}
    		}
    	
    		/// <summary>
    		/// Second load step. It runs the inws service, which fills grid columns 6 and 7 with
    		/// the mandatory flag and map flag, then transfers broker data out. The transfer runs
    		/// even when the service returned false, and the service result is returned afterwards.
    		/// </summary>
    		public Boolean PreProcess2()
    		{
    			bool bSuccess = false;
    
                try
                {
    				IDataBroker oDataBroker;
    				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];

                        oDataBroker = oSessionManager.GetDataBroker();
                        // ExecuteService returns false on a failed call and throws only for an
                        // unknown name or an internal error.
                        bSuccess = ExecuteService("ei_aasc_srv_inws");
                        // This runs regardless of bSuccess, so data moves out even after a failed
                        // service.
                        oDataBroker.Transfer(TransferDirection.Out,"empinauempin","empinauthmoautcomp");
                        return bSuccess;
                }
                catch (Exception e)
                {
                    FillMessageObject("empinauthmoautcomp : PreProcess2()", "ILBO0012", e.Message);
                    throw new Exception(e.Message, e);
                }
            }
    
    		/// <summary>
    		/// Third load step. It runs the fews service, which uses the workflow document key and
    		/// org unit to fill the header fields and grid, and returns its result.
    		/// </summary>
    		public Boolean PreProcess3()
    		{
    			Boolean bSuccess = false;
    			try
    			{
                        // This depends on hdnhdnwfdockey and hdnhdnwforgunit already being set,
                        // for example by link 336151 through SetDataItem.
                        bSuccess = ExecuteService("ei_aasc_srv_fews");
                        return bSuccess;
    			}
    			catch (Exception e)
    			{
    				FillMessageObject("empinauthmoautcomp : PreProcess3()", "ILBO0013", e.Message);
    				throw new Exception(e.Message, e);
    			}
            }
    
    
            /// <summary>
            /// Reads a context value. ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU come
            /// from their hidden controls so they travel with the screen data. Any other key comes
            /// from htContextItems, which gives null for a key that was never set.
            /// </summary>
            public object GetContextValue(string sContextName)
            {
                try
                {
                    // The outer test picks out the three redirected keys; the inner tests choose
                    // among them.
                    if (sContextName == "ICT_PARENTOU" || sContextName == "ICT_PARENTCOMPONENT" || sContextName == "ICT_LAUNCHINGOU")
                    {
                        if (sContextName == "ICT_PARENTCOMPONENT")
                        {
                            return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
                        }
                        else if (sContextName == "ICT_PARENTOU")
                        {
                            return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
                        }
                        else if (sContextName == "ICT_LAUNCHINGOU")
                        {
                            return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        // A null key makes the Hashtable indexer throw ArgumentNullException,
                        // which is logged and rethrown.
                        return htContextItems[sContextName];
                    }

                }
                catch (Exception e)
                {
                    FillMessageObject("empinauthmoautcomp : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                    throw new Exception(e.Message, e);
                }
            }

            /// <summary>
            /// Stores a context value, mirroring GetContextValue. The three redirected keys are
            /// written to their hidden controls after a cast to String, so a non-string value
            /// throws InvalidCastException. Every other key is added to or overwrites
            /// htContextItems, and null values are stored as null entries.
            /// </summary>
            public void SetContextValue(string sContextName, object sContextValue)
            {
                try
                {
                    // The redirected keys never reach the Hashtable, so a read of them always goes
                    // to the controls.
                    if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
                    {
                        // A null name passes the test above, and the Hashtable then throws
                        // ArgumentNullException.
                        htContextItems[sContextName] = sContextValue;
                    }

                    // The else-if chain matches at most one redirected key. Other keys fall
                    // through, already stored above.
                    if (sContextName == "ICT_PARENTCOMPONENT")
                    {
                        m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",(String)sContextValue);
                    }
                    else if (sContextName == "ICT_PARENTOU")
                    {
                        m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",(String)sContextValue);
                    }
                    else if (sContextName == "ICT_LAUNCHINGOU")
                    {
                        m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",(String)sContextValue);
                    }
                }
                catch (Exception e)
                {
                    // The value is concatenated through its ToString, and a null value shows as
                    // empty text.
                    FillMessageObject("empinauthmoautcomp : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                    throw new Exception(e.Message, e);
                }
            }
    	
    		/// <summary>
    		/// Builds the full page response under nodeScreenInfo. It appends an ii element with
    		/// page attributes, an optional dlink section, dti and ci elements, the control renders
    		/// inside ci, and then optional st, glossary, controlextensions and ddt sections. Only
    		/// the empty tab name is valid. Any other name throws after ii, dti and ci have already
    		/// been appended.
    		/// </summary>
    		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
    		{
    			XmlDocument oOwnerDocument;
    			XmlDocument oXMLDoc = new XmlDocument();
    			XmlElement oRootNode, nodeDataItems, nodeControlInfo;
    			
    			try
    			{
    				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
    				IContext oContext = oSessionManager.GetContextObject();
    				IAuthorizedInfo oAuthorizeInterface = oSessionManager.GetAuthorizedInfoObject();

    				// New elements must come from the target's own document, because
    				// XmlNode.AppendChild rejects nodes that belong to a different document.
    				oOwnerDocument = nodeScreenInfo.OwnerDocument;
    				// This element carries the page-level attributes and is the first child
    				// appended.
    				oRootNode = oOwnerDocument.CreateElement("ii");
    				nodeScreenInfo.AppendChild (oRootNode);
    				// dst is always written as "0".
    				oRootNode.SetAttribute("dst", "0");
    				// Sets the session-wide page status to "0" on every render.
    				oContext.SetContextValue("SCT_SETPAGE_STATUS", "0");
    				
    				// Only the empty tab takes part in help tracking, link listing and control
    				// rendering.
    				if(sTabName == string.Empty)
    				{
    					//Arrange required attributes 
     					oRootNode.SetAttribute("at" , (string)GetContextValue("ICT_ACTIVE_TAB"));					// AttributeName="at", 	ContextKey="ICT_ACTIVE_TAB"
    					// Records that this screen was opened as help. That happens only when the
    					// last session task was HELP, a parent ILBO is recorded in this instance's
    					// context, and no help type has been stored yet. Trace: after the help
    					// event, SCT_LASTTASK_TYPE is "HELP" and the launched screen has
    					// ICT_PARENTILBO set, so HELP is stored and every later render of it sends
    					// ttype HELP.
    					if(((string)oContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP") && (GetContextValue("ICT_PARENTILBO") != null) && (GetContextValue("ICT_HELPTASK_TYPE") == null))
    					{
    						SetContextValue("ICT_HELPTASK_TYPE",oContext.GetContextValue("SCT_LASTTASK_TYPE"));
    					}    
    					// The stored help type is checked on every render, so once set it sticks
    					// for the life of the instance.
    					if((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
    					{
    						oRootNode.SetAttribute("ttype" , "HELP");									//Value="HELP" according to the above condition
    						// Clearing the session's last task type stops the next screen from
    						// also treating itself as help.
    						oContext.SetContextValue("SCT_LASTTASK_TYPE", "");							// reset the memory after setting attribute value
    					}
    					else
    					{
    						// Storing "NOTHELP" makes the help type non-null, so the latch
    						// condition above can no longer become true for this instance.
    						SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
    						oRootNode.SetAttribute("ttype" , "NOTHELP");
    					}
                        // Clear sets the helper to null, and then the whole dynamic link part is
                        // skipped.
                        if (oDlink != null)
                        {
                            // A missing SCT_LOGINLANGID makes ToString throw, and the outer catch
                            // logs that as a render failure.
                            Hashtable oItkLinks = oDlink.GetIlboTasks("HRMSEMPIN", "empinauempin", "empinauthmoautcomp", oContext.GetContextValue("SCT_LOGINLANGID").ToString(),string.Empty);
                            // With no links, the combo gets no new items and still renders below.
                            if (oItkLinks != null && oItkLinks.Count > 0)
                            {
                                // The array is one longer than the link count, and the keys are
                                // copied starting at index 1, so slot 0 stays null and the combo
                                // indices start at 1. Example: 3 links give an array of length 4,
                                // with keys in slots 1 to 3 and list indices 1, 2 and 3. A
                                // Hashtable's key order is not defined, so the order of the list
                                // is not fixed.
                                string[] sEventNames = new string[oItkLinks.Count + 1];
                                // The loop below reads slots 1 to Length minus 1, so it never
                                // touches the empty slot 0.
                                oItkLinks.Keys.CopyTo(sEventNames, 1);
                                int available = sEventNames.Length;
                                for (int i = 1; i < available; i++)
                                {
                                    // The hidden view gets the link key, which the tskstdlink
                                    // event later reads back as the event name.
                                    m_conitk_select_link.AddListItem("itk_select_link_hv", i, sEventNames[i].ToString());
                                    // The visible view gets the hashtable's value for the same
                                    // key, at the same index, so the display text and the event
                                    // name stay paired.
                                    m_conitk_select_link.AddListItem("itk_select_link", i, oItkLinks[sEventNames[i]].ToString());
                                }
                            }

                            // Any task data from the dynamic link helper is wrapped in a dlink
                            // element. That element is appended before dti and ci.
                            XmlNode ndDynamicLink = oDlink.GetIlboTaskData("HRMSEMPIN", "empinauempin", "empinauthmoautcomp", oContext.GetContextValue("SCT_LOGINLANGID").ToString(),string.Empty);
                            if (ndDynamicLink != null)
                            {
                                XmlElement rootDynamicLinkDetails = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
                                // Assigning InnerXml from OuterXml re-parses the helper's node
                                // into this document, so a node from another document can be
                                // included without importing it.
                                rootDynamicLinkDetails.InnerXml = ndDynamicLink.OuterXml;
                                nodeScreenInfo.AppendChild(rootDynamicLinkDetails);
                            }

                        }
    
    				}
    			
    				// Create Required XmlNodes	
    				nodeDataItems = oOwnerDocument.CreateElement("dti");
    				// This method adds nothing to the dti element itself. It is appended before ci
    				// so that the order of the children stays fixed.
    				nodeScreenInfo.AppendChild (nodeDataItems);
    				// Every control render below is written into this ci element.
    				nodeControlInfo = oOwnerDocument.CreateElement("ci");
    				nodeScreenInfo.AppendChild (nodeControlInfo);
    				// Passes an empty task name with "USER", and the node by ref, before the
    				// controls render.
    				ctrlState.UpdateTaskDataState("empinauthmoautcomp", sTabName, string.Empty ,"USER", ref nodeScreenInfo);		// Update required adapter states

    				sTabName.ToLower();
    				if(sTabName == string.Empty)
    				{
    					// The focus control is echoed back and stays in context. The two values
    					// after it are echoed and then set to "0", so a later render with no new
    					// post sends "0" for them.
    					oRootNode.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL"));
    					oRootNode.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));
    					// Resets after echoing. UpdateScreenData stores the next posted value
    					// again.
    					SetContextValue("ICT_ILBOHSP", "0");
    					oRootNode.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));
    					SetContextValue("ICT_ILBOVSP", "0");
    					// The report controls, rvwrt controls and publish control are not
    					// rendered. The combo renders last, after its list was filled above.
    					m_concilboassno.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_concilboauthstat.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_concilbodateformat.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_concilbodeptdes.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_concilboemployeecode.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_concilboemployeename.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_concilboemptype.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_concilbojobdes.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_concilboou.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_concilboposndes.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_concilbormks.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conhdndirectentry.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conhdnguid.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conhdnhdnwfdockey.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conhdnhdnwforgunit.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conhdnmultilinename.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conhdnorgunitid.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conhdntextcontrol1.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conhdntextcontrol2.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conhdntimestamp.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_date_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_date_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_datetime_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_datetime_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_longtext_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_numeric_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_numeric_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_numeric_03.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_numeric_04.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_text_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_text_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_text_03.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_text_04.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conitk_text_05.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_conmlcompetencydetails.RenderAsXML(RenderType.forPage, nodeControlInfo);
    					m_contxtcsou.RenderAsXML(RenderType.forPage, nodeControlInfo);
                        // The combo is rendered after the dynamic link loop added its items, so
                        // the new list goes out in this render.
                        m_conitk_select_link.RenderAsXML(RenderType.forPage, nodeControlInfo);
                        // Failures in the launch, glossary, extension icon and ddt sections are
                        // all ignored, so the page still renders. Sections appended before a
                        // failure stay in the response, and later ones are missing.
                        try
                        {
                            string sLaunchData = string.Empty;
                            MLLaunchState oMLLaunch = new MLLaunchState();
                            // A null argument is passed last, along with the tab name.
                            sLaunchData = oMLLaunch.GetLaunchContent("HRMSEMPIN", "empinauempin", "empinauthmoautcomp", sTabName, null);
                            oMLLaunch.Clear();
                            // With no stored launch content, a fixed default is used in its place.
                            if (string.IsNullOrEmpty(sLaunchData))
                            {
                                // The default hides grid columns 11 to 16 and leaves every other
                                // column as registered.
                                sLaunchData="<mlcompetencydetails><views><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='15' visible='n'/><vw n='16' visible='n'/></views></mlcompetencydetails>";
                            }
                            XmlElement launchDetails = nodeScreenInfo.OwnerDocument.CreateElement("st");
                            // InnerXml parses the string, so malformed launch content throws and
                            // is ignored by the catch below, leaving out the st section.
                            launchDetails.InnerXml = sLaunchData;
                            nodeScreenInfo.AppendChild(launchDetails);
                        
                            string sGlossary = string.Empty;
                            Glossary glossary = new Glossary();
                            // The login language id from the session context selects the glossary
                            // content. The cast to String throws when the value is not a string.
                            sGlossary = glossary.GetGlossaryContent("HRMSEMPIN", "empinauempin", "empinauthmoautcomp",sTabName, (String)oContext.GetContextValue("SCT_LOGINLANGID"),null);
                            glossary.Clear(); 
                            // The glossary section is appended only when there is content.
                            if(!string.IsNullOrEmpty(sGlossary))
                            {
                                XmlElement glossaryDetails = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
                                glossaryDetails.InnerXml = sGlossary;
                                nodeScreenInfo.AppendChild(glossaryDetails);
                            }
                            
                            string sCEIconInfo = string.Empty;
                            // Unlike the link code above, this does not check bCE. "1" is passed
                            // as the first argument.
                            sCEIconInfo = oCE.GetCEIconDetails("1", "HRMSEMPIN", "empinauempin", "empinauthmoautcomp", string.Empty);
                            if(!string.IsNullOrEmpty(sCEIconInfo))
                            {
                                XmlElement ceDetails = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
                                ceDetails.InnerXml = sCEIconInfo;
                                nodeScreenInfo.AppendChild(ceDetails);
                            }
                        
                            string sDDTDetails = string.Empty;
                            // The ddt section is appended only when details come back, and is
                            // always the last section.
                            sDDTDetails = oDDTask.GetDDTDetails("1", "HRMSEMPIN", "empinauempin", "empinauthmoautcomp");
                            if(!string.IsNullOrEmpty(sDDTDetails))
                            {
                                XmlElement ddtLaunchDetails = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                                ddtLaunchDetails.InnerXml = sDDTDetails;
                                nodeScreenInfo.AppendChild(ddtLaunchDetails);
                            }
                        }
                        catch (System.Exception)
                        { 
                        }

    				}
    				else
    				{
    					// Thrown after ii, dti and ci were appended and the control state was
    					// updated, so the node is left partly built.
    					throw new Exception("Invalid TabName");
    				}
            
    			}
    			catch (Exception e)
    			{
    				// The message includes the node's OuterXml, which by then holds everything
    				// appended so far.
    				FillMessageObject("empinauthmoautcomp : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")",
    								"ILBO0016",e.Message);
    				throw new Exception(e.Message, e);
    			}
    		}
    
    		/// <summary>
    		/// Renders only the controls that a finished task may have changed. Tasks 1 and 2
    		/// render the header including hdndirectentry, task 3 renders hdnguid instead, matching
    		/// which hidden fields their services send, and the help task renders only the grid.
    		/// Task names are compared lowercase. An unmatched name renders nothing. Active
    		/// extension and link helpers then add their own data into the same ci element.
    		/// </summary>
    		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
    		{
    		    string sDSNAME = string.Empty;
    			XmlDocument oXMLDoc = new XmlDocument();
    			try
    			{
    				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
    				IContext oContext = oSessionManager.GetContextObject();
    
    				XmlDocument oOwnerDocument = nodeScreenInfo.OwnerDocument;
    				// Only a ci element is added. None of the page-level elements that
    				// GetScreenData adds are created here.
    				XmlElement nodeControlInfo = oOwnerDocument.CreateElement("ci");
    				nodeScreenInfo.AppendChild(nodeControlInfo);
    				// The task name is passed so that the control state can write state for that
    				// task.
    				ctrlState.UpdateTaskDataState("empinauthmoautcomp", sTabName, sTaskName ,"USER", ref nodeScreenInfo);		// Update required adapter states
    				sTabName.ToLower();
    				if(sTabName == string.Empty)
    				{
    					// Unlike PerformTask, this compares the task name lowercase.
    					switch(sTaskName.ToLower())
    					{
    						// The authorize and reject task lists are the same. Both leave out
    						// hdnguid, the workflow hidden fields, txtcsou and the combo.
    						case "empinzaeintaac1": 
    							m_concilboassno.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboauthstat.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilbodateformat.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilbodeptdes.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboemployeecode.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboemployeename.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboemptype.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilbojobdes.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboou.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboposndes.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilbormks.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							// Only tasks 1 and 2 render hdndirectentry, because only their
    							// services (autws and rejws) send hrdirectentry.
    							m_conhdndirectentry.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdnmultilinename.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdnorgunitid.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdntimestamp.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_date_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_date_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_datetime_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_datetime_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_longtext_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_numeric_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_numeric_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_numeric_03.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_numeric_04.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_03.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_04.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_05.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conmlcompetencydetails.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							break;
    						// Same list as task 1, because the rejws service has the same mapping
    						// as autws.
    						case "empinzaeintaac2": 
    							m_concilboassno.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboauthstat.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilbodateformat.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilbodeptdes.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboemployeecode.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboemployeename.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboemptype.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilbojobdes.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboou.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboposndes.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilbormks.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdndirectentry.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdnmultilinename.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdnorgunitid.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdntimestamp.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_date_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_date_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_datetime_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_datetime_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_longtext_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_numeric_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_numeric_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_numeric_03.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_numeric_04.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_03.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_04.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_05.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conmlcompetencydetails.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							break;
    						// Task 3's list renders hdnguid instead of hdndirectentry, matching
    						// the gcaws mapping.
    						case "empinzaeintaac3": 
    							m_concilboassno.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboauthstat.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilbodateformat.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilbodeptdes.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboemployeecode.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboemployeename.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboemptype.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilbojobdes.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboou.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilboposndes.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_concilbormks.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							// gcaws sends this as hrguid.
    							m_conhdnguid.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdnmultilinename.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdnorgunitid.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conhdntimestamp.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_date_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_date_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_datetime_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_datetime_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_longtext_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_numeric_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_numeric_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_numeric_03.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_numeric_04.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_01.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_02.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_03.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_04.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conitk_text_05.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							m_conmlcompetencydetails.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							break;
    						// The help task only changes grid columns through its OUTPUT
    						// subscriptions, so only the grid is rendered.
    						case "empinzaeinhaac1":
    							m_conmlcompetencydetails.RenderAsXML(RenderType.forPage, nodeControlInfo);
    							break;
    					}
    				}
    				else
    				{
    					throw new Exception("Invalid TabName");
    				}
                 
                     // The extension and link data go into the same ci element, after this
                     // screen's own renders.
                     if (bCE)
                     {
                        oCE.GetTaskData(this, sTabName, sTaskName, nodeControlInfo);
                     }
                     
                     // This runs even after Clear has set oDlink to null, because bLink is never
                     // reset.
                     if(bLink)
                     {
                     oDlink.GetTaskData(this, sTabName, sTaskName, nodeControlInfo);
                     }
                     
    			}
    			catch (Exception e)
    			{
    				FillMessageObject("empinauthmoautcomp : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",
    								"ILBO0017",e.Message);
    				throw new Exception(e.Message, e);
    			}
    		}
    		
    		/// <summary>
    		/// Returns the fixed page name for the single untabbed page; any other tab name is
    		/// logged with ILBO0018 and rethrown.
    		/// </summary>
    		public string GetDisplayURL(string sTabName)
    		{
    			try
    			{
    				sTabName.ToLower();
    					if(sTabName == string.Empty)
    					{
    						// The page name is the activity and ILBO names joined with an
    						// underscore.
    						return "empinauempin_empinauthmoautcomp.htm";
    					}
    					else
    					{
    						throw new Exception("Invalid TabName");
    					}
    			}
    			catch (Exception e)
    			{
    				FillMessageObject("empinauthmoautcomp : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",e.Message);
    				throw new Exception(e.Message, e);
    			}
    		}
        
    
    		/// <summary>
    		/// Runs one named remote service. It sets the execution context, declares segments, and
    		/// binds each service field to a control view, with grid fields bound to column
    		/// numbers. After the call it fetches the output and, when the call succeeded, passes
    		/// it to ControlState with the state task and the state token. The name is compared
    		/// lowercase. Unknown names throw "Invalid Service", logged as ILBO0019.
    		/// </summary>
    		private bool ExecuteService(string sServiceName)
    		{

                string szOutServiceDataString = null;
                // Stays true only if no branch runs. Each branch overwrites it with the service
                // result.
                bool bRetValue = true;
                string sStateTask = null ;
                try
                {
    				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];    
    				IServiceExecutor oServiceExecutor = oSessionManager.GetServiceExecutor();

                        // Each branch follows the same pattern. The data source calls come in
                        // groups, each after the SetSegmentContext call it follows, so a new field
                        // must be added inside the right group.
                        if (sServiceName.ToLower() == "ei_aasc_srv_autws")
                        {
                            sStateTask = "empinzaeintaac1" ;
                            // The service name is passed as its lowercase literal, whatever case
                            // the caller used.
                            oServiceExecutor.SetExecutionContext("hrmsempin" , "ei_aasc_srv_autws","empinauempin","empinauthmoautcomp");
							// Grid input segment. Grid segments pass true as the third argument
							// and header segments pass false. Each field names the grid control
							// and a column number, for example hrcomp_codelong is column 1.
							oServiceExecutor.SetSegmentContext("grid1_msg", "2", true, FlowAttribute.NONE, false);
							// The last argument is empty except for numeric fields, which carry
							// their precision type.
							oServiceExecutor.SetServiceDataSource("hrcomp_codelong", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "1", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrcomp_mdllong", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "3", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdescription100", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "2", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmandatory", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "6", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmapflag", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "7", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrreqstatus1", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "8", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrweightage1", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "4", "TWODOTTWO");
							oServiceExecutor.SetServiceDataSource("hrweightagepercent1", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "5", "TWODOTTWO");
							// modeflag is addressed as a column name on the grid control, not as
							// one of its numbered columns.
							oServiceExecutor.SetServiceDataSource("modeflag", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "modeflag", string.Empty);
							// Grid output segment. The returned rows go back into columns 1 to 6
							// and 8; column 7 is not among the outputs.
							oServiceExecutor.SetSegmentContext("grid1_msre", "2", true, FlowAttribute.OUTPUT, false);
							oServiceExecutor.SetServiceDataSource("hrcomp_codelong", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "1", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrcomp_mdllong", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "3", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdescription100", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "2", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmandatory", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "6", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrreqstatus1", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "8", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrweightage1", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "4", "TWODOTTWO");
							oServiceExecutor.SetServiceDataSource("hrweightagepercent1", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "5", "TWODOTTWO");
							// Header segment. Each field binds a header or hidden control's
							// primary view, using FlowAttribute.UNDEFINED.
							oServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.UNDEFINED, false);
							// The assignment number goes out as hrassgnno.
							oServiceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboassno", "cilboassno", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbodateformat", "cilbodateformat", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdeptshdesc6", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbodeptdes", "cilbodeptdes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdirectentry", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdndirectentry", "hdndirectentry", string.Empty);
							oServiceExecutor.SetServiceDataSource("hremployeecodec", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboemployeecode", "cilboemployeecode", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboemployeename", "cilboemployeename", string.Empty);
							oServiceExecutor.SetServiceDataSource("hremptype1", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboemptype", "cilboemptype", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrempunit", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboou", "cilboou", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnorgunitid", "hdnorgunitid", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbojobdes", "cilbojobdes", string.Empty);
							// The map flag is also sent in the header segment, from grid column 7.
							oServiceExecutor.SetServiceDataSource("hrmapflag", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "mlcompetencydetails", "7", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmhcompdetails", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnmultilinename", "hdnmultilinename", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboposndes", "cilboposndes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrrejectreason", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbormks", "cilbormks", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdntimestamp", "hdntimestamp", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboauthstat", "cilboauthstat", string.Empty);
							// Extension segment. The same fifteen itk_ fields appear in every
							// service branch.
							oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_date_01", "itk_date_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_date_02", "itk_date_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_datetime_01", "itk_datetime_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_datetime_02", "itk_datetime_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_longtext_01", "itk_longtext_01", string.Empty);
							// The precision types ITKPR_1 to ITKPR_4 match the
							// SCT_ITKPR_n_PRECISION context keys that AddViewInfo used for these
							// views.
							oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
							oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
							oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
							oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
							oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_01", "itk_text_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_02", "itk_text_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_03", "itk_text_03", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_04", "itk_text_04", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_05", "itk_text_05", string.Empty);
							// The state segment carries only the state token, under the service
							// field hdnrt_stcontrol.
							oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
                            // Returns the success flag. A false result is passed back to the
                            // caller rather than thrown.
                            bRetValue = oServiceExecutor.ExecuteService();
                            // The output is fetched even after a failed call, but it is used only
                            // on success.
                            szOutServiceDataString = oServiceExecutor.GetLastOutMTD() ;
                            // State is processed only when the call succeeded, so a failed call
                            // leaves ControlState as it was.
                            if (bRetValue != false)
                            {
                                // The state token is read after the call, so a value that the
                                // service returned into it would be used here.
                                ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautcomp", szOutServiceDataString, sServiceName, sStateTask , m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                            } 
                            // Each branch returns on its own, so the checks below run only when
                            // the names differ.
                            return bRetValue;
                        }
                        else if (sServiceName.ToLower() == "ei_aasc_srv_fews")
                        {
                            // Fetch service, run from PreProcess3. It sends the workflow key and
                            // org unit, receives the grid fresh through an output-only segment,
                            // and sends both code and description views for department, job and
                            // position.
                            sStateTask = "empinzaeinfaac1" ;
                            oServiceExecutor.SetExecutionContext("hrmsempin" , "ei_aasc_srv_fews","empinauempin","empinauthmoautcomp");
							// Workflow segment. It appears only in fews and inws.
							oServiceExecutor.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("wfdockey", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
							oServiceExecutor.SetServiceDataSource("wforgunit", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
							// There is no grid input segment here. The grid is only loaded from
							// the service, into columns 1 to 6 and 8.
							oServiceExecutor.SetSegmentContext("gd1_msre", "2", true, FlowAttribute.OUTPUT, false);
							oServiceExecutor.SetServiceDataSource("hrcomp_codelong", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "1", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrcomp_mdllong", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "3", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdescription100", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "2", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmandatory", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "6", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrreqstatus1", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "8", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrweightage1", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "4", "TWODOTTWO");
							oServiceExecutor.SetServiceDataSource("hrweightagepercent1", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "5", "TWODOTTWO");
							oServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboassno", "cilboassno", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbodateformat", "cilbodateformat", string.Empty);
							// The department code comes from the secondary vw view and the
							// description from the primary view of the same control.
							oServiceExecutor.SetServiceDataSource("hrdeptcode", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbodeptdes", "vwcilbodeptdes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdeptshdesc6", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbodeptdes", "cilbodeptdes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hremployeecodec", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboemployeecode", "cilboemployeecode", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboemployeename", "cilboemployeename", string.Empty);
							oServiceExecutor.SetServiceDataSource("hremptype1", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboemptype", "cilboemptype", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrempunit", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboou", "cilboou", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnguid", "hdnguid", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrjobcd", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbojobdes", "vwcilbojobdes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbojobdes", "cilbojobdes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmhcompdetails", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnmultilinename", "hdnmultilinename", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrouid", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnorgunitid", "hdnorgunitid", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboposndes", "cilboposndes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboposndes", "vwcilboposndes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrrejectreason", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbormks", "cilbormks", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdntimestamp", "hdntimestamp", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboauthstat", "cilboauthstat", string.Empty);
							// The workflow key and org unit are sent again in the header segment,
							// this time with FlowAttribute.NONE.
							oServiceExecutor.SetServiceDataSource("wfdockey", FlowAttribute.NONE, "empinauthmoautcomp", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
							oServiceExecutor.SetServiceDataSource("wforgunit", FlowAttribute.NONE, "empinauthmoautcomp", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
							oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_date_01", "itk_date_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_date_02", "itk_date_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_datetime_01", "itk_datetime_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_datetime_02", "itk_datetime_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_longtext_01", "itk_longtext_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
							oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
							oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
							oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
							oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_01", "itk_text_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_02", "itk_text_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_03", "itk_text_03", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_04", "itk_text_04", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_05", "itk_text_05", string.Empty);
							oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
                            bRetValue = oServiceExecutor.ExecuteService();
                            szOutServiceDataString = oServiceExecutor.GetLastOutMTD() ;
                            if (bRetValue != false)
                            {
                                // State is processed under "tskstdscreeninit" rather than a task
                                // name, since this service runs while the screen loads.
                                ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautcomp", szOutServiceDataString, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                            } 
                            return bRetValue;
                        }
                        else if (sServiceName.ToLower() == "ei_aasc_srv_inws")
                        {
                            // Init service, run from PreProcess2. It sends the workflow data, the
                            // org unit and the extension fields, and reads back only grid columns
                            // 6 and 7.
                            sStateTask = "empinzaeiniaac1" ;
                            oServiceExecutor.SetExecutionContext("hrmsempin" , "ei_aasc_srv_inws","empinauempin","empinauthmoautcomp");
							// The same workflow segment as fews.
							oServiceExecutor.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("wfdockey", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
							oServiceExecutor.SetServiceDataSource("wforgunit", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
							// The header segment carries only the org unit, as hrouid.
							oServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("hrouid", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnorgunitid", "hdnorgunitid", string.Empty);
							oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_date_01", "itk_date_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_date_02", "itk_date_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_datetime_01", "itk_datetime_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_datetime_02", "itk_datetime_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_longtext_01", "itk_longtext_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
							oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
							oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
							oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
							oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_01", "itk_text_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_02", "itk_text_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_03", "itk_text_03", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_04", "itk_text_04", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_05", "itk_text_05", string.Empty);
							// Combo segment. Its last argument is true, unlike every other segment
							// here. Its two outputs fill column 6, the combobox, and column 7, the
							// column that AddViewInfo named as column 6's source.
							oServiceExecutor.SetSegmentContext("mlcb6_mcbsg", "1", true, FlowAttribute.OUTPUT, true);
							oServiceExecutor.SetServiceDataSource("hrmandatory", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "6", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmapflag", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "7", string.Empty);
                            bRetValue = oServiceExecutor.ExecuteService();
                            szOutServiceDataString = oServiceExecutor.GetLastOutMTD() ;
                            if (bRetValue != false)
                            {
                                // Also processed under "tskstdscreeninit", for the same load-time
                                // reason as fews.
                                ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautcomp", szOutServiceDataString, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                            } 
                            return bRetValue;
                        }
                        else if (sServiceName.ToLower() == "ei_aasc_srv_rejws")
                        {
                            // Reject service. Its field mapping is the same as autws; only the
                            // service name and the state task differ.
                            sStateTask = "empinzaeintaac2" ;
                            oServiceExecutor.SetExecutionContext("hrmsempin" , "ei_aasc_srv_rejws","empinauempin","empinauthmoautcomp");
							// Grid input segment, as in autws, including the map flag and
							// modeflag.
							oServiceExecutor.SetSegmentContext("grid1_msg", "2", true, FlowAttribute.NONE, false);
							oServiceExecutor.SetServiceDataSource("hrcomp_codelong", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "1", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrcomp_mdllong", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "3", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdescription100", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "2", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmandatory", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "6", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmapflag", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "7", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrreqstatus1", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "8", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrweightage1", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "4", "TWODOTTWO");
							oServiceExecutor.SetServiceDataSource("hrweightagepercent1", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "5", "TWODOTTWO");
							oServiceExecutor.SetServiceDataSource("modeflag", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "modeflag", string.Empty);
							oServiceExecutor.SetSegmentContext("grid1_msre", "2", true, FlowAttribute.OUTPUT, false);
							oServiceExecutor.SetServiceDataSource("hrcomp_codelong", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "1", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrcomp_mdllong", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "3", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdescription100", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "2", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmandatory", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "6", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrreqstatus1", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "8", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrweightage1", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "4", "TWODOTTWO");
							oServiceExecutor.SetServiceDataSource("hrweightagepercent1", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "5", "TWODOTTWO");
							oServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboassno", "cilboassno", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbodateformat", "cilbodateformat", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdeptshdesc6", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbodeptdes", "cilbodeptdes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdirectentry", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdndirectentry", "hdndirectentry", string.Empty);
							oServiceExecutor.SetServiceDataSource("hremployeecodec", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboemployeecode", "cilboemployeecode", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboemployeename", "cilboemployeename", string.Empty);
							oServiceExecutor.SetServiceDataSource("hremptype1", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboemptype", "cilboemptype", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrempunit", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboou", "cilboou", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnorgunitid", "hdnorgunitid", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbojobdes", "cilbojobdes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmhcompdetails", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnmultilinename", "hdnmultilinename", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboposndes", "cilboposndes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrrejectreason", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbormks", "cilbormks", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdntimestamp", "hdntimestamp", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboauthstat", "cilboauthstat", string.Empty);
							oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_date_01", "itk_date_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_date_02", "itk_date_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_datetime_01", "itk_datetime_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_datetime_02", "itk_datetime_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_longtext_01", "itk_longtext_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
							oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
							oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
							oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
							oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_01", "itk_text_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_02", "itk_text_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_03", "itk_text_03", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_04", "itk_text_04", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_05", "itk_text_05", string.Empty);
							oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
                            bRetValue = oServiceExecutor.ExecuteService();
                            szOutServiceDataString = oServiceExecutor.GetLastOutMTD() ;
                            if (bRetValue != false)
                            {
                                // State is processed under the reject task's name.
                                ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautcomp", szOutServiceDataString, sServiceName, sStateTask , m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                            } 
                            return bRetValue;
                        }
                        else if (sServiceName.ToLower() == "ei_racy_srv_gcaws")
                        {
                            // Third transaction service. It uses gd1 segment names, sends hrguid
                            // and hrouid instead of hrdirectentry and hrhdnouid, and does not send
                            // the map flag in the header.
                            sStateTask = "empinzaeintaac3" ;
                            oServiceExecutor.SetExecutionContext("hrmsempin" , "ei_racy_srv_gcaws","empinauempin","empinauthmoautcomp");
							// The grid input still includes column 7 and modeflag.
							oServiceExecutor.SetSegmentContext("gd1_msg", "2", true, FlowAttribute.NONE, false);
							oServiceExecutor.SetServiceDataSource("hrcomp_codelong", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "1", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrcomp_mdllong", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "3", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdescription100", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "2", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmandatory", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "6", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmapflag", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "7", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrreqstatus1", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "8", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrweightage1", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "4", "TWODOTTWO");
							oServiceExecutor.SetServiceDataSource("hrweightagepercent1", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "5", "TWODOTTWO");
							oServiceExecutor.SetServiceDataSource("modeflag", FlowAttribute.NONE, "empinauthmoautcomp", "mlcompetencydetails", "modeflag", string.Empty);
							oServiceExecutor.SetSegmentContext("gd1_msre", "2", true, FlowAttribute.OUTPUT, false);
							oServiceExecutor.SetServiceDataSource("hrcomp_codelong", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "1", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrcomp_mdllong", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "3", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdescription100", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "2", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmandatory", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "6", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrreqstatus1", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "8", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrweightage1", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "4", "TWODOTTWO");
							oServiceExecutor.SetServiceDataSource("hrweightagepercent1", FlowAttribute.OUTPUT, "empinauthmoautcomp", "mlcompetencydetails", "5", "TWODOTTWO");
							oServiceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboassno", "cilboassno", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbodateformat", "cilbodateformat", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrdeptshdesc6", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbodeptdes", "cilbodeptdes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hremployeecodec", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboemployeecode", "cilboemployeecode", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboemployeename", "cilboemployeename", string.Empty);
							oServiceExecutor.SetServiceDataSource("hremptype1", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboemptype", "cilboemptype", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrempunit", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboou", "cilboou", string.Empty);
							// gcaws sends the guid, which autws and rejws do not.
							oServiceExecutor.SetServiceDataSource("hrguid", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnguid", "hdnguid", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbojobdes", "cilbojobdes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrmhcompdetails", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnmultilinename", "hdnmultilinename", string.Empty);
							// The org unit id goes out as hrouid here, while autws and rejws send
							// it as hrhdnouid.
							oServiceExecutor.SetServiceDataSource("hrouid", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnorgunitid", "hdnorgunitid", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboposndes", "cilboposndes", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrrejectreason", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilbormks", "cilbormks", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdntimestamp", "hdntimestamp", string.Empty);
							oServiceExecutor.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "cilboauthstat", "cilboauthstat", string.Empty);
							oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_date_01", "itk_date_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_date_02", "itk_date_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_datetime_01", "itk_datetime_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_datetime_02", "itk_datetime_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_longtext_01", "itk_longtext_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
							oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
							oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
							oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
							oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_01", "itk_text_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_02", "itk_text_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_03", "itk_text_03", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_04", "itk_text_04", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_05", "itk_text_05", string.Empty);
							oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
                            bRetValue = oServiceExecutor.ExecuteService();
                            szOutServiceDataString = oServiceExecutor.GetLastOutMTD() ;
                            if (bRetValue != false)
                            {
                                ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautcomp", szOutServiceDataString, sServiceName, sStateTask , m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                            } 
                            return bRetValue;
                        }
                        else if (sServiceName.ToLower() == "empinzaeinhaac1_ser")
                        {
                            // Help service, run before the help link opens. It needs only the org
                            // unit id and returns csouinstance into txtcsou for the link
                            // subscription in PerformTask.
                            sStateTask = "empinzaeinhaac1" ;
                            oServiceExecutor.SetExecutionContext("hrmsempin" , "empinzaeinhaac1_ser","empinauempin","empinauthmoautcomp");
							// The help service's own segment, holding one output and one input.
							oServiceExecutor.SetSegmentContext("empinzaeinhaac1_sseg", "2", false, FlowAttribute.UNDEFINED, false);
							// OUTPUT flow, so the returned value lands in txtcsou.
							oServiceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.OUTPUT, "empinauthmoautcomp", "txtcsou", "txtcsou", string.Empty);
							// The org unit is sent with FlowAttribute.NONE.
							oServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.NONE, "empinauthmoautcomp", "hdnorgunitid", "hdnorgunitid", string.Empty);
							oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_date_01", "itk_date_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_date_02", "itk_date_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_datetime_01", "itk_datetime_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_datetime_02", "itk_datetime_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_longtext_01", "itk_longtext_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
							oServiceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
							oServiceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
							oServiceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
							oServiceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_01", "itk_text_01", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_02", "itk_text_02", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_03", "itk_text_03", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_04", "itk_text_04", string.Empty);
							oServiceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "itk_text_05", "itk_text_05", string.Empty);
							oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.UNDEFINED, false);
							oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.UNDEFINED, "empinauthmoautcomp", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
                            bRetValue = oServiceExecutor.ExecuteService();
                            szOutServiceDataString = oServiceExecutor.GetLastOutMTD() ;
                            if (bRetValue != false)
                            {
                                ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmoautcomp", szOutServiceDataString, sServiceName, sStateTask , m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                            } 
                            return bRetValue;
                        }
                        else
                        {
    					    // An unknown name reaches the catch below and is rethrown. PerformTask
    					    // turns that into false, while PreProcess2 and PreProcess3 let it
    					    // propagate.
    					    throw new Exception("Invalid Service");
                        }
                }
                catch (Exception e)
                {
                    // Called with a null name, ToLower throws NullReferenceException, which is
                    // also logged here with an empty name in the text.
                    FillMessageObject("empinauthmoautcomp : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                    throw new Exception(e.Message, e);
                }
            }
            /// <summary>
            /// Adds an error entry (code, message text and method description) to the session
            /// message object. Any failure inside, including a missing session, is ignored, so
            /// logging never replaces the exception that the caller rethrows next.
            /// </summary>
            private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage) 
    	    {
    		    try
    		    {
    				// This needs the same session entry as the rest of the class. Without it, the
    				// catch below drops the message.
    				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
    				IMessage oMessage = oSessionManager.GetMessageObject();
                    // An empty string and the fixed value "5" are passed as the last two arguments
                    // to every message.
                    oMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
    		    }
    		    catch
    		    {		
    		    }
    	    }
        }
    
    }
