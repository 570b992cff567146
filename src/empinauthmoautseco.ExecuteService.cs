/*
 * Runs one named back-end service for the assignment authorization screen and applies what it
 * returns. ExecuteService lowercases the requested name and walks an if/else chain of literal
 * service names. The matching branch sets the execution context on the session's service executor,
 * opens segments with SetSegmentContext, and binds screen controls to service items with
 * SetServiceDataSource; each binding joins the segment opened most recently. It then runs the
 * executor and reads the output with GetLastOutMTD. Only on success does it pass that output, an
 * instance name and the current hdnhdnrt_stcontrol value to ctrlState.ProcessState. A false result
 * is returned as is, while every exception, including an unmatched name, is logged under ILBO0019
 * and rethrown wrapped, and the controls read here are the same ones AddViewInfo registers and
 * SetDataItem fills from linked screens.
 */
using System;
using Ramco.VW.RT.Web.Core;
namespace empinauempin
{
    /// <summary>
    /// Screen logic for the assignment authorization screen. Each action is sent to a named service
    /// through the session's executor, and the returned state is applied through ctrlState. The
    /// class is marked Serializable, so any field added to it must itself be serializable or be
    /// excluded, otherwise serializing an instance fails.
    /// </summary>
    internal partial class empinauthmoautseco : IILBO, IContext
    {
        /// <summary>
        /// Runs one back-end service for this screen, chosen by sServiceName. Each branch binds its
        /// own segments and fields to the one executor, executes, and on success hands the output
        /// to ctrlState.ProcessState. A service that reports failure makes this return false
        /// without throwing. An unknown name, a missing session manager, or any exception from the
        /// executor is logged and rethrown wrapped.
        /// </summary>
        private bool ExecuteService(string sServiceName)
        {
            // Holds the executor's last output from GetLastOutMTD. Every branch fills it after
            // executing but uses it only on success.
            string sOutString = null;
            // Starts as true, but every branch overwrites it with the executor's result before
            // returning, and the unmatched-name path throws instead of returning. This initial
            // value therefore never reaches a caller.
            bool bReturnValue = true;
            // Each branch assigns its own instance name here. The fews and inws branches assign
            // one too, but pass tskstdscreeninit to ProcessState instead.
            string sEmpinInstance = null;
            // Everything below sits inside this one try, including the session lookup and the name
            // match. Any failure in preparing, binding or running a service therefore leaves
            // through the single catch at the end and is logged with code ILBO0019.
            try
            {
                // Fetched from session state on each call rather than kept in a field, so every
                // call works against whatever session manager the session holds at that moment.
                ISessionManager sessionManager;
                // Local to this call. The bindings a branch makes live on the executor obtained
                // below; none of them is stored on this object, so nothing carries over from one
                // ExecuteService call to the next.
                IServiceExecutor serviceExecutor;

                // The session manager must already be stored in session state under
                // "SessionManager". Without an HTTP context or a session this line throws. If the
                // key is absent, the cast yields null and the next line throws
                // NullReferenceException. All three cases reach the catch block and are logged and
                // rethrown.
                sessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                // One executor handles the whole call. The execution context, segment and
                // data-source calls in each branch configure it in sequence, and all of them must
                // run before ExecuteService.
                serviceExecutor = sessionManager.GetServiceExecutor();
                // Matching relies on ToLower with the current culture, so every literal compared
                // here is written in lower case. A caller's mixed-case name matches only if
                // lower-casing it in the current culture yields exactly these letters.
                // SetExecutionContext always receives the lower-case literal, while ProcessState
                // receives sServiceName spelled as the caller passed it. A null name throws here
                // and surfaces through the catch block.
                if (sServiceName.ToLower() == "ei_asa_srv_autws")
                {
                    // Instance name under which the state returned by ei_asa_srv_autws is applied.
                    sEmpinInstance = "empinzaeintasc1";
                    // The arguments are the component, the service literal, this class's namespace
                    // and this class's name. The same four-part shape is used in every branch.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_asa_srv_autws", "empinauempin", "empinauthmoautseco"); 
                    // SetServiceDataSource takes no segment argument, so each binding belongs to
                    // whichever SetSegmentContext call ran last. In this branch hsg takes every
                    // field down to le__hdrseg. Moving a binding line across a SetSegmentContext
                    // call moves it into a different segment.
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    // Every binding has the shape: service data item, flow, screen, control,
                    // target, format. Plain fields repeat the control name as the target. Combo
                    // controls take the code through a target prefixed with h, as in
                    // hcilbobusinessunit, and that same h-prefixed target is used wherever this
                    // combo is bound in the other branches.
                    serviceExecutor.SetServiceDataSource("buid", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbobusinessunit", "hcilbobusinessunit", string.Empty); 
                    // Service item names are not tied to control names and differ between
                    // services. cilboworkingcondition is hraction2cd here but hrworkingconditioncd
                    // in the fews, inws, tgpws, tjdws, tpdws and ejbws branches. Renaming a
                    // control therefore means editing every branch that binds it, each under its
                    // own item name.
                    serviceExecutor.SetServiceDataSource("hraction2cd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkingcondition", "hcilboworkingcondition", string.Empty); 
                    // hractioncd carries the cilboeeoclass code into its hidden hcilboeeoclass
                    // view. It is a different item from hraction2cd just above, which feeds the
                    // working condition combo. The inws branch returns hractioncd as the code half
                    // of its cbec_cbsg list.
                    serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeeoclass", "hcilboeeoclass", string.Empty); 
                    // The effective-from date is a date view and travels as hrassgnefffrom.
                    // Together with hrefffromtime it is one of the few items that also appear in
                    // the short rejws, espws, tsuws and ugrws lists. ejbws sends the same control
                    // under another name.
                    serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    // Only autws and fews bind the effective-to date. No other service in this
                    // method reads or returns cilboasseftodate.
                    serviceExecutor.SetServiceDataSource("hrassgneffto", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasseftodate", "cilboasseftodate", string.Empty); 
                    // The assignment number is in-out here, and link 1809 can also fill it through
                    // SetDataItem under the name hrassgnno. The espws and tsuws branches send it
                    // input-only, so those two services cannot change it on the screen.
                    serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboassignmentno", "cilboassignmentno", string.Empty); 
                    // hrassgnno2 fills cilbosuprassgnno, a separate integer view from
                    // cilboassignmentno. Besides autws and fews, only espws, tgpws and tsuws bind
                    // it, and all of them bind it in-out.
                    serviceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty); 
                    // The cilboasstyp code travels through the hidden hcilboasstyp view. Only
                    // autws and fews send it. The inws branch refreshes the matching list in
                    // cbat_cbsg, where hrassgntype supplies the text and hrassgntypecd the code.
                    serviceExecutor.SetServiceDataSource("hrassgntypecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasstyp", "hcilboasstyp", string.Empty); 
                    // hrbenefitinfo fills one of five hdnclusterheading controls. The other four
                    // are filled by hrclsreportto, hrhierarchypoint1, hrjobattributes and
                    // hrorgattributes. All five items are bound only in autws and fews, so only
                    // these two services can set those controls.
                    serviceExecutor.SetServiceDataSource("hrbenefitinfo", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnclusterheadingbenrelinfo", "hdnclusterheadingbenrelinfo", string.Empty); 
                    // Like its four hdnclusterheading neighbours, this control carries a single
                    // view, so the binding repeats the control name as its target instead of using
                    // an h-prefixed one.
                    serviceExecutor.SetServiceDataSource("hrclsreportto", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnclusterheadingreportingto", "hdnclusterheadingreportingto", string.Empty); 
                    // The item name hrcomname bears no resemblance to the control
                    // cilborecruitedfor. It appears only here and in the fews branch.
                    serviceExecutor.SetServiceDataSource("hrcomname", FlowAttribute.flowInOut, "empinauthmoautseco", "cilborecruitedfor", "cilborecruitedfor", string.Empty); 
                    // hrcostcentercd3 fills cilbocostcentercode. It is a different item from
                    // hrcostcentercd1, which inws uses for the text of the cilbocombounit list.
                    // Keep the numeric suffix in mind when matching item names to controls.
                    serviceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocostcentercode", "cilbocostcentercode", string.Empty); 
                    // The code and its description travel as two plain items. Unlike the combos,
                    // neither uses an h-prefixed target. autws, fews, tgpws and tpdws bind this
                    // pair.
                    serviceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocostcenterdesc", "cilbocostcenterdesc", string.Empty); 
                    // hrdateformat is bound by every ei_, cpra and epra branch except uuaws. It is
                    // in-out in most of them and input-only in ejbws and in the cbhsg copies of
                    // ueuws and ugrws. Link 1809 can also set cilbodateformat through SetDataItem.
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    // hrdeptcode3 fills the department code control. Its description arrives
                    // separately as hrdeptshdesc2 on the next line, and the cilbosuprdepartment
                    // control uses yet another suffix.
                    serviceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodepartmentcode", "cilbodepartmentcode", string.Empty); 
                    // hrdeptshdesc2 writes cilbodepartmentdesc. Link 1809's department item
                    // targets this same description control, not cilbodepartmentcode, so both
                    // paths write into one control.
                    serviceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty); 
                    // In this service hrdeptshdesc3 fills the supervisor department field. The
                    // fews branch binds the same control as hrdeptshdesc6, and espws, tgpws and
                    // tsuws use hrdeptshdesc3 again.
                    serviceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprdepartment", "cilbosuprdepartment", string.Empty); 
                    // hrdesc fills cilbodescription and is bound only by autws and fews.
                    serviceExecutor.SetServiceDataSource("hrdesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodescription", "cilbodescription", string.Empty); 
                    // The date of joining is in-out here. ueuws sends it twice, input-only in
                    // cbhsg and in-out in hsg. Link 1809's dateofjoining item also fills this
                    // control.
                    serviceExecutor.SetServiceDataSource("hrdoj", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateofjoining", "cilbodateofjoining", string.Empty); 
                    // hrefffromtime is the time view paired with hrassgnefffrom. It is bound
                    // wherever that date is bound. In ejbws the date goes out as hreffectivefrom,
                    // but the time keeps this name.
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    // The effective-to time, like the effective-to date, is bound only by autws
                    // and fews.
                    serviceExecutor.SetServiceDataSource("hrefftotime", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeftotime", "cilboeftotime", string.Empty); 
                    // The employee code goes out as hremployeecode in autws, fews, rejws and inws.
                    // Link 1809's employeecode item also fills it, so a value pushed in from that
                    // link is what these services receive.
                    serviceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboempcode", "cilboempcode", string.Empty); 
                    // hremployeename is bound only here and in fews. Link 1809's employeename item
                    // is the other path that gives cilboempname a value.
                    serviceExecutor.SetServiceDataSource("hremployeename", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboempname", "cilboempname", string.Empty); 
                    // The cilboflsa combo's code goes through its hidden hcilboflsa view. inws
                    // refreshes this combo's list in a segment named cfls_cbsg.
                    serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboflsa", "hcilboflsa", string.Empty); 
                    // hrflsaexempt fills cilbolabelflsa, a separate single-view control, not a
                    // view of the cilboflsa combo. Only autws and fews bind it.
                    serviceExecutor.SetServiceDataSource("hrflsaexempt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbolabelflsa", "cilbolabelflsa", string.Empty); 
                    // The last argument names the format for this numeric field. TWODOTTWO appears
                    // unchanged in every branch that binds cilbofte, so the field is bound with
                    // one format whichever service returns it.
                    serviceExecutor.SetServiceDataSource("hrfte", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbofte", "cilbofte", "TWODOTTWO"); 
                    // The cilbofullparttime code goes into its hidden view. inws refreshes this
                    // combo's list in cbfp_cbsg.
                    serviceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbofullparttime", "hcilbofullparttime", string.Empty); 
                    // hrgradecode1 is the cilbocombograde code. tgpws, tjdws, tpdws and ejbws bind
                    // it twice in one call: output-only in the cbgd_cbsg list and in-out in hsg.
                    // ueuws and ugrws pair the list with an in-out copy in cbhsg instead.
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    // The grade set code; wherever its list is refreshed, that happens in
                    // cbgs_cbsg with hrgradesetshdesc2 as the text.
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    // The group code goes to hcilbogroup. uuaws refreshes this combo's list in
                    // cbgu_cbsg and also sends this code in-out through cbhsg.
                    serviceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbogroup", "hcilbogroup", string.Empty); 
                    // hrhdnouid carries hdnouid, registered as an integer view, and appears in
                    // nearly every branch. The hasc services send it input-only as their only
                    // named input, while ljove sends the same control under the name hrouinstance.
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    // hrhierarchycd is the hierarchy combo's code and lands on
                    // cilbohierarchyshortdesc through its h-prefixed view. It is unrelated to
                    // hrhierarchyshdesc1 two lines down, which writes the separate hdnhiershtdesc
                    // control.
                    serviceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty); 
                    // Fills another of the five hdnclusterheading controls, which only autws and
                    // fews can set.
                    serviceExecutor.SetServiceDataSource("hrhierarchypoint1", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnclusterheadinghierarchypoint", "hdnclusterheadinghierarchypoint", string.Empty); 
                    // hrhierarchyshdesc1 differs by its trailing 1 from hrhierarchyshdesc, the
                    // item that carries the combo text in cbhs_cbsg. This one writes the
                    // single-view hidden control hdnhiershtdesc, not the combo.
                    serviceExecutor.SetServiceDataSource("hrhierarchyshdesc1", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhiershtdesc", "hdnhiershtdesc", string.Empty); 
                    // The hierarchy chain code and its description on the next line are plain
                    // fields bound only by autws and fews.
                    serviceExecutor.SetServiceDataSource("hrhierchain1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohierarchychaincode", "cilbohierarchychaincode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhierchaindesc2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohierarchychaindesc", "cilbohierarchychaindesc", string.Empty); 
                    // hrjobattributes fills hdnclusterheadingjobattributes, one of the five
                    // cluster-heading controls limited to autws and fews.
                    serviceExecutor.SetServiceDataSource("hrjobattributes", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnclusterheadingjobattributes", "hdnclusterheadingjobattributes", string.Empty); 
                    // hrjobcd3 fills cilbojobcode. The same item name also sends this control in
                    // ugrws and ljove. ejbws adds an in-out hrjobcd2 for the same control and
                    // sends hrjobcd3 input-only.
                    serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobcode", "cilbojobcode", string.Empty); 
                    // The cilbojobclassification code goes into its hidden view. inws refreshes
                    // its list in cbjc_cbsg.
                    serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobclassification", "hcilbojobclassification", string.Empty); 
                    // Names cross over here: hrjobdesc fills cilbojobdescription, while
                    // hrjobtitle, a few lines down, fills cilbojobdesc. Match on the control
                    // argument, not on the similarity of the names.
                    serviceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobdescription", "cilbojobdescription", string.Empty); 
                    // The job family and job level descriptions on this and the next line are
                    // bound together in autws, fews, tgpws, tjdws, tpdws and ejbws.
                    serviceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty); 
                    // hrjobtitle writes cilbojobdesc, the same control that link 1809 fills from
                    // its job item. A value pushed in by that link is therefore what goes out
                    // here.
                    serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobdesc", "cilbojobdesc", string.Empty); 
                    // hrjobtitle2 fills cilbosuprjob. The same item and control appear in fews,
                    // espws, tgpws and tsuws, all in-out.
                    serviceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprjob", "cilbosuprjob", string.Empty); 
                    // hrmedcheckreqm fills the char view cilbomedicalcheckrequirements, while
                    // hrmedcheckrequired on the next line fills the integer view
                    // cilbomedchkrequired. The two item names differ only at the end, so keep each
                    // paired with its own control.
                    serviceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty); 
                    // cilbomobility is registered as an integer view in AddViewInfo. hrmobilechk
                    // is the only item name any branch uses for it.
                    serviceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomobility", "cilbomobility", string.Empty); 
                    // hrnotes fills cilbocomments and appears only here and in fews.
                    serviceExecutor.SetServiceDataSource("hrnotes", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocomments", "cilbocomments", string.Empty); 
                    // hrorgattributes is the last of the five cluster-heading items, again limited
                    // to autws and fews.
                    serviceExecutor.SetServiceDataSource("hrorgattributes", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnclusterheadingorgnattributes", "hdnclusterheadingorgnattributes", string.Empty); 
                    // hrouinstance1 writes the employment unit code into hcilboemploymentunit.
                    // AddViewInfo registers that hidden view as integer, while the visible
                    // cilboemploymentunit view is char.
                    serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboemploymentunit", "hcilboemploymentunit", string.Empty); 
                    // In-out here. fews binds the same item output-only, so only autws receives
                    // the screen's current cilbogdpystmapgt value.
                    serviceExecutor.SetServiceDataSource("hrpayrollerror1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbogdpystmapgt", "cilbogdpystmapgt", string.Empty); 
                    // In this branch hrpositiontitle writes cilbopositiondesc. Link 1809's
                    // position item writes the same control.
                    serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbopositiondesc", "cilbopositiondesc", string.Empty); 
                    // hrpositiontitle2 fills cilbosuprposition here and in fews. In tgpws and
                    // tpdws the same item name fills cilbopositiondesc instead.
                    serviceExecutor.SetServiceDataSource("hrpositiontitle2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprposition", "cilbosuprposition", string.Empty); 
                    // hrposncd and hrposncode on the next line differ by two letters and feed
                    // different controls. The first writes the visible cilbopositioncode, the
                    // second the hidden hdnposncode.
                    serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbopositioncode", "cilbopositioncode", string.Empty); 
                    // hdnposncode can also be set by link 1809, whose item for it is named
                    // hdnpositioncode. This control is therefore reached under three different
                    // spellings.
                    serviceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnposncode", "hdnposncode", string.Empty); 
                    // hrposnid writes hdnposnctrlid, which link 1809 fills from an item named
                    // hdnposncontrolid. The service item, the link item and the control all have
                    // different names.
                    serviceExecutor.SetServiceDataSource("hrposnid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnposnctrlid", "hdnposnctrlid", string.Empty); 
                    // hrratedfreqcd carries the work-experience unit combo code in this service.
                    // The fews, tgpws and tjdws branches bind the same control as hryearcd, and
                    // ejbws binds it under both names.
                    serviceExecutor.SetServiceDataSource("hrratedfreqcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty); 
                    // hrreasonassgnchangecd writes hcilboreasonchangeinassgn. inws returns this
                    // combo's list in cbra_cbsg and adds hrreasonassgnchange as the text.
                    serviceExecutor.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboreasonchangeinassgn", "hcilboreasonchangeinassgn", string.Empty); 
                    // The cilboregulatoryregion code goes through its h-prefixed view. inws is the
                    // only branch that refreshes its list, in cbrr_cbsg.
                    serviceExecutor.SetServiceDataSource("hrregregioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboregulatoryregion", "hcilboregulatoryregion", string.Empty); 
                    // The reject reason, the deletion flag below and hrtrgauthstatus are bound
                    // only in autws, fews and rejws. None of the cpra, epra or _ser services
                    // touches them.
                    serviceExecutor.SetServiceDataSource("hrrejectreason", FlowAttribute.flowInOut, "empinauthmoautseco", "cilborejreason", "cilborejreason", string.Empty); 
                    // cilbomarkfordeletion is registered as an integer view, and the item that
                    // carries it is named hrreqfordeln.
                    serviceExecutor.SetServiceDataSource("hrreqfordeln", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomarkfordeletion", "cilbomarkfordeletion", string.Empty); 
                    // The cilbosalariedhourly code goes into its hidden view. inws refreshes the
                    // list in cbsh_cbsg.
                    serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty); 
                    // THREEDOTTW is the format name bound to cilbohrs through hrshours. Every
                    // branch that binds hrshours uses the same name.
                    serviceExecutor.SetServiceDataSource("hrshours", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohrs", "cilbohrs", "THREEDOTTW"); 
                    // hrsiccode fills the visible cilbosiccode, while hrsiccodecontrol on the next
                    // line fills a separate control, cilbolabelsiccode. Only autws and fews bind
                    // the second one.
                    serviceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosiccode", "cilbosiccode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsiccodecontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbolabelsiccode", "cilbolabelsiccode", string.Empty); 
                    // hrstdhourscode is the cilbocombounit code. fews, tjdws and tpdws also bind
                    // it in-out, and inws returns it output-only in cbun_cbsg.
                    serviceExecutor.SetServiceDataSource("hrstdhourscode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombounit", "hcilbocombounit", string.Empty); 
                    // hrsupervisor2 fills cilbosuprcode, and hrsupervisorname on the next line
                    // fills cilbosuprname. espws, tgpws and tsuws bind the same pair in-out.
                    serviceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprcode", "cilbosuprcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprname", "cilbosuprname", string.Empty); 
                    // hrtimefmt follows the same pattern as hrdateformat: every ei_, cpra and epra
                    // branch except uuaws binds it. Link 1809's timeformat item also fills
                    // cilbotimeformat.
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    // cilbotimeofjoining is a time view. Besides autws and fews, only ueuws binds
                    // it, and link 1809's timeofjoining item also fills it.
                    serviceExecutor.SetServiceDataSource("hrtimeofjoin", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeofjoining", "cilbotimeofjoining", string.Empty); 
                    // Bound in both directions, so the value the service returns for hrtimestamp
                    // is the one mapped back to hdntimestamp. The autws, fews and rejws branches
                    // all bind it this way.
                    serviceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.flowInOut, "empinauthmoautseco", "hdntimestamp", "hdntimestamp", string.Empty); 
                    // hrtipped, hrworkerscompcd and hrworkexperience travel together. All three
                    // are bound in autws, fews, tgpws, tjdws, tpdws and ejbws.
                    serviceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotipped", "cilbotipped", string.Empty); 
                    // hrtrgauthstatus fills cilboauthstatus, a plain char view. autws, fews and
                    // rejws are the only services that read or write it.
                    serviceExecutor.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboauthstatus", "cilboauthstatus", string.Empty); 
                    // hrunionaffiliationcd writes hcilbounionaffl. uuaws sends it input-only in
                    // cbhsg and in-out in hsg, and inws refreshes its list in cbua_cbsg.
                    serviceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbounionaffl", "hcilbounionaffl", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty); 
                    // cilboworkexp is an integer view. Its unit combo, cilboworkexpunitcombo, is
                    // bound separately, here as hrratedfreqcd.
                    serviceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexp", "cilboworkexp", string.Empty); 
                    // The workplace code is in-out here. ueuws binds it in-out in cbhsg and again
                    // output-only in cbwp_cbsg, tpdws receives it output-only in hsg, and tgpws
                    // binds it in-out.
                    serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkplace", "hcilboworkplace", string.Empty); 
                    // le__hdrseg carries the fourteen itk_ extension fields: two dates, two
                    // datetimes, one long text, four numerics and five texts. Every branch binds
                    // this same set with the same flows and formats, so adding or removing one
                    // means changing all branches.
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    // AddViewInfo registers the two itk dates as date views and the two datetimes
                    // as date-time views. None of the non-numeric itk bindings passes a format.
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    // itk_longtext_01 is a plain char view, registered like the five itk_text
                    // fields. Only the numerics in this segment carry a format.
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    // Each itk_numeric field names its own format, ITKPR_1 to ITKPR_4, matching
                    // its numeric suffix. The same pairing repeats in every branch.
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    // The five itk_text fields close the segment. All of them are char views with
                    // no format argument.
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    // plf_state_segment carries only the state control. That control's current
                    // value is also passed directly to ProcessState after a successful run.
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    // The service item is hdnrt_stcontrol, while the control and target are
                    // hdnhdnrt_stcontrol, with an extra hdn prefix. The same binding closes every
                    // branch except inws.
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // The executor reports failure by returning false rather than throwing. In
                    // that case ProcessState is skipped and false is returned to the caller
                    // unchanged.
                    bReturnValue = serviceExecutor.ExecuteService();
                    // Read before the result is checked, so sOutString always holds this call's
                    // output. It is passed on only when the call succeeded.
                    sOutString = serviceExecutor.GetLastOutMTD();
                    // The explicit == true comparison behaves the same as testing bReturnValue
                    // directly. Every branch repeats this test and the ProcessState call that
                    // follows.
                    if (bReturnValue == true)
                    {
                        // Applies the service output to the screen under this branch's instance
                        // name. The state-control value is read at this point, after
                        // ExecuteService has run.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    // Returns the executor's own result. The catch block below is reached only by
                    // exceptions, never by a false result.
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "ei_asa_srv_fews")
                {
                    // Assigned as in the other branches, but this branch hands ProcessState
                    // tskstdscreeninit instead.
                    sEmpinInstance = "empinzaeinfasc1";
                    // fews is the longest branch. It binds the workflow keys, nearly the whole hsg
                    // header (including several hidden controls no other service touches), the itk
                    // fields and the state control.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_asa_srv_fews", "empinauempin", "empinauthmoautseco"); 
                    // The workflow keys are bound in-out here and then again, input-only, inside
                    // hsg further down. Only this in-out copy can bring a returned value back to
                    // the two hidden controls.
                    serviceExecutor.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.flowInOut, false); 
                    // wfdockey and wforgunit read hdnhdnwfdockey and hdnhdnwforgunit. SetDataItem
                    // fills these two controls from link 336156, so values pushed in by that link
                    // reach the service here.
                    serviceExecutor.SetServiceDataSource("wfdockey", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty); 
                    // hdnhdnwforgunit is registered as an integer view, while hdnhdnwfdockey is
                    // char.
                    serviceExecutor.SetServiceDataSource("wforgunit", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty); 
                    // hsg opens after the workflow segment, so every binding from here down to the
                    // le__hdrseg call belongs to hsg, including the second pair of workflow
                    // bindings near its end.
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    // The combo codes in this list use their h-prefixed targets in-out, the same
                    // as in autws.
                    serviceExecutor.SetServiceDataSource("buid", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbobusinessunit", "hcilbobusinessunit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeeoclass", "hcilboeeoclass", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrassgneffto", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasseftodate", "cilboasseftodate", string.Empty); 
                    // Unlike espws and tsuws, fews both sends and receives the assignment number.
                    serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboassignmentno", "cilboassignmentno", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrassgntypecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasstyp", "hcilboasstyp", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrbenefitinfo", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnclusterheadingbenrelinfo", "hdnclusterheadingbenrelinfo", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrclsreportto", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnclusterheadingreportingto", "hdnclusterheadingreportingto", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrcomname", FlowAttribute.flowInOut, "empinauthmoautseco", "cilborecruitedfor", "cilborecruitedfor", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocostcentercode", "cilbocostcentercode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocostcenterdesc", "cilbocostcenterdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodepartmentcode", "cilbodepartmentcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdeptshdesc6", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprdepartment", "cilbosuprdepartment", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodescription", "cilbodescription", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdoj", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateofjoining", "cilbodateofjoining", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefftotime", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeftotime", "cilboeftotime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboempcode", "cilboempcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hremployeename", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboempname", "cilboempname", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboflsa", "hcilboflsa", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrflsaexempt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbolabelflsa", "cilbolabelflsa", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrfte", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbofte", "cilbofte", "TWODOTTWO"); 
                    serviceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbofullparttime", "hcilbofullparttime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbogroup", "hcilbogroup", string.Empty); 
                    // hdnguid is bound only by this service, and hdntextcontrol2 through
                    // hrhdntext2 likewise appears only in this branch.
                    serviceExecutor.SetServiceDataSource("hrguid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnguid", "hdnguid", string.Empty); 
                    // hdnouid is in-out here. The hasc services, by contrast, send the same
                    // control input-only under the same item name.
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    // hdntextcontrol1 is bound twice in this branch: in-out as hrhdntext1 here and
                    // output-only as hrouid1 below. The ueuws branch also binds it as hrtext255.
                    serviceExecutor.SetServiceDataSource("hrhdntext1", FlowAttribute.flowInOut, "empinauthmoautseco", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhdntext2", FlowAttribute.flowInOut, "empinauthmoautseco", "hdntextcontrol2", "hdntextcontrol2", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhierarchypoint1", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnclusterheadinghierarchypoint", "hdnclusterheadinghierarchypoint", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhierarchyshdesc1", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhiershtdesc", "hdnhiershtdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhierchain1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohierarchychaincode", "cilbohierarchychaincode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhierchaindesc2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohierarchychaindesc", "cilbohierarchychaindesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobattributes", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnclusterheadingjobattributes", "hdnclusterheadingjobattributes", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobcode", "cilbojobcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobclassification", "hcilbojobclassification", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobdescription", "cilbojobdescription", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobdesc", "cilbojobdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprjob", "cilbosuprjob", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomobility", "cilbomobility", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrnotes", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocomments", "cilbocomments", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrorgattributes", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnclusterheadingorgnattributes", "hdnclusterheadingorgnattributes", string.Empty); 
                    // Output-only. The screen's values for these controls are not sent to the
                    // service; only what the service returns is mapped to them.
                    serviceExecutor.SetServiceDataSource("hrouid", FlowAttribute.flowOut, "empinauthmoautseco", "hdnuntou", "hdnuntou", string.Empty); 
                    // hrouid1 names the control hdntextcontrol1 but targets hdnfemporgunitid, the
                    // non-visible integer view that AddViewInfo registers first on that control.
                    // The returned value therefore lands in that view, not in the hdntextcontrol1
                    // view that hrhdntext1 fills.
                    serviceExecutor.SetServiceDataSource("hrouid1", FlowAttribute.flowOut, "empinauthmoautseco", "hdntextcontrol1", "hdnfemporgunitid", string.Empty); 
                    // The employment unit code is in-out, the same as in autws.
                    serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboemploymentunit", "hcilboemploymentunit", string.Empty); 
                    // Output-only in this branch, while autws binds hrpayrollerror1 in-out. The
                    // screen's value is therefore not sent to fews.
                    serviceExecutor.SetServiceDataSource("hrpayrollerror1", FlowAttribute.flowOut, "empinauthmoautseco", "cilbogdpystmapgt", "cilbogdpystmapgt", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbopositiondesc", "cilbopositiondesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrpositiontitle2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprposition", "cilbosuprposition", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbopositioncode", "cilbopositioncode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnposncode", "hdnposncode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrposnid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnposnctrlid", "hdnposnctrlid", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboreasonchangeinassgn", "hcilboreasonchangeinassgn", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrregregioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboregulatoryregion", "hcilboregulatoryregion", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrrejectreason", FlowAttribute.flowInOut, "empinauthmoautseco", "cilborejreason", "cilborejreason", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrreqfordeln", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomarkfordeletion", "cilbomarkfordeletion", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrshours", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohrs", "cilbohrs", "THREEDOTTW"); 
                    serviceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosiccode", "cilbosiccode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsiccodecontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbolabelsiccode", "cilbolabelsiccode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrstdhourscode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombounit", "hcilbocombounit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprcode", "cilbosuprcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprname", "cilbosuprname", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimeofjoin", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeofjoining", "cilbotimeofjoining", string.Empty); 
                    // hrtimestamp is in-out again, so what fews returns replaces hdntimestamp.
                    // Link 1809 can also set that control through SetDataItem.
                    serviceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.flowInOut, "empinauthmoautseco", "hdntimestamp", "hdntimestamp", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotipped", "cilbotipped", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboauthstatus", "cilboauthstatus", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbounionaffl", "hcilbounionaffl", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexp", "cilboworkexp", string.Empty); 
                    // fews names the working condition code hrworkingconditioncd. inws uses the
                    // same name for the code half of its cbwc_cbsg list.
                    serviceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkingcondition", "hcilboworkingcondition", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkplace", "hcilboworkplace", string.Empty); 
                    // hryearcd carries the cilboworkexpunitcombo code in this branch. inws uses
                    // the same name for the code half of cbwe_cbsg.
                    serviceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty); 
                    // The same workflow keys again, now input-only within hsg. Any value the
                    // service returns for them reaches the screen only through the in-out copy in
                    // empin_wfmypage_s_seg.
                    serviceExecutor.SetServiceDataSource("wfdockey", FlowAttribute.flowIn, "empinauthmoautseco", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty); 
                    // This is the last binding in hsg for fews. The next call opens le__hdrseg,
                    // which keeps both input-only workflow items inside hsg.
                    serviceExecutor.SetServiceDataSource("wforgunit", FlowAttribute.flowIn, "empinauthmoautseco", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty); 
                    // le__hdrseg is the only segment opened with "3" as its second argument. hsg,
                    // cbhsg, the workflow segment and the _sseg segments use "2", and the combo
                    // lists and plf_state_segment use "1".
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    // The state segment takes "1" like the combo lists, but with false for both
                    // flags and flowInOut, the same shape as hsg apart from the number.
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // By now the executor holds every fews binding: two workflow items, the hsg
                    // list with its repeated workflow pair, the itk fields and the state control.
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        // This branch passes the fixed instance name tskstdscreeninit to
                        // ProcessState instead of sEmpinInstance, as the inws branch does. These
                        // are also the only two branches that bind empin_wfmypage_s_seg.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    // fews returns the executor's result the same way autws does. The fixed
                    // instance name passed to ProcessState is the only difference in how its
                    // output is applied.
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "ei_asa_srv_rejws")
                {
                    // The reject service binds only a short subset of hsg. That subset is the
                    // assignment number and effective-from date and time, the employee code and
                    // employment unit, the date and time formats, the reject reason, the deletion
                    // flag, the timestamp and the authorization status.
                    sEmpinInstance = "empinzaeintasc2";
                    // rejws opens no combo segment and no workflow segment. Its call is made up of
                    // hsg, le__hdrseg and the state segment only.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_asa_srv_rejws", "empinauempin", "empinauthmoautseco"); 
                    // This hsg holds eleven items, all of them also present in the autws list.
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    // Every field in this hsg list is in-out, so whatever the reject service
                    // returns for these items is mapped back to the same controls.
                    serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    // The assignment number is in-out here, as in autws and fews.
                    serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboassignmentno", "cilboassignmentno", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboempcode", "cilboempcode", string.Empty); 
                    // hrouinstance1 uses the h-prefixed integer view here, the same target every
                    // other branch uses for this item.
                    serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboemploymentunit", "hcilboemploymentunit", string.Empty); 
                    // Like the deletion flag and the authorization status below, the reject reason
                    // is never bound by the cpra, epra or _ser services.
                    serviceExecutor.SetServiceDataSource("hrrejectreason", FlowAttribute.flowInOut, "empinauthmoautseco", "cilborejreason", "cilborejreason", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrreqfordeln", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomarkfordeletion", "cilbomarkfordeletion", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    // rejws sends and returns hrtimestamp like autws and fews. No other service
                    // binds hdntimestamp.
                    serviceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.flowInOut, "empinauthmoautseco", "hdntimestamp", "hdntimestamp", string.Empty); 
                    // cilboauthstatus is in-out, so the status the reject service sends back is
                    // mapped onto the screen.
                    serviceExecutor.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboauthstatus", "cilboauthstatus", string.Empty); 
                    // The same fourteen itk bindings follow as in every other branch.
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // rejws executes with only its eleven header items, the itk fields and the
                    // state control bound.
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        // Applied under empinzaeintasc2, the second of the two tasc instance
                        // names. The autws branch uses empinzaeintasc1.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "ei_asa_srv_ueuws")
                {
                    // This branch refreshes the business unit, grade, grade set, hierarchy and
                    // workplace combos. It sends header values twice: through cbhsg, mostly
                    // input-only, and through hsg in-out.
                    sEmpinInstance = "empinzaeinuisc1";
                    // ueuws opens four combo segments, then cbhsg, then a fifth combo, cbwp_cbsg,
                    // and only after that hsg, le__hdrseg and the state segment.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_asa_srv_ueuws", "empinauempin", "empinauthmoautseco"); 
                    // Combo list segments always use the shape (name, "1", true, flowOut, true)
                    // and carry no input. Each pairs a code bound to the h-prefixed target with a
                    // description bound to the control's own name, both on the same control.
                    serviceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // Within cbbu_cbsg the code goes to hcilbobusinessunit, and the text,
                    // hrbusinessunitdesc, goes to the visible cilbobusinessunit view of the same
                    // control.
                    serviceExecutor.SetServiceDataSource("buid", FlowAttribute.flowOut, "empinauthmoautseco", "cilbobusinessunit", "hcilbobusinessunit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.flowOut, "empinauthmoautseco", "cilbobusinessunit", "cilbobusinessunit", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // The grade list pairs hrgradecode1 with hrgradeshdesc2. tgpws, tjdws, tpdws,
                    // inws, ugrws and ejbws open cbgd_cbsg with the same two items.
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "cilbocombograde", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // The grade set list pairs hrgradesetcode, as the code, with
                    // hrgradesetshdesc2, as the text.
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombogradeset", "cilbocombogradeset", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // Here hrhierarchycd is the code half of the hierarchy list, and
                    // hrhierarchyshdesc, without the trailing 1 used in autws and fews, is its
                    // text.
                    serviceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.flowOut, "empinauthmoautseco", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.flowOut, "empinauthmoautseco", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc", string.Empty); 
                    // cbhsg sends a second copy of header fields. Most are input-only here and are
                    // bound in-out again in hsg below, so values returned for them reach the
                    // screen through hsg.
                    serviceExecutor.SetSegmentContext("cbhsg", "2", false, FlowAttribute.flowInOut, false); 
                    // buid, hrgradecode1, hrgradesetcode and hrworkplacecd are in-out in cbhsg
                    // even though their combo segments in this branch also return them.
                    serviceExecutor.SetServiceDataSource("buid", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbobusinessunit", "hcilbobusinessunit", string.Empty); 
                    // hrassgnefffrom appears in both cbhsg and hsg with the same control and
                    // target; only the flow differs between the two copies.
                    serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.flowIn, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowIn, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdoj", FlowAttribute.flowIn, "empinauthmoautseco", "cilbodateofjoining", "cilbodateofjoining", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowIn, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    // hdnouid is input-only in cbhsg. The hsg binding further down is in-out.
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowIn, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.flowIn, "empinauthmoautseco", "cilboemploymentunit", "hcilboemploymentunit", string.Empty); 
                    // hrtext255 reads hdntextcontrol1, the same hidden control the fews branch
                    // binds as hrhdntext1 and hrouid1.
                    serviceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.flowIn, "empinauthmoautseco", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowIn, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimeofjoin", FlowAttribute.flowIn, "empinauthmoautseco", "cilbotimeofjoining", "cilbotimeofjoining", string.Empty); 
                    // hrworkplacecd is the last item in cbhsg. The next SetSegmentContext call
                    // switches to cbwp_cbsg.
                    serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkplace", "hcilboworkplace", string.Empty); 
                    // cbwp_cbsg is set after cbhsg, so the next two bindings belong to the
                    // workplace combo and not to cbhsg. hrworkplacecd is therefore bound in two
                    // segments in this branch.
                    serviceExecutor.SetSegmentContext("cbwp_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // The workplace list pairs hrworklocnlgdesc2, as the text, with hrworkplacecd,
                    // as the code. inws uses the same pair in cbwp_cbsg, while tgpws and tpdws put
                    // it in a segment named cbwc_cbsg.
                    serviceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkplace", "cilboworkplace", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkplace", "hcilboworkplace", string.Empty); 
                    // hsg follows the combos here. Every item in it is in-out except hrposncd,
                    // which is only sent.
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    // This hsg repeats most of the cbhsg items in-out and adds hrposncd. The combo
                    // codes bound in cbhsg are not repeated here.
                    serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdoj", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateofjoining", "cilbodateofjoining", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboemploymentunit", "hcilboemploymentunit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.flowIn, "empinauthmoautseco", "cilbopositioncode", "cilbopositioncode", string.Empty); 
                    // hrtext255 is in-out in hsg, so a returned value is written back to
                    // hdntextcontrol1, the control fews fills from hrhdntext1.
                    serviceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.flowInOut, "empinauthmoautseco", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimeofjoin", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeofjoining", "cilbotimeofjoining", string.Empty); 
                    // The usual itk block follows; nothing in it differs from the other branches.
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // ueuws returns the refreshed combo lists through the output-only segments and
                    // the header values through hsg, all in this single execution.
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        // The output, refreshed combo lists included, is applied under
                        // empinzaeinuisc1.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "ei_asra_srv_inws")
                {
                    // Assigned, but ProcessState at the end of this branch receives
                    // tskstdscreeninit.
                    sEmpinInstance = "empinzaeiniasc1";
                    // inws is the only branch that binds no plf_state_segment, and it refreshes
                    // far more combo lists than any other branch.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_asra_srv_inws", "empinauempin", "empinauthmoautseco"); 
                    // This branch refreshes nineteen combo segments, all output-only, before
                    // binding the workflow keys and a short header list.
                    serviceExecutor.SetSegmentContext("cbat_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // hrassgntype is the text and hrassgntypecd the code for cilboasstyp. Only
                    // this branch refreshes that list.
                    serviceExecutor.SetServiceDataSource("hrassgntype", FlowAttribute.flowOut, "empinauthmoautseco", "cilboasstyp", "cilboasstyp", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrassgntypecd", FlowAttribute.flowOut, "empinauthmoautseco", "cilboasstyp", "hcilboasstyp", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // inws binds buid only in this output segment; its hsg list leaves it out. The
                    // business unit code is therefore returned but not sent.
                    serviceExecutor.SetServiceDataSource("buid", FlowAttribute.flowOut, "empinauthmoautseco", "cilbobusinessunit", "hcilbobusinessunit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.flowOut, "empinauthmoautseco", "cilbobusinessunit", "cilbobusinessunit", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbec_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // In cbec_cbsg hractioncd is the code and hreeoclassdesc the text for
                    // cilboeeoclass. Within a list, the code and the text are told apart by their
                    // targets, not by their position, and the order varies from list to list.
                    serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.flowOut, "empinauthmoautseco", "cilboeeoclass", "hcilboeeoclass", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hreeoclassdesc", FlowAttribute.flowOut, "empinauthmoautseco", "cilboeeoclass", "cilboeeoclass", string.Empty); 
                    // In cbeu_cbsg the employment unit description is hrempunit and the code is
                    // hrouinstance1. Elsewhere hrouinstance1 is the header item for the same
                    // control.
                    serviceExecutor.SetSegmentContext("cbeu_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrempunit", FlowAttribute.flowOut, "empinauthmoautseco", "cilboemploymentunit", "cilboemploymentunit", string.Empty); 
                    // hrouinstance1 is output-only here. inws sends the employment unit code in no
                    // segment of this call.
                    serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.flowOut, "empinauthmoautseco", "cilboemploymentunit", "hcilboemploymentunit", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbfp_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // In cbfp_cbsg hrfullparttimecd is the code and hrfullparttimedesc the text.
                    serviceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.flowOut, "empinauthmoautseco", "cilbofullparttime", "hcilbofullparttime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrfullparttimedesc", FlowAttribute.flowOut, "empinauthmoautseco", "cilbofullparttime", "cilbofullparttime", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "cilbocombograde", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombogradeset", "cilbocombogradeset", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbgu_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // In cbgu_cbsg the text item hrgroup is bound before the code item hrgroupcd.
                    // uuaws binds the same pair in the same order.
                    serviceExecutor.SetServiceDataSource("hrgroup", FlowAttribute.flowOut, "empinauthmoautseco", "cilbogroup", "cilbogroup", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.flowOut, "empinauthmoautseco", "cilbogroup", "hcilbogroup", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.flowOut, "empinauthmoautseco", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.flowOut, "empinauthmoautseco", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbjc_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // cbjc_cbsg pairs hrjobclassification, as the text, with
                    // hrjobclassificationcd, as the code.
                    serviceExecutor.SetServiceDataSource("hrjobclassification", FlowAttribute.flowOut, "empinauthmoautseco", "cilbojobclassification", "cilbojobclassification", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.flowOut, "empinauthmoautseco", "cilbojobclassification", "hcilbojobclassification", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbra_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // cbra_cbsg pairs hrreasonassgnchange, as the text, with
                    // hrreasonassgnchangecd, as the code.
                    serviceExecutor.SetServiceDataSource("hrreasonassgnchange", FlowAttribute.flowOut, "empinauthmoautseco", "cilboreasonchangeinassgn", "cilboreasonchangeinassgn", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.flowOut, "empinauthmoautseco", "cilboreasonchangeinassgn", "hcilboreasonchangeinassgn", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbrr_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // cbrr_cbsg binds the code, hrregregioncd, before the text, hrregregiondesc.
                    serviceExecutor.SetServiceDataSource("hrregregioncd", FlowAttribute.flowOut, "empinauthmoautseco", "cilboregulatoryregion", "hcilboregulatoryregion", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrregregiondesc", FlowAttribute.flowOut, "empinauthmoautseco", "cilboregulatoryregion", "cilboregulatoryregion", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbsh_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // In cbsh_cbsg hrsalariedhourly is the text and hrsalariedhourlycd the code.
                    serviceExecutor.SetServiceDataSource("hrsalariedhourly", FlowAttribute.flowOut, "empinauthmoautseco", "cilbosalariedhourly", "cilbosalariedhourly", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.flowOut, "empinauthmoautseco", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbua_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // cbua_cbsg pairs hrunionaffiliation, as the text, with hrunionaffiliationcd,
                    // as the code. Only inws refreshes this list.
                    serviceExecutor.SetServiceDataSource("hrunionaffiliation", FlowAttribute.flowOut, "empinauthmoautseco", "cilbounionaffl", "cilbounionaffl", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.flowOut, "empinauthmoautseco", "cilbounionaffl", "hcilbounionaffl", string.Empty); 
                    // The cilbocombounit combo takes its description as hrcostcentercd1 and its
                    // code as hrstdhourscode. The item names here do not follow the control's
                    // name.
                    serviceExecutor.SetSegmentContext("cbun_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrcostcentercd1", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombounit", "cilbocombounit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrstdhourscode", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombounit", "hcilbocombounit", string.Empty); 
                    // Here cbwc_cbsg carries the working condition list, hrworkingcondition and
                    // hrworkingconditioncd. tgpws and tpdws reuse the segment name cbwc_cbsg for
                    // the workplace items instead.
                    serviceExecutor.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrworkingcondition", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkingcondition", "cilboworkingcondition", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkingcondition", "hcilboworkingcondition", string.Empty); 
                    // The work-experience unit combo returns its description as hrratedfreq1 and
                    // its code as hryearcd.
                    serviceExecutor.SetSegmentContext("cbwe_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrratedfreq1", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkexpunitcombo", "cilboworkexpunitcombo", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty); 
                    // The workplace list uses cbwp_cbsg in this branch, as in ueuws.
                    serviceExecutor.SetSegmentContext("cbwp_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkplace", "cilboworkplace", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkplace", "hcilboworkplace", string.Empty); 
                    // This combo segment is named cfls_cbsg, unlike the cb prefix of the others in
                    // this branch. Its shape and flags are the same.
                    serviceExecutor.SetSegmentContext("cfls_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    // hrflsa is the text and hrflsacd the code for cilboflsa.
                    serviceExecutor.SetServiceDataSource("hrflsa", FlowAttribute.flowOut, "empinauthmoautseco", "cilboflsa", "cilboflsa", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.flowOut, "empinauthmoautseco", "cilboflsa", "hcilboflsa", string.Empty); 
                    // The workflow keys go in-out here and, unlike fews, are not bound a second
                    // time inside hsg.
                    serviceExecutor.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.flowInOut, false); 
                    // Link 336156's workflow values, which SetDataItem stores in these two hidden
                    // controls, reach this service through these in-out bindings.
                    serviceExecutor.SetServiceDataSource("wfdockey", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty); 
                    serviceExecutor.SetServiceDataSource("wforgunit", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty); 
                    // Only five header items are sent by this service: the assignment number,
                    // employee code, hidden ou id and the date and time formats, all in-out.
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    // The assignment number and employee code are in-out here. espws and tsuws
                    // send the assignment number input-only and send the employee code input-only
                    // under hrempcode.
                    serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboassignmentno", "cilboassignmentno", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboempcode", "cilboempcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    // This branch binds no plf_state_segment, so hdnhdnrt_stcontrol is not mapped
                    // to or from the service through a data source. ProcessState below still
                    // receives the control's current value.
                    bReturnValue = serviceExecutor.ExecuteService();
                    // sOutString is read straight after execution, as in every branch.
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        // As in fews, ProcessState receives tskstdscreeninit rather than the
                        // sEmpinInstance value assigned at the top of this branch.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "ei_cpra_srv_espws")
                {
                    // The supervisor lookup binds the supervisor fields in hsg. The assignment
                    // number and employee code are input-only, so any value the service returns
                    // for them is not mapped back.
                    sEmpinInstance = "empinzaeinuisc7";
                    // espws has no combo segments. It binds hsg, le__hdrseg and the state segment
                    // only.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_cpra_srv_espws", "empinauempin", "empinauthmoautseco"); 
                    // This hsg holds thirteen items, built around the cilbosupr controls.
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.flowIn, "empinauthmoautseco", "cilboassignmentno", "cilboassignmentno", string.Empty); 
                    // All six cilbosupr items in this list are in-out: the assignment number,
                    // department, job, position, code and name. The service's values are written
                    // back to each of them.
                    serviceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprdepartment", "cilbosuprdepartment", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    // The employee code goes out as hrempcode here and in tsuws. The autws, fews,
                    // rejws and inws branches send the same control as hremployeecode.
                    serviceExecutor.SetServiceDataSource("hrempcode", FlowAttribute.flowIn, "empinauthmoautseco", "cilboempcode", "cilboempcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprjob", "cilbosuprjob", string.Empty); 
                    // The employment unit code is exchanged in-out through its hidden integer
                    // view, so this service can change cilboemploymentunit's code.
                    serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboemploymentunit", "hcilboemploymentunit", string.Empty); 
                    // In this branch and tgpws, hrpositiontitle fills cilbosuprposition. In autws,
                    // fews and tsuws it fills cilbopositiondesc, so the item name alone does not
                    // show which control is written.
                    serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprposition", "cilbosuprposition", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprcode", "cilbosuprcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprname", "cilbosuprname", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // espws executes with the assignment number and employee code sent input-only
                    // and the cilbosupr fields sent and returned.
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        // Applied under empinzaeinuisc7. The uisc instance names are spread across
                        // ueuws, tpdws, ejbws, ugrws, tsuws and this branch, one suffix each.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "ei_cpra_srv_tgpws")
                {
                    // This branch refreshes the business unit, grade, grade set and hierarchy
                    // combos, plus the workplace items, before binding the full header block in
                    // hsg.
                    sEmpinInstance = "empinzaeintspsn";
                    // tgpws opens five output-only list segments, then hsg, le__hdrseg and the
                    // state segment.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_cpra_srv_tgpws", "empinauempin", "empinauthmoautseco"); 
                    // The business unit, grade, grade set and hierarchy lists follow in the same
                    // order and with the same item pairs as in ueuws.
                    serviceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("buid", FlowAttribute.flowOut, "empinauthmoautseco", "cilbobusinessunit", "hcilbobusinessunit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.flowOut, "empinauthmoautseco", "cilbobusinessunit", "cilbobusinessunit", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "cilbocombograde", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombogradeset", "cilbocombogradeset", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.flowOut, "empinauthmoautseco", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.flowOut, "empinauthmoautseco", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc", string.Empty); 
                    // The segment is named cbwc_cbsg but carries the workplace items,
                    // hrworklocnlgdesc2 and hrworkplacecd, for cilboworkplace. In inws the same
                    // segment name carries the working condition list.
                    serviceExecutor.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkplace", "cilboworkplace", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkplace", "hcilboworkplace", string.Empty); 
                    // This hsg leaves out the assignment number and the employee code. Of the
                    // assignment numbers, it binds only hrassgnno2.
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    // buid is bound output-only in cbbu_cbsg above and in-out here, so the
                    // business unit code is both sent and returned.
                    serviceExecutor.SetServiceDataSource("buid", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbobusinessunit", "hcilbobusinessunit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeeoclass", "hcilboeeoclass", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocostcentercode", "cilbocostcentercode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocostcenterdesc", "cilbocostcenterdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodepartmentcode", "cilbodepartmentcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprdepartment", "cilbosuprdepartment", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboflsa", "hcilboflsa", string.Empty); 
                    // hrfreqcd binds the hours control through an h-prefixed target, hcilbohrs,
                    // and only this branch does so. hrshours below binds the same control's own
                    // target with the THREEDOTTW format.
                    serviceExecutor.SetServiceDataSource("hrfreqcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohrs", "hcilbohrs", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrfte", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbofte", "cilbofte", "TWODOTTWO"); 
                    serviceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbofullparttime", "hcilbofullparttime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobcode", "cilbojobcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobclassification", "hcilbojobclassification", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobdescription", "cilbojobdescription", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobdesc", "cilbojobdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprjob", "cilbosuprjob", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomobility", "cilbomobility", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboemploymentunit", "hcilboemploymentunit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprposition", "cilbosuprposition", string.Empty); 
                    // hrpositiontitle2 fills cilbopositiondesc in this branch, the reverse of
                    // autws and fews, where it fills cilbosuprposition.
                    serviceExecutor.SetServiceDataSource("hrpositiontitle2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbopositiondesc", "cilbopositiondesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbopositioncode", "cilbopositioncode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnposncode", "hdnposncode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrposnid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnposnctrlid", "hdnposnctrlid", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboreasonchangeinassgn", "hcilboreasonchangeinassgn", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty); 
                    // hrshours targets the control's own view with THREEDOTTW, while hrfreqcd
                    // above targets hcilbohrs, the char view AddViewInfo registers on the same
                    // control.
                    serviceExecutor.SetServiceDataSource("hrshours", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohrs", "cilbohrs", "THREEDOTTW"); 
                    serviceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosiccode", "cilbosiccode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprcode", "cilbosuprcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprname", "cilbosuprname", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotipped", "cilbotipped", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexp", "cilboworkexp", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkingcondition", "hcilboworkingcondition", string.Empty); 
                    // Within hsg the workplace description is output-only while its code is
                    // in-out. Both target cilboworkplace, the first through the control's own name
                    // and the second through the h-prefixed one.
                    serviceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkplace", "cilboworkplace", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkplace", "hcilboworkplace", string.Empty); 
                    // The work experience unit code travels as hryearcd here. tgpws does not bind
                    // hrratedfreqcd.
                    serviceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // tgpws executes with its five list segments and the long hsg list bound.
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "ei_cpra_srv_tjdws")
                {
                    // Refreshes only the grade and grade set combos, then binds the job-related
                    // part of the header in hsg.
                    sEmpinInstance = "empinzaeintsejd";
                    // tjdws opens two list segments, grade and grade set, and then hsg.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_cpra_srv_tjdws", "empinauempin", "empinauthmoautseco"); 
                    serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "cilbocombograde", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombogradeset", "cilbocombogradeset", string.Empty); 
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeeoclass", "hcilboeeoclass", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboflsa", "hcilboflsa", string.Empty); 
                    // hrgradecode1 and hrgradesetcode appear output-only in their list segments
                    // and in-out in hsg, so each hidden view is bound twice in one call.
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    // tjdws binds only hrjobcd3 for the job code, and binds it in-out.
                    serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobcode", "cilbojobcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobclassification", "hcilbojobclassification", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobdescription", "cilbojobdescription", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobdesc", "cilbojobdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomobility", "cilbomobility", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboemploymentunit", "hcilboemploymentunit", string.Empty); 
                    // hrposncd is the only item in this branch's hsg that is sent without being
                    // mapped back.
                    serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.flowIn, "empinauthmoautseco", "cilbopositioncode", "cilbopositioncode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrshours", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohrs", "cilbohrs", "THREEDOTTW"); 
                    serviceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosiccode", "cilbosiccode", string.Empty); 
                    // The cilbocombounit code is in-out here without its list being refreshed.
                    // inws is the only branch that opens cbun_cbsg.
                    serviceExecutor.SetServiceDataSource("hrstdhourscode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombounit", "hcilbocombounit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotipped", "cilbotipped", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexp", "cilboworkexp", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkingcondition", "hcilboworkingcondition", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // tjdws executes with its two lists and the job-related header items bound.
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "ei_cpra_srv_tpdws")
                {
                    // Same combo refresh as tgpws: business unit, grade, grade set, hierarchy and
                    // the workplace items. A long hsg list follows.
                    sEmpinInstance = "empinzaeinuisc2";
                    // tpdws opens the same five list segments as tgpws, again with the workplace
                    // items in cbwc_cbsg.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_cpra_srv_tpdws", "empinauempin", "empinauthmoautseco"); 
                    serviceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("buid", FlowAttribute.flowOut, "empinauthmoautseco", "cilbobusinessunit", "hcilbobusinessunit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrbusinessunitdesc", FlowAttribute.flowOut, "empinauthmoautseco", "cilbobusinessunit", "cilbobusinessunit", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "cilbocombograde", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombogradeset", "cilbocombogradeset", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrhierarchycd", FlowAttribute.flowOut, "empinauthmoautseco", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhierarchyshdesc", FlowAttribute.flowOut, "empinauthmoautseco", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbwc_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkplace", "cilboworkplace", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkplace", "hcilboworkplace", string.Empty); 
                    // This hsg binds none of the cilbosupr items, and neither the assignment
                    // number nor the employee code.
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("buid", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbobusinessunit", "hcilbobusinessunit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeeoclass", "hcilboeeoclass", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrcostcentercd3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocostcentercode", "cilbocostcentercode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrcostcenterdescription", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocostcenterdesc", "cilbocostcenterdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdeptcode3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodepartmentcode", "cilbodepartmentcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboflsa", "hcilboflsa", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrfte", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbofte", "cilbofte", "TWODOTTWO"); 
                    serviceExecutor.SetServiceDataSource("hrfullparttimecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbofullparttime", "hcilbofullparttime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobcode", "cilbojobcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobclassification", "hcilbojobclassification", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobdescription", "cilbojobdescription", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobdesc", "cilbojobdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomobility", "cilbomobility", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboemploymentunit", "hcilboemploymentunit", string.Empty); 
                    // As in tgpws, hrpositiontitle2 fills cilbopositiondesc here.
                    serviceExecutor.SetServiceDataSource("hrpositiontitle2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbopositiondesc", "cilbopositiondesc", string.Empty); 
                    // hrposncd is in-out here, while tjdws, ueuws and ejbws send it input-only.
                    serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbopositioncode", "cilbopositioncode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrposncode", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnposncode", "hdnposncode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrposnid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnposnctrlid", "hdnposnctrlid", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrreasonassgnchangecd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboreasonchangeinassgn", "hcilboreasonchangeinassgn", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrshours", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohrs", "cilbohrs", "THREEDOTTW"); 
                    serviceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosiccode", "cilbosiccode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrstdhourscode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombounit", "hcilbocombounit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotipped", "cilbotipped", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexp", "cilboworkexp", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkingcondition", "hcilboworkingcondition", string.Empty); 
                    // Both workplace items are output-only in this branch's hsg, so the screen's
                    // workplace code is not sent to this service.
                    serviceExecutor.SetServiceDataSource("hrworklocnlgdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkplace", "cilboworkplace", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkplacecd", FlowAttribute.flowOut, "empinauthmoautseco", "cilboworkplace", "hcilboworkplace", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // tpdws executes with the list segments and its hsg list bound, and with no
                    // cilbosupr field sent or returned.
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "ei_cpra_srv_tsuws")
                {
                    // Same supervisor binding as espws, with hrhdnouid added and hrouinstance1
                    // left out. Here hrpositiontitle fills cilbopositiondesc rather than
                    // cilbosuprposition.
                    sEmpinInstance = "empinzaeinuisc6";
                    // tsuws has the same shape as espws: no list segments, one short hsg, the itk
                    // fields and the state segment.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_cpra_srv_tsuws", "empinauempin", "empinauthmoautseco"); 
                    // This hsg holds thirteen items again, with hrhdnouid where espws has
                    // hrouinstance1.
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    // Input-only like the employee code below; the service's value for the
                    // assignment number is not mapped back.
                    serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.flowIn, "empinauthmoautseco", "cilboassignmentno", "cilboassignmentno", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrassgnno2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprdepartment", "cilbosuprdepartment", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrempcode", FlowAttribute.flowIn, "empinauthmoautseco", "cilboempcode", "cilboempcode", string.Empty); 
                    // hdnouid is exchanged in-out in this branch.
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobtitle2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprjob", "cilbosuprjob", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbopositiondesc", "cilbopositiondesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsupervisor2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprcode", "cilbosuprcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsupervisorname", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosuprname", "cilbosuprname", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // tsuws executes with the assignment number and employee code sent input-only
                    // and the cilbosupr fields in-out.
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "ei_cpra_srv_ugrws")
                {
                    // Refreshes only the grade combo. cbhsg then sends the lookup inputs, all
                    // input-only except hrgradecode1, and hsg maps the header values back.
                    sEmpinInstance = "empinzaeinuisc5";
                    // ugrws refreshes only cbgd_cbsg, then binds cbhsg and hsg with largely the
                    // same items.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_cpra_srv_ugrws", "empinauempin", "empinauthmoautseco"); 
                    serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "cilbocombograde", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbhsg", "2", false, FlowAttribute.flowInOut, false); 
                    // cbhsg opens right after the grade list, so every binding up to the next
                    // SetSegmentContext call belongs to cbhsg.
                    serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.flowIn, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowIn, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowIn, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    // The only in-out item in this cbhsg, so within cbhsg it is the one value the
                    // service can return.
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    // The grade set code is sent in cbhsg and exchanged in hsg, but ugrws does not
                    // refresh its list.
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowIn, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowIn, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.flowIn, "empinauthmoautseco", "cilbojobcode", "cilbojobcode", string.Empty); 
                    // hrposncd is input-only in cbhsg and in-out in this branch's hsg.
                    serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.flowIn, "empinauthmoautseco", "cilbopositioncode", "cilbopositioncode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowIn, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    // hsg binds the same items in-out but leaves out hrgradecode1, which only the
                    // grade combo and cbhsg return in this branch.
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hrassgnefffrom", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobcode", "cilbojobcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbopositioncode", "cilbopositioncode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // ugrws executes with the grade list, the two header segments and the itk and
                    // state bindings.
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "ei_cpra_srv_uuaws")
                {
                    // Refreshes only the group combo. cbhsg sends hrunionaffiliationcd input-only
                    // with hrgroupcd in-out, and hsg then binds the hidden ou id and union code
                    // in-out.
                    sEmpinInstance = "empinzaeinuunse";
                    // uuaws is the shortest of the ei_, cpra and epra branches: one list segment,
                    // a three-item cbhsg and a two-item hsg.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_cpra_srv_uuaws", "empinauempin", "empinauthmoautseco"); 
                    serviceExecutor.SetSegmentContext("cbgu_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrgroup", FlowAttribute.flowOut, "empinauthmoautseco", "cilbogroup", "cilbogroup", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.flowOut, "empinauthmoautseco", "cilbogroup", "hcilbogroup", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbhsg", "2", false, FlowAttribute.flowInOut, false); 
                    // hrgroupcd is in-out in cbhsg. The group code is not bound in this branch's
                    // hsg.
                    serviceExecutor.SetServiceDataSource("hrgroupcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbogroup", "hcilbogroup", string.Empty); 
                    // hrhdnouid is in-out in both cbhsg and hsg here. In ueuws and ugrws the cbhsg
                    // copy is input-only.
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    // Input-only in cbhsg. The union affiliation code comes back to the screen
                    // only through its in-out binding in hsg below.
                    serviceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.flowIn, "empinauthmoautseco", "cilbounionaffl", "hcilbounionaffl", string.Empty); 
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrunionaffiliationcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbounionaffl", "hcilbounionaffl", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // uuaws binds neither hrdateformat nor hrtimefmt, unlike every other ei_, cpra
                    // and epra branch.
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "ei_epra_srv_ejbws")
                {
                    // Refreshes the grade and grade set combos, then binds the job-related header
                    // items. Several lookup inputs in this hsg are input-only.
                    sEmpinInstance = "empinzaeinuisc4";
                    // ejbws is the only epra service in this method. It opens the grade and grade
                    // set lists and then hsg.
                    serviceExecutor.SetExecutionContext("hrmsempin", "ei_epra_srv_ejbws", "empinauempin", "empinauthmoautseco"); 
                    serviceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradeshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombograde", "cilbocombograde", string.Empty); 
                    serviceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, FlowAttribute.flowOut, true); 
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetshdesc2", FlowAttribute.flowOut, "empinauthmoautseco", "cilbocombogradeset", "cilbocombogradeset", string.Empty); 
                    // Eight items in this hsg are input-only: the date format, the effective-from
                    // date and time, the hidden ou id, hrjobcd3, the employment unit, the position
                    // code and the time format.
                    serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hractioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboeeoclass", "hcilboeeoclass", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.flowIn, "empinauthmoautseco", "cilbodateformat", "cilbodateformat", string.Empty); 
                    // The effective-from date goes out as hreffectivefrom here, while every other
                    // branch names it hrassgnefffrom.
                    serviceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.flowIn, "empinauthmoautseco", "cilboasseffromdate", "cilboasseffromdate", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrefffromtime", FlowAttribute.flowIn, "empinauthmoautseco", "cilboeffromtime", "cilboeffromtime", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrflsacd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboflsa", "hcilboflsa", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradecode1", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombograde", "hcilbocombograde", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrgradesetcode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbocombogradeset", "hcilbocombogradeset", string.Empty); 
                    // hdnouid is input-only here, so ejbws never writes it.
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowIn, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    // cilbojobcode is bound twice in this hsg: as hrjobcd2 in-out and as hrjobcd3
                    // input-only. Only hrjobcd2 can bring a value back to the control.
                    serviceExecutor.SetServiceDataSource("hrjobcd2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobcode", "cilbojobcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.flowIn, "empinauthmoautseco", "cilbojobcode", "cilbojobcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobclassificationcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobclassification", "hcilbojobclassification", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobdesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobdescription", "cilbojobdescription", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobfamilydesc", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjoblevelshdesc2", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbojobdesc", "cilbojobdesc", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmedcheckreqm", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmedcheckrequired", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrmobilechk", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbomobility", "cilbomobility", string.Empty); 
                    // The employment unit, position code, hidden ou id and the date and time
                    // formats are input-only in this branch.
                    serviceExecutor.SetServiceDataSource("hrouinstance1", FlowAttribute.flowIn, "empinauthmoautseco", "cilboemploymentunit", "hcilboemploymentunit", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrposncd", FlowAttribute.flowIn, "empinauthmoautseco", "cilbopositioncode", "cilbopositioncode", string.Empty); 
                    // cilboworkexpunitcombo is bound both as hrratedfreqcd and as hryearcd, both
                    // in-out and to the same h-prefixed target.
                    serviceExecutor.SetServiceDataSource("hrratedfreqcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrsalariedhourlycd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty); 
                    // hrshours keeps the THREEDOTTW format here as in every branch that binds it.
                    serviceExecutor.SetServiceDataSource("hrshours", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbohrs", "cilbohrs", "THREEDOTTW"); 
                    serviceExecutor.SetServiceDataSource("hrsiccode", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbosiccode", "cilbosiccode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.flowIn, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrtipped", FlowAttribute.flowInOut, "empinauthmoautseco", "cilbotipped", "cilbotipped", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkerscompcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkexperience", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexp", "cilboworkexp", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrworkingconditioncd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkingcondition", "hcilboworkingcondition", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hryearcd", FlowAttribute.flowInOut, "empinauthmoautseco", "cilboworkexpunitcombo", "hcilboworkexpunitcombo", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // ejbws executes with the grade lists and its mixed input-only and in-out hsg
                    // list bound.
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "empinzaeinhasc1_ser")
                {
                    // The four empinzaeinhasc services and empinzaeinljove_ser share one shape.
                    // Each has a segment named after its instance with _sseg, sends the hidden ou
                    // id in, and gets csouinstance back into txtcsou.
                    sEmpinInstance = "empinzaeinhasc1";
                    serviceExecutor.SetExecutionContext("hrmsempin", "empinzaeinhasc1_ser", "empinauempin", "empinauthmoautseco"); 
                    // The service name is the instance name plus _ser, and the segment name is the
                    // instance name plus _sseg.
                    serviceExecutor.SetSegmentContext("empinzaeinhasc1_sseg", "2", false, FlowAttribute.flowInOut, false); 
                    // Output-only. txtcsou is never sent by this service, only filled from it.
                    serviceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.flowOut, "empinauthmoautseco", "txtcsou", "txtcsou", string.Empty); 
                    // Input-only. The hidden ou id is sent, and this service does not write it
                    // back.
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowIn, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    // le__hdrseg follows immediately. Apart from their own _sseg segment, the hasc
                    // services bind no header segment.
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    // The call runs with only two named items plus the itk and state bindings.
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        // Applied under empinzaeinhasc1, the same name assigned to sEmpinInstance
                        // at the top of the branch.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    // Like every branch, this one returns the executor's result unchanged.
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "empinzaeinhasc2_ser")
                {
                    // Identical in shape to empinzaeinhasc1_ser; only the instance, service and
                    // segment names change.
                    sEmpinInstance = "empinzaeinhasc2";
                    // The segment is empinzaeinhasc2_sseg, with csouinstance out and hrhdnouid in,
                    // exactly as in hasc1.
                    serviceExecutor.SetExecutionContext("hrmsempin", "empinzaeinhasc2_ser", "empinauempin", "empinauthmoautseco"); 
                    serviceExecutor.SetSegmentContext("empinzaeinhasc2_sseg", "2", false, FlowAttribute.flowInOut, false); 
                    // Each hasc branch and ljove writes this same txtcsou control, and nothing on
                    // the control records which service filled it.
                    serviceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.flowOut, "empinauthmoautseco", "txtcsou", "txtcsou", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowIn, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "empinzaeinhasc3_ser")
                {
                    // Identical in shape to empinzaeinhasc1_ser, under the hasc3 names.
                    sEmpinInstance = "empinzaeinhasc3";
                    // The hasc3 names are used for the service, segment and instance; the bindings
                    // are those of hasc1.
                    serviceExecutor.SetExecutionContext("hrmsempin", "empinzaeinhasc3_ser", "empinauempin", "empinauthmoautseco"); 
                    serviceExecutor.SetSegmentContext("empinzaeinhasc3_sseg", "2", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.flowOut, "empinauthmoautseco", "txtcsou", "txtcsou", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowIn, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "empinzaeinhasc5_ser")
                {
                    // Identical in shape to empinzaeinhasc1_ser, under the hasc5 names.
                    sEmpinInstance = "empinzaeinhasc5";
                    // The hasc5 names are used for the service, segment and instance; the bindings
                    // are those of hasc1.
                    serviceExecutor.SetExecutionContext("hrmsempin", "empinzaeinhasc5_ser", "empinauempin", "empinauthmoautseco"); 
                    serviceExecutor.SetSegmentContext("empinzaeinhasc5_sseg", "2", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.flowOut, "empinauthmoautseco", "txtcsou", "txtcsou", string.Empty); 
                    serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.flowIn, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bReturnValue;
                }
                else if (sServiceName.ToLower() == "empinzaeinljove_ser")
                {
                    // Unlike the hasc services, this one also sends the job code. The hidden ou id
                    // goes out as hrouinstance rather than hrhdnouid.
                    sEmpinInstance = "empinzaeinljove";
                    // ljove keeps the hasc shape: its own _sseg segment, csouinstance out, then
                    // the itk and state bindings.
                    serviceExecutor.SetExecutionContext("hrmsempin", "empinzaeinljove_ser", "empinauempin", "empinauthmoautseco"); 
                    // The segment name is the instance name plus _sseg, following the same rule as
                    // the hasc services.
                    serviceExecutor.SetSegmentContext("empinzaeinljove_sseg", "2", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.flowOut, "empinauthmoautseco", "txtcsou", "txtcsou", string.Empty); 
                    // Both inputs to this service are input-only; only csouinstance comes back.
                    serviceExecutor.SetServiceDataSource("hrjobcd3", FlowAttribute.flowIn, "empinauthmoautseco", "cilbojobcode", "cilbojobcode", string.Empty); 
                    // hdnouid goes out under hrouinstance here, while every other branch uses
                    // hrouinstance1 for the employment unit code. The two items differ by one
                    // character and carry different controls.
                    serviceExecutor.SetServiceDataSource("hrouinstance", FlowAttribute.flowIn, "empinauthmoautseco", "hdnouid", "hdnouid", string.Empty); 
                    serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_01", "itk_date_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_date_02", "itk_date_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_01", "itk_datetime_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_datetime_02", "itk_datetime_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_longtext_01", "itk_longtext_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_01", "itk_text_01", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_02", "itk_text_02", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_03", "itk_text_03", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_04", "itk_text_04", string.Empty); 
                    serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.flowInOut, "empinauthmoautseco", "itk_text_05", "itk_text_05", string.Empty); 
                    serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.flowInOut, false); 
                    serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.flowInOut, "empinauthmoautseco", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty); 
                    bReturnValue = serviceExecutor.ExecuteService();
                    sOutString = serviceExecutor.GetLastOutMTD();
                    if (bReturnValue == true)
                    {
                        // Applied under empinzaeinljove, the instance name assigned at the top of
                        // this branch.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautseco", sOutString, sServiceName, sEmpinInstance, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    // Returns the executor's result unchanged, like every branch above.
                    return bReturnValue;
                }
                else
                {
                    // Any name not matched above ends up here. The throw is inside the try, so
                    // this exception is also caught below, logged through FillMessageObject under
                    // ILBO0019, and rethrown wrapped like any other failure.
                    throw new Exception("Invalid Service");
                }
            }
            catch (Exception exc)
            {
                // Records the failing service name under message code ILBO0019 before rethrowing.
                // A null sServiceName appears as empty quotes, because string concatenation treats
                // null as empty.
                FillMessageObject("empinauthmoautseco : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exc.Message);
                // Rethrows a plain Exception with the same message and keeps the original as
                // InnerException. Callers catching a specific exception type will not match at
                // this level, and the original stack trace is only available on the inner
                // exception.
                throw new Exception(exc.Message, exc);
            }
        }
    }
}
