/*
 * Backs one screen: it owns the screen's controls and moves their values between posted XML, link
 * data items, other screens, a report launcher and one back-end service. The constructor loads the
 * link and control-extension tables, seeds context items, registers control views and then sets
 * control identities. Page data comes in through UpdateScreenData and goes out through
 * GetScreenData or GetTaskData. PerformTask launches linked screens, and PreProcess1 to
 * PreProcess3 transfer data downward and run the service that fills the employee grid. The
 * constructor, the page, task and service methods and error reporting reach shared session objects
 * through the SessionManager entry of the current HTTP session.
 */
namespace empinauempin {
    
    using System;
    using System.Web;
    using System.Xml;
    using System.Collections;
    using Ramco.VW.RT.Web.Controls;
    using Ramco.VW.RT.Web.Core;
    using Plf.Ui.Ramco.Utility;
    
    
    /// <summary>
    /// Implements both IILBO and IContext, so the object is itself a context store. Its own
    /// GetContextValue and SetContextValue keep items in htContextItems, which is separate from the
    /// session-wide context object fetched from the session manager. Code here uses both: calls on
    /// "context" go to the session, and bare calls go to this object.
    /// </summary>
    [Serializable()]
    internal class empinauthmaemptrcd : IILBO, IContext {
        
        /// <summary>
        /// Used only by the tskstdezreport case in PerformTask, which asks it for the report id,
        /// parameter string and path derived from the event details.
        /// </summary>
        private EzReport oReportCtrl;

        /// <summary>
        /// Member variable for control state handling.
        /// </summary>
        private ControlState ctrlState;
    
        /// <summary>
        /// Created in the constructor and given the session context by reference along with the
        /// component, activity and screen names; no other method in this class reads it again.
        /// </summary>
        private CustomURL oCustomURL;

        /// <summary>
        /// Member variable for Control extension Utility
        /// </summary>
        private ControlExtensions oCE;

        /// <summary>
        /// Member variable for checking Control extension is enabled or not
        /// </summary>
        private bool bCE;

        /// <summary>
        /// Member variable for Link Utility
        /// </summary>
        private DynamicLink oDlink;

        /// <summary>
        /// Member variable for checking whether Links are present or not
        /// </summary>
        private bool bLink;
   
        /// <summary>
        /// This field and the next two hold launch context rather than screen data. GetContextValue
        /// and SetContextValue route ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU to them,
        /// and link 336149 writes its wfcontextou item here. They get views in AddViewInfo but
        /// never receive an identity, are not cleared by ResetControls and are not rendered by
        /// GetScreenData, so their values survive a reset.
        /// </summary>
        Edit m_conrvwrt_cctxt_component = new Edit();

        Edit m_conrvwrt_cctxt_ou = new Edit();

        Edit m_conrvwrt_lctxt_ou = new Edit();

        /// <summary>
        /// The three report fields are filled by PerformTask just before the report screen is
        /// launched and serve as that link's data source. ResetControls clears them, but
        /// GetScreenData never renders them and UpdateScreenData does not accept them back.
        /// </summary>
        Edit m_contxtreportid = new Edit();

        Edit m_contxtreportparamvalue = new Edit();

        Edit m_contxtreportpath = new Edit();

        /// <summary>
        /// The six cilbo controls are typed ListBox and are all bound as Publish to the service's
        /// hsg segment in ExecuteService. Link 1829 can also set the employment information, record
        /// count, supervisor code and supervisor name through SetDataItem.
        /// </summary>
        Edit m_concilbodateformat = new Edit();

        Edit m_concilboemploymentinformation = new Edit();

        Edit m_concilbonoofrecords = new Edit();

        Edit m_concilbosupcode = new Edit();

        Edit m_concilbosupname = new Edit();

        Edit m_concilbotimeformat = new Edit();

        /// <summary>
        /// Hidden fields carry keys and state between round trips. hdnhdnwfdockey and
        /// hdnhdnwforgunit feed the service's in segment, and hdnhdnrt_stcontrol supplies the value
        /// that ExecuteService hands to the control-state handler after a successful call.
        /// </summary>
        Edit m_conhdndept = new Edit();

        Edit m_conhdnguid = new Edit();

        Edit m_conhdnhdnreqno = new Edit();

        Edit m_conhdnhdnrt_stcontrol = new Edit();

        Edit m_conhdnhdnwfdockey = new Edit();

        Edit m_conhdnhdnwforgunit = new Edit();

        Edit m_conhdnjobtitle = new Edit();

        Edit m_conhdnouid = new Edit();

        Edit m_conhdnposntitle = new Edit();

        Edit m_conhdnreqarea = new Edit();

        Edit m_conhdntextcontrol1 = new Edit();

        Edit m_conhdntextcontrol2 = new Edit();

        Edit m_conhdntimestamp = new Edit();

        /// <summary>
        /// All of the itk controls are published to the service's le__hdrseg segment. The four
        /// numeric ones take their precision from the session keys SCT_ITKPR_1_PRECISION to
        /// SCT_ITKPR_4_PRECISION in AddViewInfo and are bound with ITKPR_1 to ITKPR_4 in
        /// ExecuteService.
        /// </summary>
        Edit m_conitk_date_01 = new Edit();

        Edit m_conitk_date_02 = new Edit();

        Edit m_conitk_datetime_01 = new Edit();

        Edit m_conitk_datetime_02 = new Edit();

        Edit m_conitk_longtext_01 = new Edit();

        Edit m_conitk_numeric_01 = new Edit();

        Edit m_conitk_numeric_02 = new Edit();

        Edit m_conitk_numeric_03 = new Edit();

        Edit m_conitk_numeric_04 = new Edit();

        /// <summary>
        /// A combo with two views. itk_select_link holds the visible captions and
        /// itk_select_link_hv the matching task keys, and GetScreenData fills both at the same
        /// positions, so item i of one always pairs with item i of the other. For tskstdlink,
        /// PerformTask reads the hv view to choose the dynamic task to run.
        /// </summary>
        Combo m_conitk_select_link = new Combo();

        Edit m_conitk_text_01 = new Edit();

        Edit m_conitk_text_02 = new Edit();

        Edit m_conitk_text_03 = new Edit();

        Edit m_conitk_text_04 = new Edit();

        Edit m_conitk_text_05 = new Edit();

        /// <summary>
        /// Employee grid whose columns are named by the strings "1" to "14". The service's gd1_msre
        /// segment fills columns 1 to 8, and the empinzaeinlmtn1 link passes columns 1 to 7 on to
        /// the next screen.
        /// </summary>
        Multiline m_conmlemployeedetails = new Multiline();

        /// <summary>
        /// Context items local to this screen, keyed by name. A Hashtable returns null for an
        /// unknown key, and GetScreenData relies on that when it tests ICT_PARENTILBO and
        /// ICT_HELPTASK_TYPE against null.
        /// </summary>
        Hashtable htContextItems = new Hashtable();

        /// <summary>
        /// Has a non-user view in AddViewInfo, an identity in InitializeControls, and an
        /// UpdateScreenData case that accepts its posted value.
        /// </summary>
        Edit plfrt_glv_ctrlpublish = new Edit();

        /// <summary>
        /// Member variable for Data Driven Task
        /// </summary>
        private DataDrivenTask oDDTask = new DataDrivenTask();
          
