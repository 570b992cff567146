/*
 * Holds the state of one authorization screen as a serializable partial class. Its fields are a
 * large set of runtime Edit, Combo and Check controls, plus helper objects for dynamic links,
 * control extensions, control state, reports, custom URLs and data-driven tasks. The field
 * initializers create the controls first. The constructor then loads link data and
 * control-extension data, writes six descriptive context entries, reads the context object from
 * the session manager in the current HTTP session, and calls AddViewInfo followed by
 * InitializeControls. Clear releases the control state and dynamic link objects and sets both
 * fields to null.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Plf.Ui.Ramco.Utility;


namespace empinauempin
{
    [Serializable()]
    partial class empinauthmoautprim : IILBO, IContext
    {
        //Variable Declarations 
        private EzReport oReportCtrl;
        /// <summary>
        /// Created in the constructor body, cleared and set to null by Clear, so it is null after
        /// Clear or if the constructor throws before reaching it.
        /// </summary>
        private ControlState ctrlState;
        /// <summary>
        /// Created inside the constructor's try block just before IsCustomised is called on it with
        /// the session context and the component, activity and screen codes.
        /// </summary>
        private CustomURL oCustomURL;
        /// <summary>
        /// Created before the try block. Its table is loaded with the same component, activity and
        /// screen codes as the dynamic link, plus an empty fourth argument.
        /// </summary>
        private ControlExtensions oCE;
        /// <summary>
        /// Stores the value returned by InitializeCETable at construction.
        /// </summary>
        bool bCE;
        /// <summary>
        /// Created first in the constructor and released by Clear, which calls its own Clear and
        /// then sets the field to null.
        /// </summary>
        private DynamicLink oDlink;
        /// <summary>
        /// Stores the value returned by InitializeLinkData at construction.
        /// </summary>
        bool bLink;
        /// <summary>
        /// Each control field below is built by its field initializer. C# runs those initializers
        /// before the constructor body, so every control object already exists when
        /// SetContextValue, AddViewInfo and InitializeControls run.
        /// </summary>
        private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_contxtreportid = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_contxtreportparamvalue = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_contxtreportpath = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilboassgnno = new Ramco.VW.RT.Web.Controls.Edit();
        /// <summary>
        /// Combo controls are mixed in among the Edit fields. The declaration order follows the
        /// field names rather than the control type, so a field's type has to be read from its
        /// declaration.
        /// </summary>
        private Ramco.VW.RT.Web.Controls.Combo m_concilboassignmenttype = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilboauthstatus = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilboautpystmappvalid = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_concilbobusinessunit = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Combo m_concilbocombograde = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Combo m_concilbocombogradeset = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Combo m_concilbocombounit = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbocomments = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbocostcentercode = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbocostcenterdesc = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbodateformat = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbodateofjoining = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbodepartmentcode = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbodepartmentdesc = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbodescription = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbodivision = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_concilboeeoclass = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilboeffectivefromdate = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilboeffectivefromtime = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilboeffectivetodate = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilboeffectivetotime = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilboempcode = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilboemployeestatus = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_concilboemploymentunit = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilboempname = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_concilboflsa = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbofte = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_concilbofullparttime = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbogdpystmapgt = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_concilbogroup = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbohierarchychain = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbohierarchychaindesc = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_concilbohierarchyshortdesc = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbohistorygt = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbohrs = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_concilbojobclassification = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbojobcode = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbojobdesc = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbojobdescription = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbojobfamilydesc = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbojobleveldesc = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbolabelflsa = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbolabelsiccode = new Ramco.VW.RT.Web.Controls.Edit();
        /// <summary>
        /// Check controls appear in this group alongside Edit and Combo controls. Only the declared
        /// type shows which kind of control a field holds.
        /// </summary>
        private Ramco.VW.RT.Web.Controls.Check m_concilbomarkfordeletion = new Ramco.VW.RT.Web.Controls.Check();
        private Ramco.VW.RT.Web.Controls.Check m_concilbomedchkrequired = new Ramco.VW.RT.Web.Controls.Check();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbomedicalcheckrequirements = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Check m_concilbomobility = new Ramco.VW.RT.Web.Controls.Check();
        private Ramco.VW.RT.Web.Controls.Combo m_concilbomodificationoption = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbonewefffrmdate = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbonewefffromtime = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbopaysetgt = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbopositioncode2 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbopositiondesc = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_concilboreasonchangeinassgn = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilborecruitedfor = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_concilboregulatoryregion = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilborejreason = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_concilbosalariedhourly = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbosiccode = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbosuprassgnno = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbosuprcode = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbosuprfunction = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbosuprjob = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbosuprname = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbosuprposition = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbotimeformat = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilbotimeofjoining = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Check m_concilbotipped = new Ramco.VW.RT.Web.Controls.Check();
        private Ramco.VW.RT.Web.Controls.Combo m_concilbounionaffl = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_concilboworkerscompcode = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_concilboworkexp = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_concilboworkexpunits = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Combo m_concilboworkingcondition = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Combo m_concilboworkplace = new Ramco.VW.RT.Web.Controls.Combo();
        /// <summary>
        /// The fields from here through the one before the txtcsou field share one name prefix.
        /// They are all Edit controls, built the same way as the fields above.
        /// </summary>
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnbenefitrelatedinfo = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnclusheadorgnattrib = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnclusterheadhierarchypoint = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnclusterheadjobattributes = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnguid = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnrt_stcontrol = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnwfdockey = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnwforgunit = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnhierchycode = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnhierchyshortdesc = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrouid = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnorgunitid = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnposncode = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnposnctrlid = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnreportingto = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdntextcontrol1 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdntextcontrol2 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdntimestamp = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conhdnuntou = new Ramco.VW.RT.Web.Controls.Edit();
        /// <summary>
        /// The itk fields are Edit controls, apart from one Combo (itk_select_link). Their names
        /// carry only a data kind and a number.
        /// </summary>
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_date_01 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_date_02 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_datetime_01 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_datetime_02 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_longtext_01 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_01 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_02 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_03 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_numeric_04 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Combo m_conitk_select_link = new Ramco.VW.RT.Web.Controls.Combo();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_01 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_02 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_03 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_04 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_conitk_text_05 = new Ramco.VW.RT.Web.Controls.Edit();
        private Ramco.VW.RT.Web.Controls.Edit m_contxtcsou = new Ramco.VW.RT.Web.Controls.Edit();
        /// <summary>
        /// A non-generic Hashtable stores keys and values as object, so reads need a cast, and
        /// setting an existing key replaces its value. It is created empty for each instance.
        /// </summary>
        private Hashtable htContextItems = new Hashtable();
        /// <summary>
        /// Declared without the m_con prefix the other controls use, but it is still an Edit
        /// control created at field initialization.
        /// </summary>
        private Ramco.VW.RT.Web.Controls.Edit plfrt_glv_ctrlpublish = new Ramco.VW.RT.Web.Controls.Edit();
        /// <summary>
        /// Created at field initialization. Nothing else in the constructor touches it.
        /// </summary>
        private DataDrivenTask oDDTask = new DataDrivenTask();

        /// <summary>
        /// Builds the screen in a fixed order. Link and extension data are loaded outside the try
        /// block, so their exceptions reach the caller unwrapped. Context values, session lookup,
        /// custom URL check, view info and control initialization follow inside the try block.
        /// </summary>
        public empinauthmoautprim()
        {
            oDlink = new DynamicLink();
            // The three codes passed here (component, activity, screen) are the same strings that
            // are later stored under ICT_COMPONENTNAME, ICT_ACTIVITYNAME and ICT_ILBOCODE.
            bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empinauempin", "empinauthmoautprim");
            oCE = new ControlExtensions();
            // Unlike the link call, this takes a fourth argument, passed as string.Empty.
            bCE = oCE.InitializeCETable("HRMSEMPIN", "empinauempin", "empinauthmoautprim", string.Empty);
            try
            {
                // ctrlState and oReportCtrl are created before any context value is written. If a
                // later step throws, they remain assigned on the partly built object.
                ctrlState = new ControlState();
                oReportCtrl = new EzReport();
                // Six context entries are written: a name and a description for each of the
                // component, the activity and the screen.
                SetContextValue("ICT_COMPONENTNAME", "HRMSEMPIN");
                SetContextValue("ICT_COMPONENTDESCRIPTION", "Employment Information");
                SetContextValue("ICT_ACTIVITYNAME", "empinauempin");
                SetContextValue("ICT_ACTIVITYDESCRIPTION", "Authorize Employment Information");
                SetContextValue("ICT_ILBOCODE", "empinauthmoautprim");
                SetContextValue("ICT_ILBODESCRIPTION", "Authorize Primary Assignment");
                // HttpContext.Current is null outside a request, and Session may be null when
                // session state is off. A missing "SessionManager" entry casts to null, and
                // GetContextObject then throws NullReferenceException. In each of these cases the
                // exception is wrapped by the catch block below.
                ISessionManager sessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IContext context = sessionManager.GetContextObject();
                oCustomURL = new CustomURL();
                // The context is passed by ref, so IsCustomised may replace the local reference.
                // The local context is not stored in any field after this call.
                oCustomURL.IsCustomised(ref context, "HRMSEMPIN", "empinauempin", "empinauthmoautprim");
                // AddViewInfo runs before InitializeControls, and both run after the context
                // values and the custom URL check. Any dependence they have on that context
                // requires this order.
                AddViewInfo();
                InitializeControls();
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception with the same message and the original as
                // InnerException. Callers that catch a specific exception type therefore will not
                // match; the original type and stack trace are reachable only through
                // InnerException.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Releases the two helper objects that hold per-screen data. Each field is checked and
        /// then set to null, so a second call finds both null and does nothing.
        /// </summary>
        public void Clear()
        {
            // Casting to object forces a reference comparison with null, bypassing any != operator
            // the ControlState type might overload.
            if ((object)ctrlState != null)
            {
                ctrlState.Clear();
                // Setting the field to null after Clear is what lets a repeated call skip this
                // block. Other code that reads ctrlState after Clear will find null.
                ctrlState = null;
            }
            // Same reference comparison as above, applied to the dynamic link object.
            if ((object)oDlink != null)
            {
                oDlink.Clear();
                // After this, oDlink is null and bLink keeps the value it got at construction. The
                // two fields no longer describe the same object.
                oDlink = null;
            }
        }
    }
}