        /// <summary>
        /// Link and extension tables load before the try, so bLink and bCE are set first and a
        /// failure there propagates without being wrapped. Everything inside the try, including
        /// AddViewInfo, reads the session manager. The object can therefore only be built during a
        /// request whose session holds a SessionManager.
        /// </summary>
        public empinauthmaemptrcd() {
            // Initializing Link Data
            this.oDlink = new DynamicLink();
            // InitializeLinkData's result decides, for the whole life of the object, whether the
            // dynamic-link branches in GetDataItem, GetDataItemInstances, SetDataItem, PerformTask
            // and GetTaskData are taken.
            this.bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empinauempin", "empinauthmaemptrcd");
            // Initializing Control extension Data
            this.oCE = new ControlExtensions();
            // bCE likewise gates every control-extension branch. Where both flags are true,
            // GetDataItem and GetDataItemInstances answer from the extension and never consult the
            // link.
            bCE = oCE.InitializeCETable("HRMSEMPIN", "empinauempin", "empinauthmaemptrcd", string.Empty);
            try {
                ctrlState = new ControlState();
                oReportCtrl = new EzReport();

                // Initialize Context Variables
                SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
                // None of these seeds is one of the three routed launch names, so each one, like
                // the component name above it, is stored in htContextItems.
                SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");
                SetContextValue("ICT_ACTIVITYNAME","empinauempin");
                SetContextValue("ICT_ACTIVITYDESCRIPTION","Authorize Employment Information");

                SetContextValue("ICT_ILBOCODE","empinauthmaemptrcd");
                SetContextValue("ICT_ILBODESCRIPTION","Select Employee to Authorize");

                // Any problem fetching the manager or its context object, such as a missing
                // session entry leading to a null dereference, is caught below and rethrown.
                ISessionManager sesManager = ((ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]));
                IContext context = sesManager.GetContextObject();	
                oCustomURL = new CustomURL();
                oCustomURL.IsCustomised(ref context, "HRMSEMPIN", "empinauempin", "empinauthmaemptrcd");

                 // Adding Views for each control
                 AddViewInfo();

                // Initializing the Controls
                InitializeControls();
            }
            catch (Exception excbase) {
                // Rewraps the exception with the same message and keeps the original as the inner
                // exception. Unlike the other methods, the constructor does not record the failure
                // through FillMessageObject.
                throw new Exception(excbase.Message, excbase);
            }
        }

        /// <summary>
        /// Releases the control state and the link helper and sets both fields to null; a second
        /// call does nothing because of the null checks. Treat Clear as the last call on the
        /// object. GetScreenData, GetTaskData and a successful ExecuteService use ctrlState without
        /// a null check, while GetScreenData only skips its link-list block when oDlink is null.
        /// </summary>
        public void Clear() {
            if (ctrlState!=null)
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

        // Initialize the Controls
        private void InitializeControls() {            
            // Gives each control its identity and control type. The cilbo controls are ListBox,
            // itk_longtext_01 and itk_text_01 are TextBox, the combo is SelectLink and the grid is
            // MultiLine; the rest are NotSet. A failure is logged as ILBO0001 and rethrown, and it
            // propagates out of both the constructor and ResetControls.
            try {
                // Following code sets the properties of all the controls
                // Initialize only those properties which cannotbe changed at Runtime
                // Following line identifies the control 
                plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.NotSet);
                // Identity names for the report fields drop the txt prefix that their views and
                // GetControl use.
                m_contxtreportid.SetIdentity("reportid", ControlType.NotSet);
                m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.NotSet);
                m_contxtreportpath.SetIdentity("reportpath", ControlType.NotSet);
                    
                    m_concilbodateformat.SetIdentity("cilbodateformat", ControlType.ListBox);
                    
                    m_concilboemploymentinformation.SetIdentity("cilboemploymentinformation", ControlType.ListBox);
                    
                    m_concilbonoofrecords.SetIdentity("cilbonoofrecords", ControlType.ListBox);
                    
                    m_concilbosupcode.SetIdentity("cilbosupcode", ControlType.ListBox);
                    
                    m_concilbosupname.SetIdentity("cilbosupname", ControlType.ListBox);
                    
                    m_concilbotimeformat.SetIdentity("cilbotimeformat", ControlType.ListBox);
                    
                    m_conhdndept.SetIdentity("hdndept", ControlType.NotSet);
                    
                    m_conhdnguid.SetIdentity("hdnguid", ControlType.NotSet);
                    
                    m_conhdnhdnreqno.SetIdentity("hdnhdnreqno", ControlType.NotSet);
                    
                    m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.NotSet);
                    
                    m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey", ControlType.NotSet);
                    
                    m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit", ControlType.NotSet);
                    
                    m_conhdnjobtitle.SetIdentity("hdnjobtitle", ControlType.NotSet);
                    
                    m_conhdnouid.SetIdentity("hdnouid", ControlType.NotSet);
                    
                    m_conhdnposntitle.SetIdentity("hdnposntitle", ControlType.NotSet);
                    
                    m_conhdnreqarea.SetIdentity("hdnreqarea", ControlType.NotSet);
                    
                    m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", ControlType.NotSet);
                    
                    m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", ControlType.NotSet);
                    
                    m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.NotSet);
                    
                    m_conitk_date_01.SetIdentity("itk_date_01", ControlType.NotSet);
                    
                    m_conitk_date_02.SetIdentity("itk_date_02", ControlType.NotSet);
                    
                    m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.NotSet);
                    
                    m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.NotSet);
                    
                    m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.TextBox);
                    
                    m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.NotSet);
                    
                    m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.NotSet);
                    
                    m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.NotSet);
                    
                    m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.NotSet);
                    
                    // The combo's identity name matches its caption view, not the
                    // itk_select_link_hv key view added in AddViewInfo.
                    m_conitk_select_link.SetIdentity("itk_select_link", ControlType.SelectLink);
                    
                    m_conitk_text_01.SetIdentity("itk_text_01", ControlType.TextBox);
                    
                    m_conitk_text_02.SetIdentity("itk_text_02", ControlType.NotSet);
                    
                    m_conitk_text_03.SetIdentity("itk_text_03", ControlType.NotSet);
                    
                    m_conitk_text_04.SetIdentity("itk_text_04", ControlType.NotSet);
                    
                    m_conitk_text_05.SetIdentity("itk_text_05", ControlType.NotSet);
                    
                    m_conmlemployeedetails.SetIdentity("mlemployeedetails", ControlType.MultiLine);
            }
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        // Reset the Controls to Default State
        public void ResetControls() {
            // Clears every control that InitializeControls names and then runs that method again
            // to restore identities. The three launch-context controls are not in the list, so
            // parent and launching OU values stay available through GetContextValue after a reset.
            // A failure is logged as ILBO0002 and rethrown.
            try {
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
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : ResetControls()", "ILBO0002", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        // Add View Information for all controls
        private void AddViewInfo() {
            // Registers each control's views with a data type. The second argument is false for
            // the report fields, the itk_select_link_hv key view, the three launch-context fields
            // and plfrt_glv_ctrlpublish, and true for every other view.
            try {
                ISessionManager sesManager = ((ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]));
                IContext context = sesManager.GetContextObject();
                m_contxtreportid.AddView("txtreportid", false, "char", string.Empty, string.Empty);
                m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", string.Empty, string.Empty);
                m_contxtreportpath.AddView("txtreportpath", false, "char", string.Empty, string.Empty);
                
                m_concilbodateformat.AddView("cilbodateformat", true, "char", string.Empty, string.Empty);
                
                m_concilboemploymentinformation.AddView("cilboemploymentinformation", true, "char", string.Empty, string.Empty);
                
                m_concilbonoofrecords.AddView("cilbonoofrecords", true, "integer", string.Empty, string.Empty);
                
                m_concilbosupcode.AddView("cilbosupcode", true, "char", string.Empty, string.Empty);
                
                m_concilbosupname.AddView("cilbosupname", true, "char", string.Empty, string.Empty);
                
                m_concilbotimeformat.AddView("cilbotimeformat", true, "char", string.Empty, string.Empty);
                
                m_conhdndept.AddView("hdndept", true, "char", string.Empty, string.Empty);
                
                m_conhdnguid.AddView("hdnguid", true, "char", string.Empty, string.Empty);
                
                m_conhdnhdnreqno.AddView("hdnhdnreqno", true, "integer", string.Empty, string.Empty);
                
                m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char", string.Empty, string.Empty);
                
                m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey", true, "char", string.Empty, string.Empty);
                
                m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit", true, "integer", string.Empty, string.Empty);
                
                m_conhdnjobtitle.AddView("hdnjobtitle", true, "char", string.Empty, string.Empty);
                
                m_conhdnouid.AddView("hdnouid", true, "integer", string.Empty, string.Empty);
                
                m_conhdnposntitle.AddView("hdnposntitle", true, "char", string.Empty, string.Empty);
                
                m_conhdnreqarea.AddView("hdnreqarea", true, "char", string.Empty, string.Empty);
                
                m_conhdntextcontrol1.AddView("hdntextcontrol1", true, "char", string.Empty, string.Empty);
                
                m_conhdntextcontrol2.AddView("hdntextcontrol2", true, "char", string.Empty, string.Empty);
                
                m_conhdntimestamp.AddView("hdntimestamp", true, "integer", string.Empty, string.Empty);
                
                m_conitk_date_01.AddView("itk_date_01", true, "date", string.Empty, string.Empty);
                
                m_conitk_date_02.AddView("itk_date_02", true, "date", string.Empty, string.Empty);
                
                m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time", string.Empty, string.Empty);
                
                m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time", string.Empty, string.Empty);
                
                m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", string.Empty, string.Empty);
                
                // Precision is read from the session context once, at construction, and cast to
                // string. A missing entry passes null, while a non-string entry throws, is logged
                // as ILBO0003 and aborts the constructor.
                m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", string.Empty, ((string)(context.GetContextValue("SCT_ITKPR_1_PRECISION"))));
                
                m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", string.Empty, ((string)(context.GetContextValue("SCT_ITKPR_2_PRECISION"))));
                
                m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", string.Empty, ((string)(context.GetContextValue("SCT_ITKPR_3_PRECISION"))));
                
                m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", string.Empty, ((string)(context.GetContextValue("SCT_ITKPR_4_PRECISION"))));
                
                m_conitk_select_link.AddView("itk_select_link", true, "char", string.Empty, string.Empty);
                    // A second view on the same combo that holds task keys; GetScreenData fills it
                    // alongside the caption view.
                    m_conitk_select_link.AddView("itk_select_link_hv", false, "char", string.Empty, string.Empty);
                m_conitk_text_01.AddView("itk_text_01", true, "char", string.Empty, string.Empty);
                
                m_conitk_text_02.AddView("itk_text_02", true, "char", string.Empty, string.Empty);
                
                m_conitk_text_03.AddView("itk_text_03", true, "char", string.Empty, string.Empty);
                
                m_conitk_text_04.AddView("itk_text_04", true, "char", string.Empty, string.Empty);
                
                m_conitk_text_05.AddView("itk_text_05", true, "char", string.Empty, string.Empty);
                
                // Grid setup uses 30 rows per page with 10 visible. Columns are registered in
                // string order: 1, then 10 to 14, then 2 to 9. Columns 1 to 8 are display-only and
                // 9 to 14 are edit boxes, which are exactly the columns the fallback launch
                // content in GetScreenData hides.
                m_conmlemployeedetails.AddView("1", true, "char", string.Empty, string.Empty);
m_conmlemployeedetails.SetPageRowCount(((long)(30)));
m_conmlemployeedetails.SetVisibleRowCount(((long)(10)));
m_conmlemployeedetails.SetColumnProperties("1", "displayonly", "");
                m_conmlemployeedetails.AddView("10", true, "char", string.Empty, string.Empty);
m_conmlemployeedetails.SetColumnProperties("10", "editbox", "");
                m_conmlemployeedetails.AddView("11", true, "char", string.Empty, string.Empty);
m_conmlemployeedetails.SetColumnProperties("11", "editbox", "");
                m_conmlemployeedetails.AddView("12", true, "date", string.Empty, string.Empty);
m_conmlemployeedetails.SetColumnProperties("12", "editbox", "");
                // Numeric grid columns 13 and 14 take their precision from the grid keys
                // SCT_ITKPR_G1_PRECISION and SCT_ITKPR_G2_PRECISION rather than from the header
                // keys used by the itk_numeric fields.
                m_conmlemployeedetails.AddView("13", true, "numeric", string.Empty, ((string)(context.GetContextValue("SCT_ITKPR_G1_PRECISION"))));
m_conmlemployeedetails.SetColumnProperties("13", "editbox", "");
                m_conmlemployeedetails.AddView("14", true, "numeric", string.Empty, ((string)(context.GetContextValue("SCT_ITKPR_G2_PRECISION"))));
m_conmlemployeedetails.SetColumnProperties("14", "editbox", "");
                m_conmlemployeedetails.AddView("2", true, "char", string.Empty, string.Empty);
m_conmlemployeedetails.SetColumnProperties("2", "displayonly", "");
                m_conmlemployeedetails.AddView("3", true, "integer", string.Empty, string.Empty);
m_conmlemployeedetails.SetColumnProperties("3", "displayonly", "");
                m_conmlemployeedetails.AddView("4", true, "char", string.Empty, string.Empty);
m_conmlemployeedetails.SetColumnProperties("4", "displayonly", "");
                m_conmlemployeedetails.AddView("5", true, "char", string.Empty, string.Empty);
m_conmlemployeedetails.SetColumnProperties("5", "displayonly", "");
                m_conmlemployeedetails.AddView("6", true, "char", string.Empty, string.Empty);
m_conmlemployeedetails.SetColumnProperties("6", "displayonly", "");
                m_conmlemployeedetails.AddView("7", true, "char", string.Empty, string.Empty);
m_conmlemployeedetails.SetColumnProperties("7", "displayonly", "");
                m_conmlemployeedetails.AddView("8", true, "char", string.Empty, string.Empty);
m_conmlemployeedetails.SetColumnProperties("8", "displayonly", "");
                m_conmlemployeedetails.AddView("9", true, "char", string.Empty, string.Empty);
m_conmlemployeedetails.SetColumnProperties("9", "editbox", "");
                // The launch-context views are added last, with no other setup. These three
                // controls are the only ones with views but no identity from InitializeControls.
                m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char", string.Empty, string.Empty);
                m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char", string.Empty, string.Empty);
                m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char", string.Empty, string.Empty);
                plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", string.Empty, string.Empty);
            }
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        // Return the IControl reference
        public IControl GetControl(string sControlID) {
            // Lower-cases the ID before the switch, so lookup ignores case, and the cases use
            // view-style names such as txtreportid rather than the identity name reportid. Unlike
            // UpdateScreenData, it also returns the report and launch-context controls. An unknown
            // ID throws, and a null ID fails on ToLower; both are logged as ILBO0004 with the ID
            // and rethrown.
            try {
                switch (sControlID.ToLower()) {
                    case "txtreportid" : 
                        return m_contxtreportid;
                    case "txtreportparamvalue" : 
                        return m_contxtreportparamvalue;
                    case "txtreportpath" : 
                        return m_contxtreportpath;
                        
                    case "cilbodateformat" : 
                        return m_concilbodateformat;
                        
                    case "cilboemploymentinformation" : 
                        return m_concilboemploymentinformation;
                        
                    case "cilbonoofrecords" : 
                        return m_concilbonoofrecords;
                        
                    case "cilbosupcode" : 
                        return m_concilbosupcode;
                        
                    case "cilbosupname" : 
                        return m_concilbosupname;
                        
                    case "cilbotimeformat" : 
                        return m_concilbotimeformat;
                        
                    case "hdndept" : 
                        return m_conhdndept;
                        
                    case "hdnguid" : 
                        return m_conhdnguid;
                        
                    case "hdnhdnreqno" : 
                        return m_conhdnhdnreqno;
                        
                    case "hdnhdnrt_stcontrol" : 
                        return m_conhdnhdnrt_stcontrol;
                        
                    case "hdnhdnwfdockey" : 
                        return m_conhdnhdnwfdockey;
                        
                    case "hdnhdnwforgunit" : 
                        return m_conhdnhdnwforgunit;
                        
                    case "hdnjobtitle" : 
                        return m_conhdnjobtitle;
                        
                    case "hdnouid" : 
                        return m_conhdnouid;
                        
                    case "hdnposntitle" : 
                        return m_conhdnposntitle;
                        
                    case "hdnreqarea" : 
                        return m_conhdnreqarea;
                        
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
                        
                    case "mlemployeedetails" : 
                        return m_conmlemployeedetails;
                        
                    case "plfrt_glv_ctrlpublish" : 
                        return plfrt_glv_ctrlpublish;
                        
                    case "rvwrt_cctxt_component" : 
                        return m_conrvwrt_cctxt_component;
                        
                    case "rvwrt_cctxt_ou" : 
                        return m_conrvwrt_cctxt_ou;
                        
                    case "rvwrt_lctxt_ou" : 
                        return m_conrvwrt_lctxt_ou;
                        
                    default : 
                        throw new Exception("Invalid ControlID" );                        
                }
            }
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        // Gets the Data Item
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance) {
            // Extension data wins: when bCE is true the link is never asked, even if the extension
            // has no such item. When neither table loaded, the answer is an empty string, not
            // null.
            try {
                    // First Check whether Link Exists or not and then call the GetDynamicLinkDataItem
                    if(bCE)
                    {
                       return oCE.GetCEDataItem(this, "empinauempin", "empinauthmaemptrcd", sLinkID, sDataItemName, nInstance);
                    }
                    if(bLink)
                    {
                       return oDlink.GetDynamicLinkDataItem(this, "empinauempin", "empinauthmaemptrcd", sLinkID, sDataItemName, nInstance);
                    }
                return string.Empty;
            }
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName +"\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        // Gets the instance count of the Dataitem
        public long GetDataItemInstances(string sLinkID, string sDataItemName){
            // Uses the same precedence as GetDataItem, extension first and then link; the result
            // is 0 when neither table loaded.
            try {
                    // First Check whether Link Exists or not and then call the GetDynamicLinkDataItemInstances
                    if(bCE)
                    {
                        return oCE.GetCEDataItemIntstances(this, "empinauempin", "empinauthmaemptrcd", sLinkID, sDataItemName);
                    }
                    if(bLink)
                    {
                       return oDlink.GetDynamicLinkDataItemIntstances(this, "empinauempin", "empinauthmaemptrcd", sLinkID, sDataItemName);
                    }
                return 0;
            }
            catch (Exception excbase) {
                FillMessageObject("empinauthmaemptrcd : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", excbase.Message);
                throw new Exception(excbase.Message, excbase);
            }
        }

            // Retrieves All Control Data
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) {
            // Links 1829 and 336149 are handled here by item name. Each write goes to instance 0
            // regardless of nInstance, and an item name that matches none of the tests is not
            // stored anywhere. Every other link ID goes to the extension helper, the dynamic-link
            // helper or both.
            try {
                switch (sLinkID) {
                    // The item names differ from the control names. For example, noofrecords lands
                    // in cilbonoofrecords and supervisorcode in cilbosupcode. The tests are
                    // separate ifs, but because the names are distinct at most one matches.
                    case "1829":
                        if(sDataItemName == "employmentinformation"){
                            m_concilboemploymentinformation.SetControlValue("cilboemploymentinformation", sValue, 0);
                        }
                        if(sDataItemName == "hdndept"){
                            m_conhdndept.SetControlValue("hdndept", sValue, 0);
                        }
                        if(sDataItemName == "hdnguid"){
                            m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
                        }
                        if(sDataItemName == "hdnjobtitle"){
                            m_conhdnjobtitle.SetControlValue("hdnjobtitle", sValue, 0);
                        }
                        if(sDataItemName == "hdnouid"){
                            m_conhdnouid.SetControlValue("hdnouid", sValue, 0);
                        }
                        if(sDataItemName == "hdnposntitle"){
                            m_conhdnposntitle.SetControlValue("hdnposntitle", sValue, 0);
                        }
                        if(sDataItemName == "hdntextcontrol1"){
                            m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0);
                        }
                        if(sDataItemName == "hdntextcontrol2"){
                            m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0);
                        }
                        if(sDataItemName == "hdntimestamp"){
                            m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
                        }
                        if(sDataItemName == "noofrecords"){
                            m_concilbonoofrecords.SetControlValue("cilbonoofrecords", sValue, 0);
                        }
                        if(sDataItemName == "supervisorcode"){
                            m_concilbosupcode.SetControlValue("cilbosupcode", sValue, 0);
                        }
                        if(sDataItemName == "supervisorname"){
                            m_concilbosupname.SetControlValue("cilbosupname", sValue, 0);
                        }
                        break;
                    // Link 336149 writes wfcontextou into the launching-OU control, the same value
                    // GetContextValue returns for ICT_LAUNCHINGOU, and the two workflow keys into
                    // the hidden fields the service publishes.
                    case "336149":
                        if(sDataItemName == "hdnwfdockey"){
                            m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey", sValue, 0);
                        }
                        if(sDataItemName == "hdnwforgunit"){
                            m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit", sValue, 0);
                        }
                        if(sDataItemName == "wfcontextou"){
                            m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
                        }
                        break;
                    default:
                        // See if Dynamic Link will be able to set this
                        if(bCE)
                        {
                           oCE.SetCEDataItem(this, "empinauempin", "empinauthmaemptrcd", sLinkID, sDataItemName, nInstance, sValue);
                        }
                        if(bLink)
						{
						   oDlink.SetDynamicLinkDataItem(this, "empinauempin", "empinauthmaemptrcd", sLinkID, sDataItemName, nInstance, sValue);
						}
                        break;
                }
            }
            catch (Exception excbase) {
                FillMessageObject("empinauthmaemptrcd : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", excbase.Message);
                throw new Exception(excbase.Message, excbase);
            }
        }

        // Retrieves the Global Variable Reference
        public IGlobalVariable GetVariable(string sVariable) {
            // This screen declares no global variables, so every name, including null, yields
            // null.
            try {
                return null;
            }
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : GetVariable(sVariable = \"" + sVariable +"\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        // Performs the Task
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL) {
            // Initialze the output parameter and variable Declarations
            sTargetURL = string.Empty;
            // The report outputs start empty and are filled by reference only in the
            // tskstdezreport case.
            string sReportID = string.Empty;
            string sReportParam = string.Empty;
            string sReportPath = string.Empty;

            bool retValue;
            long nFlowIndex;
            try {
                // Before dispatching, the extension link id and dynamic event name in this
                // object's context are blanked, so values from an earlier task are not seen; the
                // tskstdlink case sets the event name again.
                if(bCE)
                {
                    SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
                }
                if(bLink)
                {
                    SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
                }                
                nFlowIndex = 0;
                ISessionManager sesManager = ((ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]));
                IDataBroker dataBroker =  sesManager.GetDataBroker();
                IScreenObjectLauncher screenLauncher = sesManager.GetScreenObjectLauncher();
                IMessage messageMgr = sesManager.GetMessageObject();
                IReportManager reportMgr = (IReportManager) sesManager.GetContextObject();
                IContext context = sesManager.GetContextObject();
                switch (sEventName) {
                case "tskstdezreport" : 
                        // The report task marks the last task type as LINK in the session context,
                        // not this object's, and then subscribes the report link. It works out
                        // report id, parameters and path from sEventDetails, stores them in the
                        // three report controls and binds those controls as Destination data. The
                        // target URL comes from the screen launcher.
                        context.SetContextValue("SCT_LASTTASK_TYPE","LINK");nFlowIndex = dataBroker.SubscribeLink("empinauempin", "empinauthmaemptrcd", "ezreports", "ezreports", "12429");
                        oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN", "empinauempin", "empinauthmaemptrcd", sEventDetails, ref sReportID, ref sReportParam, ref sReportPath);
                        m_contxtreportid.SetControlValue("txtreportid", sReportID);
                        m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParam);
                        m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);
                        // The three subscriptions point the report link at the controls just
                        // filled above, using their view names as both control and view.
                        dataBroker.SubscribeData(nFlowIndex, "reportid", FlowAttribute.Destination, false, "empinauthmaemptrcd", "txtreportid", "txtreportid");
                        dataBroker.SubscribeData(nFlowIndex, "reportparamvalue", FlowAttribute.Destination, false, "empinauthmaemptrcd", "txtreportparamvalue", "txtreportparamvalue");
                        dataBroker.SubscribeData(nFlowIndex, "reportpath", FlowAttribute.Destination, false, "empinauthmaemptrcd", "txtreportpath", "txtreportpath");
                        sTargetURL = screenLauncher.LaunchScreenObject("ezreports", "ezreports", "empinauempin", "empinauthmaemptrcd", sControlID);
                        retValue = true;
                        break;
                case "empinzaeinlmtn1" : 
                        // Link 1814 goes to empinauthmoauttrcd in the same activity. It passes
                        // header and hidden values plus grid columns 1 to 7 as Destination data,
                        // for example employeecode from column 1 and assno from column 3, and then
                        // launches that screen.
                        context.SetContextValue("SCT_LASTTASK_TYPE","LINK");nFlowIndex = dataBroker.SubscribeLink("empinauempin", "empinauthmaemptrcd", "empinauempin", "empinauthmoauttrcd", "1814");
                        dataBroker.SubscribeData(nFlowIndex, "assno", FlowAttribute.Destination, false, "empinauthmaemptrcd", "mlemployeedetails", "3");
                        dataBroker.SubscribeData(nFlowIndex, "dateformat", FlowAttribute.Destination, false, "empinauthmaemptrcd", "cilbodateformat", "cilbodateformat");
                        dataBroker.SubscribeData(nFlowIndex, "deptdes", FlowAttribute.Destination, false, "empinauthmaemptrcd", "mlemployeedetails", "5");
                        dataBroker.SubscribeData(nFlowIndex, "employeecode", FlowAttribute.Destination, false, "empinauthmaemptrcd", "mlemployeedetails", "1");
                        dataBroker.SubscribeData(nFlowIndex, "employeename", FlowAttribute.Destination, false, "empinauthmaemptrcd", "mlemployeedetails", "2");
                        dataBroker.SubscribeData(nFlowIndex, "empunit", FlowAttribute.Destination, false, "empinauthmaemptrcd", "mlemployeedetails", "7");
                        dataBroker.SubscribeData(nFlowIndex, "hdnguid", FlowAttribute.Destination, false, "empinauthmaemptrcd", "hdnguid", "hdnguid");
                        dataBroker.SubscribeData(nFlowIndex, "hdnorgunitid", FlowAttribute.Destination, false, "empinauthmaemptrcd", "hdnouid", "hdnouid");
                        dataBroker.SubscribeData(nFlowIndex, "hdntextcontrol1", FlowAttribute.Destination, false, "empinauthmaemptrcd", "hdntextcontrol1", "hdntextcontrol1");
                        dataBroker.SubscribeData(nFlowIndex, "hdntextcontrol2", FlowAttribute.Destination, false, "empinauthmaemptrcd", "hdntextcontrol2", "hdntextcontrol2");
                        dataBroker.SubscribeData(nFlowIndex, "hdntimestamp", FlowAttribute.Destination, false, "empinauthmaemptrcd", "hdntimestamp", "hdntimestamp");
                        dataBroker.SubscribeData(nFlowIndex, "jobdes", FlowAttribute.Destination, false, "empinauthmaemptrcd", "mlemployeedetails", "6");
                        dataBroker.SubscribeData(nFlowIndex, "posndes", FlowAttribute.Destination, false, "empinauthmaemptrcd", "mlemployeedetails", "4");
                        sTargetURL = screenLauncher.LaunchScreenObject("empinauempin", "empinauthmoauttrcd", "empinauempin", "empinauthmaemptrcd", sControlID);
                        retValue = true;
                        break;
                    // For the control-extension task, when bCE is true the helper's result is
                    // returned directly. When bCE is false the case breaks to the common exit and
                    // returns true with an empty URL.
                    case "tskstdclink":
                        sTargetURL = string.Empty;
                        if(bCE)
                        {
                            retValue = oCE.ExecuteCETask(this, "empinauempin", "empinauthmaemptrcd", sControlID, sEventDetails, ref sTargetURL);
                            return retValue;
                        }
                        break;
                    case "tskstdlink" :
                        sTargetURL = string.Empty;
                        if(bLink)
                        {
                            // The selected key from itk_select_link_hv is stored as
                            // ICT_DYNAMIC_EVENTNAME and also passed as the task to run, so the
                            // helper and any later context read see the same value.
                            SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
                            retValue = oDlink.ExecuteDynamicLinkTask("empinauempin", "empinauthmaemptrcd", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
                            return retValue;
                        }
                        break;
                }
                // Reached after the two link cases, after tskstdclink or tskstdlink when its flag
                // is off, and for any unknown event name; all of these count as success.
                retValue = true;
            }
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                // Unlike the other methods, PerformTask logs the failure as ILBO0009 and returns
                // false instead of rethrowing. sTargetURL keeps whatever was assigned before the
                // failure.
                retValue = false;
            }
            return retValue;
        }
        
        // Update the current data
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo) {
            // Applies page data posted back as XML. The first child of nodeScreenInfo must hold
            // one child per control, each naming its control in the n attribute, and each child is
            // handed to that control's UpdateControlData.
            try {
                XmlNode node;
                XmlNode nodeCInfo;
                ISessionManager sesManager = ((ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]));
                IContext context = sesManager.GetContextObject();
                string sCurrentTask = (string) context.GetContextValue("SCT_CURRENT_TASK");

                sTabName.ToLower();                
                // Only the empty tab name is valid. Its fc, ihsp and ivsp attributes become
                // ICT_FOCUSCONTROL, ICT_ILBOHSP and ICT_ILBOVSP in this object's context, which
                // GetScreenData later echoes back.
                if (sTabName == string.Empty) {
                    // A missing fc, ihsp or ivsp attribute makes the indexer return null, so
                    // reading Value throws; the error is logged as ILBO0010 and rethrown.
                    SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
                    SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
                    SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
                }
                else {
                    throw new Exception("Invalid TabName");
                }

                // Controls are updated in document order. An n value without a case, which
                // includes the report and launch-context names, throws Invalid ControlID and ends
                // the loop with the earlier controls already updated.
                nodeCInfo = nodeScreenInfo.ChildNodes[0];
                for (int i=0; i<nodeCInfo.ChildNodes.Count; i++) {
                    node = nodeCInfo.ChildNodes[i];
                    switch (node.Attributes["n"].Value) {                        
                        case "cilbodateformat":
                            m_concilbodateformat.UpdateControlData(node);
                            break;
                        
                        case "cilboemploymentinformation":
                            m_concilboemploymentinformation.UpdateControlData(node);
                            break;
                        
                        case "cilbonoofrecords":
                            m_concilbonoofrecords.UpdateControlData(node);
                            break;
                        
                        case "cilbosupcode":
                            m_concilbosupcode.UpdateControlData(node);
                            break;
                        
                        case "cilbosupname":
                            m_concilbosupname.UpdateControlData(node);
                            break;
                        
                        case "cilbotimeformat":
                            m_concilbotimeformat.UpdateControlData(node);
                            break;
                        
                        case "hdndept":
                            m_conhdndept.UpdateControlData(node);
                            break;
                        
                        case "hdnguid":
                            m_conhdnguid.UpdateControlData(node);
                            break;
                        
                        case "hdnhdnreqno":
                            m_conhdnhdnreqno.UpdateControlData(node);
                            break;
                        
                        case "hdnhdnrt_stcontrol":
                            m_conhdnhdnrt_stcontrol.UpdateControlData(node);
                            break;
                        
                        case "hdnhdnwfdockey":
                            m_conhdnhdnwfdockey.UpdateControlData(node);
                            break;
                        
                        case "hdnhdnwforgunit":
                            m_conhdnhdnwforgunit.UpdateControlData(node);
                            break;
                        
                        case "hdnjobtitle":
                            m_conhdnjobtitle.UpdateControlData(node);
                            break;
                        
                        case "hdnouid":
                            m_conhdnouid.UpdateControlData(node);
                            break;
                        
                        case "hdnposntitle":
                            m_conhdnposntitle.UpdateControlData(node);
                            break;
                        
                        case "hdnreqarea":
                            m_conhdnreqarea.UpdateControlData(node);
                            break;
                        
                        case "hdntextcontrol1":
                            m_conhdntextcontrol1.UpdateControlData(node);
                            break;
                        
                        case "hdntextcontrol2":
                            m_conhdntextcontrol2.UpdateControlData(node);
                            break;
                        
                        case "hdntimestamp":
                            m_conhdntimestamp.UpdateControlData(node);
                            break;
                        
                        case "itk_date_01":
                            m_conitk_date_01.UpdateControlData(node);
                            break;
                        
                        case "itk_date_02":
                            m_conitk_date_02.UpdateControlData(node);
                            break;
                        
                        case "itk_datetime_01":
                            m_conitk_datetime_01.UpdateControlData(node);
                            break;
                        
                        case "itk_datetime_02":
                            m_conitk_datetime_02.UpdateControlData(node);
                            break;
                        
                        case "itk_longtext_01":
                            m_conitk_longtext_01.UpdateControlData(node);
                            break;
                        
                        case "itk_numeric_01":
                            m_conitk_numeric_01.UpdateControlData(node);
                            break;
                        
                        case "itk_numeric_02":
                            m_conitk_numeric_02.UpdateControlData(node);
                            break;
                        
                        case "itk_numeric_03":
                            m_conitk_numeric_03.UpdateControlData(node);
                            break;
                        
                        case "itk_numeric_04":
                            m_conitk_numeric_04.UpdateControlData(node);
                            break;
                        
                        case "itk_select_link":
                            m_conitk_select_link.UpdateControlData(node);
                            break;
                        
                        case "itk_text_01":
                            m_conitk_text_01.UpdateControlData(node);
                            break;
                        
                        case "itk_text_02":
                            m_conitk_text_02.UpdateControlData(node);
                            break;
                        
                        case "itk_text_03":
                            m_conitk_text_03.UpdateControlData(node);
                            break;
                        
                        case "itk_text_04":
                            m_conitk_text_04.UpdateControlData(node);
                            break;
                        
                        case "itk_text_05":
                            m_conitk_text_05.UpdateControlData(node);
                            break;
                        
                        case "mlemployeedetails":
                            m_conmlemployeedetails.UpdateControlData(node);
                            break;
                        
                        case "plfrt_glv_ctrlpublish":
                            plfrt_glv_ctrlpublish.UpdateControlData(node);
                            break;
                        
                        default:
                            throw new Exception("Invalid ControlID");
                    }
                }
            }
            catch (Exception e) {
                // The log entry includes the whole posted XML, so the failing payload can be seen
                // next to the error number.
                FillMessageObject("empinauthmaemptrcd : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml +"\")", "ILBO0010", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        // DatabrokerBeginTask
        public bool PreProcess1(){
            // Drops any earlier control state, then pushes data downward into this activity and
            // screen. It returns true on success; a failure outside the inner try is logged as
            // ILBO0011 and rethrown.
            try {
                // Clearing control state to ensure transfer target controls
                if(ctrlState!=null)
                {
                    ctrlState.Clear();
                }
                ISessionManager sesManager = ((ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]));
                IDataBroker dataBroker =  sesManager.GetDataBroker();
                dataBroker.Transfer(TransferDirection.Downward, "empinauempin", "empinauthmaemptrcd");
                try
                {
                    // To be executed for Standard Tasks only
                    dataBroker.Transfer(TransferDirection.Downward, "empinauempin", "empinauthmaemptrcd");
                }
                catch (Exception)
                {
                }	
                return true;
            }
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        // DatabrokerBeginTask
        public bool PreProcess2(){
            try {
                // Performs the same downward transfer as PreProcess1 but without clearing control
                // state, so state gathered earlier is kept.
                ISessionManager sesManager = ((ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]));
                IDataBroker dataBroker =  sesManager.GetDataBroker();
                dataBroker.Transfer(TransferDirection.Downward, "empinauempin", "empinauthmaemptrcd");
                return true;
            }
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        // BeginTask after delegating to service
        public bool PreProcess3(){
            // Runs the one service this screen knows. A false result from ExecuteService is
            // returned unchanged and means control-state processing was skipped; exceptions are
            // logged as ILBO0013 and rethrown.
            bool bValue = false;
            try {
                bValue = ExecuteService("ei_sau10_srv_fews");
                return bValue;
            }
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        
        // Get a context variable
        public object GetContextValue(string sContextName) {            
            try {
                 // The three launch names are routed to the hidden launch-context controls. Every
                 // other name, including unknown ones, reads htContextItems and yields null when
                 // absent. A null name passes the first test and makes the Hashtable throw, which
                 // is logged as ILBO0014.
                 if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
                {
                    return htContextItems[sContextName];
                }
                
                // Retrieve  Launching Context information
                if(sContextName == "ICT_PARENTCOMPONENT")
                {
                    return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
                }
                if(sContextName == "ICT_PARENTOU")
                {
                    return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
                }
                if(sContextName == "ICT_LAUNCHINGOU")
                {
                    return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
                }
                return null;
            }
            catch (Exception excbase) {
                FillMessageObject("empinauthmaemptrcd : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", excbase.Message);
                throw new Exception(excbase.Message, excbase);
            }
        }
        
        // Set a context variable
        public void SetContextValue(string sContextName, object sContextValue) {
            try {
                // This mirrors GetContextValue. Ordinary names go into htContextItems, replacing
                // any earlier value, and the three launch names go to their controls. Those three
                // values are cast to string, so a non-string value throws and is logged as
                // ILBO0015, while null is accepted.
                if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
                {
                    htContextItems[sContextName] = sContextValue;
                }
                
                // Save  Parent Context Information
                if(sContextName == "ICT_PARENTCOMPONENT")
                {
                    m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string) sContextValue);
                }
                if(sContextName == "ICT_PARENTOU")
                {
                    m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string) sContextValue);
                }
                if(sContextName == "ICT_LAUNCHINGOU")
                {
                    m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string) sContextValue);
                }
            }
            catch (Exception excbase) {
                FillMessageObject("empinauthmaemptrcd : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", excbase.Message);
                throw new Exception(excbase.Message, excbase);
            }
        }

        // Gets a screen's content as an XML
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo) {
            // Builds the outbound page XML under nodeScreenInfo in this order: ii, an optional
            // dlink, dti, ci, and then the optional st, glossary, controlextensions and ddt
            // elements. ii starts with dst set to 0, and SCT_SETPAGE_STATUS is reset to 0 in the
            // session context. A non-empty tab name still appends ii, dti and ci and updates
            // control state before it throws Invalid TabName.
            try {
                XmlDocument doc = nodeScreenInfo.OwnerDocument;
                XmlElement nodeII;
                XmlElement nodeDTI;
                XmlElement nodeCI;
                XmlDocument xmlDoc = new XmlDocument();
                ISessionManager sesManager = ((ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]));
                IContext context = sesManager.GetContextObject();
                IAuthorizedInfo authMgr = sesManager.GetAuthorizedInfoObject();
                nodeII = doc.CreateElement("ii");
                nodeScreenInfo.AppendChild(nodeII);
                nodeII.SetAttribute("dst", "0");
                context.SetContextValue("SCT_SETPAGE_STATUS", "0");
                // Transfer variable and Focus Control information
                // Transfer for Standard Tasks only
                if (sTabName == string.Empty) {
                    // Transfer Active Tab Information
                    nodeII.SetAttribute("at", (string) GetContextValue("ICT_ACTIVE_TAB"));
                    // If Help task is chosen, this information is required next time 
                    if (((string) context.GetContextValue("SCT_LASTTASK_TYPE")) == "HELP" && GetContextValue("ICT_PARENTILBO") != null && GetContextValue("ICT_HELPTASK_TYPE") == null){
                        // Transfer Help Task Type information
                        SetContextValue("ICT_HELPTASK_TYPE", context.GetContextValue("SCT_LASTTASK_TYPE"));
                    }
                    // ICT_HELPTASK_TYPE is decided once. Trace: if the last task was HELP,
                    // ICT_PARENTILBO is set and no type is stored yet, HELP is stored, ttype HELP
                    // is emitted and SCT_LASTTASK_TYPE is cleared. Any other first call stores
                    // NOTHELP. Because the store is then non-null, the HELP test above can never
                    // fire again on this object.
                    if(((string) GetContextValue("ICT_HELPTASK_TYPE")) == "HELP")
                    {
                        // Transfer Help Task Type information
                        nodeII.SetAttribute("ttype","HELP");
                        context.SetContextValue("SCT_LASTTASK_TYPE", "");
                    }
                    else
                    {
                        SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
                        nodeII.SetAttribute("ttype","NOTHELP");
                    }
                    if(oDlink !=null)
                    {
                        // The link task list is rebuilt on every render whenever oDlink exists,
                        // whether or not bLink is true. SCT_LOGINLANGID must be present, because
                        // ToString on a null value throws and is logged as ILBO0016.
                        Hashtable htEvents = oDlink.GetIlboTasks("HRMSEMPIN", "empinauempin", "empinauthmaemptrcd",((string)(context.GetContextValue("SCT_LOGINLANGID"))).ToString(), string.Empty);
                        if(htEvents != null && htEvents.Count > 0)
                        {
                            // Keys are copied starting at index 1 so list positions start at 1.
                            // With three tasks the array has four slots, slot 0 stays null, and
                            // items 1 to 3 go to both views: the key into the hv view and the
                            // Hashtable's value as the caption. The order follows the Hashtable's
                            // own enumeration, not insertion order.
                            String[] keys = new String[htEvents.Count + 1];
                            htEvents.Keys.CopyTo(keys, 1);
                            int keyLength = keys.Length;
                            for (int i=1; i < keyLength; i++)
                            {
                                m_conitk_select_link.AddListItem("itk_select_link_hv", ((long)i), keys[i].ToString());
                                m_conitk_select_link.AddListItem("itk_select_link", ((long)i), htEvents[keys[i]].ToString());
                            }
                        }
                        // Task metadata, when present, is wrapped in a dlink element that is
                        // appended right after ii and before dti and ci.
                        XmlNode nodeTasks = oDlink.GetIlboTaskData("HRMSEMPIN", "empinauempin", "empinauthmaemptrcd",((string)(context.GetContextValue("SCT_LOGINLANGID"))).ToString(), string.Empty);
                        if(nodeTasks != null)
                        {
                            XmlElement nodeDLink = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
                            nodeDLink.InnerXml = nodeTasks.OuterXml;
                            nodeScreenInfo.AppendChild(nodeDLink);
                        }
                    }
                }
                nodeDTI = doc.CreateElement("dti");
                nodeScreenInfo.AppendChild(nodeDTI);
                nodeCI = doc.CreateElement("ci");
                nodeScreenInfo.AppendChild(nodeCI);
                // Control state for the whole screen, with an empty task name, is given
                // nodeScreenInfo by reference after ci has been appended; this runs even for an
                // invalid tab name.
                ctrlState.UpdateTaskDataState("empinauthmaemptrcd", sTabName, string.Empty, "USER", ref nodeScreenInfo);
                sTabName.ToLower();                
                if (sTabName == string.Empty) {
                    // Focus and scroll values recorded by UpdateScreenData are sent once. The
                    // scroll positions are then set back to "0", so a later render sends 0 unless
                    // new values are posted.
                    nodeII.SetAttribute("fc", (string) GetContextValue("ICT_FOCUSCONTROL"));
                    nodeII.SetAttribute("ihsp", (String) GetContextValue("ICT_ILBOHSP"));
                    SetContextValue("ICT_ILBOHSP", "0");
                    nodeII.SetAttribute("ivsp", (String) GetContextValue("ICT_ILBOVSP"));
                    SetContextValue("ICT_ILBOVSP", "0");
                    // Every rendered control uses RenderType.NoValue. The report fields,
                    // launch-context fields and plfrt_glv_ctrlpublish are not rendered, and the
                    // select-link combo comes last, after its lists were filled above.
                    m_concilbodateformat.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_concilboemploymentinformation.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_concilbonoofrecords.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_concilbosupcode.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_concilbosupname.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_concilbotimeformat.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdndept.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdnguid.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdnhdnreqno.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdnhdnwfdockey.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdnhdnwforgunit.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdnjobtitle.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdnouid.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdnposntitle.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdnreqarea.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdntextcontrol1.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdntextcontrol2.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conhdntimestamp.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_date_01.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_date_02.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_datetime_01.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_datetime_02.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_longtext_01.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_numeric_01.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_numeric_02.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_numeric_03.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_numeric_04.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_text_01.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_text_02.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_text_03.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_text_04.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_text_05.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conmlemployeedetails.RenderAsXML(RenderType.NoValue, nodeCI);
                    m_conitk_select_link.RenderAsXML(RenderType.NoValue, nodeCI);
                    // Each optional block appends its element only when its content is non-empty.
                    // An exception in any block skips the blocks after it for this render but
                    // keeps the ii, dti and ci data already built.
                    try
                    {
                        // Get Dehardcoded Multiline Launch Xml from MLLaunchState class
                        string sLaunchContent = string.Empty;
                        MLLaunchState MlaunchState = new MLLaunchState();
                        sLaunchContent = MlaunchState.GetLaunchContent("HRMSEMPIN", "empinauempin", "empinauthmaemptrcd", sTabName, null);
                        MlaunchState.Clear();
                        if(string.IsNullOrEmpty(sLaunchContent))
                        {
                            // When no stored launch content exists, this fixed layout hides the
                            // six edit-box grid columns, leaving display-only columns 1 to 8
                            // visible.
                            sLaunchContent = "<mlemployeedetails><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='9' visible='n'/></views></mlemployeedetails>";
                        }
                        XmlElement oLMLInfo = nodeScreenInfo.OwnerDocument.CreateElement("st");
                        oLMLInfo.InnerXml = sLaunchContent;
                        nodeScreenInfo.AppendChild(oLMLInfo);

                        // Get Glossary content from GlossaryState class
                        string sGlossaryContent = string.Empty;
                        Glossary GLossaryState = new Glossary();
                        sGlossaryContent = GLossaryState.GetGlossaryContent("HRMSEMPIN", "empinauempin", "empinauthmaemptrcd", sTabName, (string)context.GetContextValue("SCT_LOGINLANGID"), null);
                        GLossaryState.Clear();
                        if(!string.IsNullOrEmpty(sGlossaryContent))
                        {
                            XmlElement oGData = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
                            oGData.InnerXml = sGlossaryContent;
                            nodeScreenInfo.AppendChild(oGData);
                        }

                        // Get Control Extensions content from Control Extensions class
                        string sCEIconDetail = string.Empty;
                        // Extension icon details are requested through oCE whether or not bCE is
                        // true.
                        sCEIconDetail = oCE.GetCEIconDetails("1", "HRMSEMPIN", "empinauempin", "empinauthmaemptrcd", string.Empty);
                        if(!string.IsNullOrEmpty(sCEIconDetail))
                        {
                           XmlElement oCEData = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
                           oCEData.InnerXml = sCEIconDetail;
                           nodeScreenInfo.AppendChild(oCEData);
                        }

                        // Get Data Driven Task content from Data Driven Task class
                        string sDDTContent = string.Empty;
                        sDDTContent = oDDTask.GetDDTDetails("1", "HRMSEMPIN", "empinauempin", "empinauthmaemptrcd");
                        if(!string.IsNullOrEmpty(sDDTContent))
                        {
                           XmlElement oDDTData = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                           oDDTData.InnerXml = sDDTContent;
                           nodeScreenInfo.AppendChild(oDDTData);
                        }
                    }
                    catch(Exception)
                    {
                        // Static multiline launch, glossary and extension content are optional; failures are ignored
                    }
                }
                else {
                    throw new Exception("Invalid TabName");
                }
            }
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +"\")", "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        
        // Gets an Individual task data instead of the entire ILBO data
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo) {
            // Returns data for a single task. It appends ci, gives control state a chance to add
            // data for sTaskName, and then lets the extension and the link add their items to ci
            // when their flags are true. The state update runs before the tab check, so a
            // non-empty tab name still gets ci and state data before Invalid TabName is thrown and
            // logged as ILBO0017.
            string sDataType = string.Empty;            
            XmlDocument xmlDoc = new XmlDocument();
            
            try {
                ISessionManager sesManager = ((ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]));
                IContext context = sesManager.GetContextObject();
                XmlDocument doc = nodeScreenInfo.OwnerDocument;
                XmlElement nodeCI = doc.CreateElement("ci");
                nodeScreenInfo.AppendChild(nodeCI);
                ctrlState.UpdateTaskDataState("empinauthmaemptrcd", sTabName, sTaskName, "USER", ref nodeScreenInfo);
              
                sTabName.ToLower();               
                if (sTabName != string.Empty) {
                    throw new Exception("Invalid TabName");
                }
                if(bCE)
                {
                    oCE.GetTaskData(this, sTabName, sTaskName, nodeCI);
                }
                if(bLink)
                {
                    oDlink.GetTaskData(this, sTabName, sTaskName, nodeCI);
                }
            }
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \""+ sTaskName +"\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +"\" )", "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        // Retrieves the display URL for a particular TAB
        public string GetDisplayURL(string sTabName) {
            // Maps the only valid tab, the empty name, to a page file built from the activity and
            // screen names. Any other name throws and is logged as ILBO0018.
            try {
                sTabName.ToLower();                
                if (sTabName == string.Empty) {
                    return "empinauempin_empinauthmaemptrcd.htm";
                }
                else {
                    throw new Exception("Invalid TabName");
                }
            }
            catch (Exception e) {
                FillMessageObject("empinauthmaemptrcd : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }           

        // Executes the Service
        private bool ExecuteService(string sServiceName) {
            // Binds controls to the service's segments and then makes one call; retVal carries the
            // executor's result back to PreProcess3. Segment order follows the calls below, and
            // every binding names this screen as the control owner.
            string sMTD = null;
            bool retVal = true;
            try {
                ISessionManager sesManager = ((ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]));
                IServiceExecutor exec = sesManager.GetServiceExecutor();
                // The name is compared in lower case, so any casing of ei_sau10_srv_fews runs. Any
                // other name throws Invalid Service, which is logged as ILBO0019.
                if (sServiceName.ToLower() == "ei_sau10_srv_fews") {
                    // Set Service Context Details
            		exec.SetExecutionContext("hrmsempin", "ei_sau10_srv_fews", "empinauempin","empinauthmaemptrcd");
                    // Set In segment Details
                    exec.SetSegmentContext("empin_wfmypage_s_seg","2",false,FlowAttribute.Publish, false);
                    // The two workflow keys are published here in empin_wfmypage_s_seg and bound
                    // again as Destination in hsg further down.
                    exec.SetServiceDataSource("wfdockey", FlowAttribute.Publish, "empinauthmaemptrcd", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
                    exec.SetServiceDataSource("wforgunit", FlowAttribute.Publish, "empinauthmaemptrcd", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
                    // Set Out segment Details
                    exec.SetSegmentContext("gd1_msre","2",true,FlowAttribute.Subscribe, false);
                    // gd1_msre is the only segment whose third argument is true, and it is the one
                    // mapped onto grid columns. It subscribes columns 1 to 8; for example,
                    // hrempcode fills column 1 and hrtrgreqstatus1 fills column 8.
                    exec.SetServiceDataSource("hrassgnno1", FlowAttribute.Subscribe, "empinauthmaemptrcd", "mlemployeedetails", "3", string.Empty);
                    exec.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Subscribe, "empinauthmaemptrcd", "mlemployeedetails", "5", string.Empty);
                    exec.SetServiceDataSource("hrempcode", FlowAttribute.Subscribe, "empinauthmaemptrcd", "mlemployeedetails", "1", string.Empty);
                    exec.SetServiceDataSource("hremployeename", FlowAttribute.Subscribe, "empinauthmaemptrcd", "mlemployeedetails", "2", string.Empty);
                    exec.SetServiceDataSource("hrempunit1", FlowAttribute.Subscribe, "empinauthmaemptrcd", "mlemployeedetails", "7", string.Empty);
                    exec.SetServiceDataSource("hrjobtitle1", FlowAttribute.Subscribe, "empinauthmaemptrcd", "mlemployeedetails", "6", string.Empty);
                    exec.SetServiceDataSource("hrpositiontitle1", FlowAttribute.Subscribe, "empinauthmaemptrcd", "mlemployeedetails", "4", string.Empty);
                    exec.SetServiceDataSource("hrtrgreqstatus1", FlowAttribute.Subscribe, "empinauthmaemptrcd", "mlemployeedetails", "8", string.Empty);
                    exec.SetSegmentContext("hsg","2",false,FlowAttribute.Publish, false);
                    // hsg publishes the six cilbo header values along with hdnreqarea, hdnouid and
                    // hdnhdnreqno under the service's own item names, such as hrnoofreq for
                    // cilbonoofrecords.
                    exec.SetServiceDataSource("hrastncondesc", FlowAttribute.Publish, "empinauthmaemptrcd", "cilboemploymentinformation", "cilboemploymentinformation", string.Empty);
                    exec.SetServiceDataSource("hrauthorizer", FlowAttribute.Publish, "empinauthmaemptrcd", "cilbosupname", "cilbosupname", string.Empty);
                    exec.SetServiceDataSource("hrauthorizerc", FlowAttribute.Publish, "empinauthmaemptrcd", "cilbosupcode", "cilbosupcode", string.Empty);
                    exec.SetServiceDataSource("hrdateformat", FlowAttribute.Publish, "empinauthmaemptrcd", "cilbodateformat", "cilbodateformat", string.Empty);
                    exec.SetServiceDataSource("hrempinfo", FlowAttribute.Publish, "empinauthmaemptrcd", "hdnreqarea", "hdnreqarea", string.Empty);
                    exec.SetServiceDataSource("hrhdnouid", FlowAttribute.Publish, "empinauthmaemptrcd", "hdnouid", "hdnouid", string.Empty);
                    exec.SetServiceDataSource("hrnoofreq", FlowAttribute.Publish, "empinauthmaemptrcd", "cilbonoofrecords", "cilbonoofrecords", string.Empty);
                    exec.SetServiceDataSource("hrnoofreq1", FlowAttribute.Publish, "empinauthmaemptrcd", "hdnhdnreqno", "hdnhdnreqno", string.Empty);
                    exec.SetServiceDataSource("hrtimefmt", FlowAttribute.Publish, "empinauthmaemptrcd", "cilbotimeformat", "cilbotimeformat", string.Empty);
                    // Within the same hsg segment, the workflow keys also appear as Destination,
                    // so the service's values for them can flow back into the hidden fields.
                    exec.SetServiceDataSource("wfdockey", FlowAttribute.Destination, "empinauthmaemptrcd", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
                    exec.SetServiceDataSource("wforgunit", FlowAttribute.Destination, "empinauthmaemptrcd", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
                    exec.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.Publish, false);
                    exec.SetServiceDataSource("itk_date_01", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_date_01", "itk_date_01", string.Empty);
                    exec.SetServiceDataSource("itk_date_02", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_date_02", "itk_date_02", string.Empty);
                    exec.SetServiceDataSource("itk_datetime_01", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    exec.SetServiceDataSource("itk_datetime_02", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    exec.SetServiceDataSource("itk_longtext_01", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    // The last argument ITKPR_1 to ITKPR_4 pairs with the SCT_ITKPR_n_PRECISION
                    // keys used for the same controls in AddViewInfo; text and date fields pass an
                    // empty string.
                    exec.SetServiceDataSource("itk_numeric_01", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    exec.SetServiceDataSource("itk_numeric_02", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    exec.SetServiceDataSource("itk_numeric_03", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    exec.SetServiceDataSource("itk_numeric_04", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    exec.SetServiceDataSource("itk_text_01", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_text_01", "itk_text_01", string.Empty);
                    exec.SetServiceDataSource("itk_text_02", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_text_02", "itk_text_02", string.Empty);
                    exec.SetServiceDataSource("itk_text_03", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_text_03", "itk_text_03", string.Empty);
                    exec.SetServiceDataSource("itk_text_04", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_text_04", "itk_text_04", string.Empty);
                    exec.SetServiceDataSource("itk_text_05", FlowAttribute.Publish, "empinauthmaemptrcd", "itk_text_05", "itk_text_05", string.Empty);
                    exec.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.Publish, false);
                    // plf_state_segment publishes the control-state value, the same hidden field
                    // whose value is handed to ProcessState after the call.
                    exec.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.Publish, "empinauthmaemptrcd", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
				    // sMTD is read even when the call fails, but control state is processed only
				    // on success. ProcessState receives the screen-init task name and the value
				    // currently held in hdnhdnrt_stcontrol.
				    retVal = exec.ExecuteService();
                    sMTD = exec.GetLastOutMTD();
                    if(retVal) {
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmaemptrcd", sMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return retVal;
                }
                else {
                    throw new Exception("Invalid Service");
                }
            }
            catch (Exception excbase) {
                FillMessageObject("empinauthmaemptrcd : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", excbase.Message);
                throw new Exception(excbase.Message, excbase);
            }
        }
        /// <summary>
        /// Posts the error number, message and method signature to the session message object with
        /// a fixed "5" argument. Any exception here, including a missing session, is swallowed so
        /// that reporting never replaces the exception the caller is about to rethrow.
        /// </summary>
        private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage) {
            try {
                ISessionManager sesManager = ((ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]));
                IMessage messageMgr = sesManager.GetMessageObject();
                messageMgr.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception) {
                // Do Nothing
            }
        }
    }
}
