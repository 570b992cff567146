/*
 * Runs one named back-end service for the empinauthmoautprim screen. ExecuteService lower-cases
 * the requested name and picks the single matching branch out of seventeen fixed names. That
 * branch configures the session's service executor in a fixed order: an execution context, then
 * segment groups of data-source bindings that tie screen controls and data items to service item
 * names. It then runs the service and reads the executor's last out MTD. Only when the run reports
 * success does it hand that MTD, the caller's service name, a next control state and the
 * hdnhdnrt_stcontrol value to ctrlState.ProcessState. The run's boolean is returned either way,
 * while unknown names and any exception go through one catch that calls FillMessageObject with
 * code ILBO0019 and rethrows a new Exception wrapping the original.
 */
namespace empinauempin {
    internal partial class empinauthmoautprim : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext {
        /// <summary>
        /// Returns the success flag from the executor's ExecuteService and never returns false on
        /// its own account, because a name that matches no branch throws instead. Matching uses
        /// sServiceName.ToLower(), so "EI_APRA_SRV_AUTWS" and "ei_apra_srv_autws" both select the
        /// first branch. The caller's original casing is what ProcessState and the error context
        /// text later receive.
        /// </summary>
        private bool ExecuteService(string sServiceName) {
            // Holds the text returned by GetLastOutMTD right after the service run. It is read
            // even when the run fails, but only ProcessState consumes it, and that happens only on
            // success.
            string sMTD = null;
            // Starts as true, but every branch overwrites it with the executor's result before
            // returning. The exception path rethrows without returning, so this initial value
            // never reaches the caller.
            bool bResult = true;
            // Each branch stores its next control state name here before configuring the executor.
            // Fifteen branches pass it on to ProcessState. The ei_apra_srv_fews and
            // ei_apra_srv_inws branches pass the literal tskstdscreeninit instead.
            string sNextControlState = null;
            // The session lookup sits inside this try along with everything else. Every exception,
            // including the deliberate Invalid Service one at the end, therefore passes through
            // the single catch below.
            try {
                // Reads the object stored under the key SessionManager in the current ASP.NET
                // session. If HttpContext.Current or its Session is null, this line throws. If the
                // key is absent, the indexer yields null and the next line throws. If the stored
                // object is not an ISessionManager, the cast throws. Each case ends in the catch,
                // which reports the exception and rethrows it.
                Ramco.VW.RT.Web.Core.ISessionManager _oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                // The executor obtained here is the one object every branch configures. All Set
                // calls accumulate on this instance, and the run and the MTD read are made on it
                // too. Nothing in this method clears earlier settings.
                Ramco.VW.RT.Web.Core.IServiceExecutor _oServiceExecutor = _oSessionManager.GetServiceExecutor();
                
                // First of seventeen name checks, tried top to bottom. Every matching branch ends
                // in a return, so at most one branch runs per call. ToLower is recomputed for each
                // check. A null name throws a NullReferenceException here; the catch then builds
                // its context text with an empty name, because concatenating null yields nothing.
                if(sServiceName.ToLower() == "ei_apra_srv_autws") {
                    // empinzaeintapr1 is the next control state this branch hands to ProcessState
                    // when the service succeeds.
                    sNextControlState = "empinzaeintapr1";
                    // Every branch opens with this call, before any segment or binding. The
                    // service name passed is the lower-case literal, not sServiceName, so the
                    // caller's casing never reaches the executor. The other three arguments,
                    // hrmsempin, empinauempin and empinauthmoautprim, are the same in every
                    // branch.
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "ei_apra_srv_autws", "empinauempin", "empinauthmoautprim");
                    // Opens the hsg group. The data sources listed after this call, up to the next
                    // SetSegmentContext, belong to it. The arguments "2", false, Const, false
                    // recur for every hsg, cbhsg, empin_wfmypage_s_seg and …_sseg group in this
                    // method. le__hdrseg differs only in "3", and plf_state_segment only in "1".
                    _oServiceExecutor.SetSegmentContext("hsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    // Every binding in this group flows as Const. The fourth argument names a
                    // screen control and the fifth a data item. Here they differ: control
                    // cilbobusinessunit with data item hcilbobusinessunit. So buid receives the
                    // h-prefixed item of that control, not the item named after the control
                    // itself.
                    _oServiceExecutor.SetServiceDataSource("buid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
                    // hraction2cd and, further down, hrworkingconditioncd are both fed from the
                    // cilboworkingcondition / hcilboworkingcondition pair. The same control value
                    // therefore reaches the service under two item names, and changing one binding
                    // without the other makes them disagree.
                    _oServiceExecutor.SetServiceDataSource("hraction2cd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkingcondition", "hcilboworkingcondition", string.Empty);
                    // hractioncd takes its value from control cilboeeoclass. Service item names
                    // here do not follow control names, so this mapping alone defines what the
                    // service receives under each item.
                    _oServiceExecutor.SetServiceDataSource("hractioncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeeoclass", "hcilboeeoclass", string.Empty);
                    // Where the control and data item strings are identical, as with cilboassgnno,
                    // no h-prefixed item is involved. Only the h-prefixed pairs split one control
                    // into separate items.
                    _oServiceExecutor.SetServiceDataSource("hrassgnno", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboassgnno", "cilboassgnno", string.Empty);
                    // hrassgnno2 reads cilbosuprassgnno, a different control from hrassgnno just
                    // above. Swapping the two control names would exchange their values silently,
                    // since the executor cannot tell them apart by type.
                    _oServiceExecutor.SetServiceDataSource("hrassgnno2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrassgntypecd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboassignmenttype", "hcilboassignmenttype", string.Empty);
                    // Controls named hdn…, such as hdnbenefitrelatedinfo, are bound through the
                    // same call and flow as the cilbo… controls. Nothing in the signature
                    // distinguishes them.
                    _oServiceExecutor.SetServiceDataSource("hrbenefitinfo", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnbenefitrelatedinfo", "hdnbenefitrelatedinfo", string.Empty);
                    // hrchkreqfordellatest reads cilbomarkfordeletion. The ei_apra_srv_rejws
                    // branch binds the same control under a different item name, hrreqfordeln.
                    _oServiceExecutor.SetServiceDataSource("hrchkreqfordellatest", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomarkfordeletion", "cilbomarkfordeletion", string.Empty);
                    // hrclsreportto reads hdnreportingto with an identical data item name. This is
                    // one of several hdn-prefixed sources in the group whose values reach the
                    // service only through these bindings.
                    _oServiceExecutor.SetServiceDataSource("hrclsreportto", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnreportingto", "hdnreportingto", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrcomname", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilborecruitedfor", "cilborecruitedfor", string.Empty);
                    // hrconfremarks is fed from cilbogdpystmapgt. As elsewhere, the item name and
                    // the control name share no stem, so the pairing must be kept exactly when
                    // this list is edited or copied.
                    _oServiceExecutor.SetServiceDataSource("hrconfremarks", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbogdpystmapgt", "cilbogdpystmapgt", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrcostcentercd3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocostcentercode", "cilbocostcentercode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrcostcenterdescription", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocostcenterdesc", "cilbocostcenterdesc", string.Empty);
                    // hrdateformat and hrtimefmt appear in every hsg group in this method except
                    // the one in ei_epra_srv_uuaws. Their values are therefore present alongside
                    // date and time items such as hreffectivefrom and hrefffromtime.
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    // hrdeptcode3 and hrdeptshdesc2 read separate controls, cilbodepartmentcode
                    // and cilbodepartmentdesc. The code and the description travel as independent
                    // items rather than as an h-prefixed pair on one control.
                    _oServiceExecutor.SetServiceDataSource("hrdeptcode3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodepartmentcode", "cilbodepartmentcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdeptshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty);
                    // hrdeptshdesc3 reads cilbosuprfunction, not a department control. This
                    // binding recurs unchanged in the tsu1ws, epows and esp1ws branches.
                    _oServiceExecutor.SetServiceDataSource("hrdeptshdesc3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprfunction", "cilbosuprfunction", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdesc", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodescription", "cilbodescription", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdivision", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodivision", "cilbodivision", string.Empty);
                    // hrdoj pairs with hrtimeofjoin further down: the date from cilbodateofjoining
                    // and the time from cilbotimeofjoining are bound separately.
                    _oServiceExecutor.SetServiceDataSource("hrdoj", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateofjoining", "cilbodateofjoining", string.Empty);
                    // The effective-from and effective-to dates and times are four separate
                    // bindings on four controls. The ei_epra_srv_epows branch turns the two "to"
                    // items into Out flows while keeping these "from" items Const.
                    _oServiceExecutor.SetServiceDataSource("hreffectivefrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromdate", "cilboeffectivefromdate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hreffectiveto", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivetodate", "cilboeffectivetodate", string.Empty);
                    // hrefftotime is listed before hrefffromtime here, while ei_apra_srv_fews
                    // lists them the other way round. Each registration names its item explicitly,
                    // so the two branches bind the same pairs.
                    _oServiceExecutor.SetServiceDataSource("hrefftotime", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivetotime", "cilboeffectivetotime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefffromtime", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromtime", "cilboeffectivefromtime", string.Empty);
                    // hremployeecode reads cilboempcode. The tsu1ws and esp1ws branches bind the
                    // same control under hrempcode with the Out flow instead.
                    _oServiceExecutor.SetServiceDataSource("hremployeecode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboempcode", "cilboempcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hremployeename", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboempname", "cilboempname", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hremployeestatus", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemployeestatus", "cilboemployeestatus", string.Empty);
                    // hrflsacd takes the h-prefixed item of cilboflsa. hrflsaexempt on the next
                    // line reads a separate control, cilbolabelflsa, with an identical data item
                    // name.
                    _oServiceExecutor.SetServiceDataSource("hrflsacd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboflsa", "hcilboflsa", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrflsaexempt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbolabelflsa", "cilbolabelflsa", string.Empty);
                    // hrfte is one of the few bindings whose last argument is not string.Empty.
                    // hrshours carries THREEDOTTW and the itk_numeric items carry ITKPR_1 to
                    // ITKPR_4. These strings are passed through exactly as written and must be
                    // kept verbatim when a binding is copied.
                    _oServiceExecutor.SetServiceDataSource("hrfte", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbofte", "cilbofte", "TWODOTTWO");
                    _oServiceExecutor.SetServiceDataSource("hrfullparttimecd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbofullparttime", "hcilbofullparttime", string.Empty);
                    // hrgradecode1 and hrgradesetcode take the h-prefixed items of cilbocombograde
                    // and cilbocombogradeset. The grade-related branches bind the same pairs again
                    // inside their cbgd_cbsg and cbgs_cbsg combo groups.
                    _oServiceExecutor.SetServiceDataSource("hrgradecode1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombograde", "hcilbocombograde", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetcode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgroupcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbogroup", "hcilbogroup", string.Empty);
                    // hrgtmodoptionupdatetxt reads control cilbohistorygt with an identical data
                    // item. No h-prefixed pair is involved, so the service gets that control's
                    // plain item.
                    _oServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohistorygt", "cilbohistorygt", string.Empty);
                    // hrhdnouid and hrouid1, further down, both read control hdnorgunitid.
                    // hrhdnouid uses data item hdnorgunitid and hrouid1 uses hemporgunitid. One
                    // control can thus supply two different values to the service.
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    // hrhierarchycd takes hcilbohierarchyshortdesc, while hrhierarchycd1 and
                    // hrhierarchyshdesc1 read separate hdnhierchy… controls. Three hierarchy items
                    // come from three distinct sources.
                    _oServiceExecutor.SetServiceDataSource("hrhierarchycd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhierarchycd1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhierchycode", "hdnhierchycode", string.Empty);
                    // hrhierarchypoint1, hrjobattributes and hrorgattributes read hdnclusterhead…
                    // / hdnclusheadorgnattrib controls. These appear only in the autws and fews
                    // branches.
                    _oServiceExecutor.SetServiceDataSource("hrhierarchypoint1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnclusterheadhierarchypoint", "hdnclusterheadhierarchypoint", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhierarchyshdesc1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhierchyshortdesc", "hdnhierchyshortdesc", string.Empty);
                    // hrhierchain1 and hrhierchaindesc2 read cilbohierarchychain and
                    // cilbohierarchychaindesc, each with an identical data item.
                    _oServiceExecutor.SetServiceDataSource("hrhierchain1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohierarchychain", "cilbohierarchychain", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhierchaindesc2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohierarchychaindesc", "cilbohierarchychaindesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobattributes", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnclusterheadjobattributes", "hdnclusterheadjobattributes", string.Empty);
                    // hrjobcd3 reads cilbojobcode. ei_cpra_srv_tgjws also binds hrjobcd2 to this
                    // control. empinzaeinljobv_ser binds hrjobcd3 with the Out flow, while
                    // ei_apra_srv_ugrws binds it Out in its cbhsg group and Const in its hsg
                    // group.
                    _oServiceExecutor.SetServiceDataSource("hrjobcd3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobcode", "cilbojobcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobclassificationcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobclassification", "hcilbojobclassification", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobdesc", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobdescription", "cilbojobdescription", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobfamilydesc", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjoblevelshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty);
                    // hrjobtitle reads cilbojobdesc, while hrjobdesc two lines up reads
                    // cilbojobdescription. These are two different controls whose names differ
                    // only in length, so take care when editing either line.
                    _oServiceExecutor.SetServiceDataSource("hrjobtitle", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobdesc", "cilbojobdesc", string.Empty);
                    // The …2 items such as hrjobtitle2, hrpositiontitle2 and hrsupervisor2 read
                    // the cilbosupr… controls, not the employee's own job or position controls.
                    _oServiceExecutor.SetServiceDataSource("hrjobtitle2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprjob", "cilbosuprjob", string.Empty);
                    // hrmedcheckreqm and hrmedcheckrequired read different controls,
                    // cilbomedicalcheckrequirements and cilbomedchkrequired. Their service names
                    // are close, but their sources are not.
                    _oServiceExecutor.SetServiceDataSource("hrmedcheckreqm", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmedcheckrequired", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmobilechk", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomobility", "cilbomobility", string.Empty);
                    // hrmodoptioncode takes the h-prefixed item of cilbomodificationoption.
                    // ei_apra_srv_inws binds the same pair In, together with hrmodoption for the
                    // plain item, inside cbmo_cbsg.
                    _oServiceExecutor.SetServiceDataSource("hrmodoptioncode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomodificationoption", "hcilbomodificationoption", string.Empty);
                    // hrneweffectivefrom and hrtimefrom, further down, read the cilbonewefff…
                    // controls. These are separate from the cilboeffectivefrom… controls behind
                    // hreffectivefrom and hrefffromtime.
                    _oServiceExecutor.SetServiceDataSource("hrneweffectivefrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbonewefffrmdate", "cilbonewefffrmdate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrnotes", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocomments", "cilbocomments", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrorgattributes", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnclusheadorgnattrib", "hdnclusheadorgnattrib", string.Empty);
                    // hrouid1 reads control hdnorgunitid but data item hemporgunitid. This split
                    // pairing recurs unchanged in every branch that binds hrouid1.
                    _oServiceExecutor.SetServiceDataSource("hrouid1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hemporgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
                    // hrouinstance2 reads control hdntextcontrol1 with data item hhdntextcontrol1,
                    // an h-prefixed item on an hdn control. hrouinstance1 on the line above uses
                    // the hcilboemploymentunit item.
                    _oServiceExecutor.SetServiceDataSource("hrouinstance2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdntextcontrol1", "hhdntextcontrol1", string.Empty);
                    // hrpayrollerror1 from cilbopaysetgt is Const here. ei_apra_srv_fews binds the
                    // same pair with the In flow.
                    _oServiceExecutor.SetServiceDataSource("hrpayrollerror1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbopaysetgt", "cilbopaysetgt", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrpositiontitle", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbopositiondesc", "cilbopositiondesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrpositiontitle2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprposition", "cilbosuprposition", string.Empty);
                    // hrposncd, hrposncode and hrposnid read three different controls:
                    // cilbopositioncode2, hdnposncode and hdnposnctrlid. Only hrposncd ever
                    // appears with the Out flow in this method, in ei_cpra_srv_tgjws.
                    _oServiceExecutor.SetServiceDataSource("hrposncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbopositioncode2", "cilbopositioncode2", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrposncode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnposncode", "hdnposncode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrposnid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnposnctrlid", "hdnposnctrlid", string.Empty);
                    // hrquickcode and hrstdhourscode, further down, both take the cilbocombounit /
                    // hcilbocombounit pair. hrstdhourscode appears in no other branch.
                    _oServiceExecutor.SetServiceDataSource("hrquickcode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombounit", "hcilbocombounit", string.Empty);
                    // In this branch, hrratedfreqcd and hryearcd both read cilboworkexpunits /
                    // hcilboworkexpunits. The fews and inws branches feed hrratedfreqcd from
                    // cilbocombounit instead, so the source depends on the branch.
                    _oServiceExecutor.SetServiceDataSource("hrratedfreqcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkexpunits", "hcilboworkexpunits", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrreasonassgnchangecd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboreasonchangeinassgn", "hcilboreasonchangeinassgn", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrregregioncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboregulatoryregion", "hcilboregulatoryregion", string.Empty);
                    // hrrejectreason reads cilborejreason. ei_apra_srv_rejws binds it together
                    // with the assignment and timestamp items.
                    _oServiceExecutor.SetServiceDataSource("hrrejectreason", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilborejreason", "cilborejreason", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsalariedhourlycd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty);
                    // hrshours reads cilbohrs with the non-empty last argument THREEDOTTW. In
                    // ei_cpra_srv_tgjws the same control also feeds hrsetno through its hcilbohrs
                    // item.
                    _oServiceExecutor.SetServiceDataSource("hrshours", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohrs", "cilbohrs", "THREEDOTTW");
                    // hrsiccode and hrsiccodecontrol read cilbosiccode and cilbolabelsiccode. The
                    // second follows the same label-control pattern as hrflsaexempt.
                    _oServiceExecutor.SetServiceDataSource("hrsiccode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosiccode", "cilbosiccode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsiccodecontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbolabelsiccode", "cilbolabelsiccode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrstdhourscode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombounit", "hcilbocombounit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsupervisor2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprcode", "cilbosuprcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsupervisorname", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprname", "cilbosuprname", string.Empty);
                    // hrtext255 reads cilboautpystmappvalid. Several branches later bind it Out in
                    // a cbhsg group and again Const in hsg.
                    _oServiceExecutor.SetServiceDataSource("hrtext255", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboautpystmappvalid", "cilboautpystmappvalid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbonewefffromtime", "cilbonewefffromtime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimeofjoin", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeofjoining", "cilbotimeofjoining", string.Empty);
                    // hrtimestamp reads hdntimestamp. Branches that bind it pass the control's
                    // current value, as Const, to the service.
                    _oServiceExecutor.SetServiceDataSource("hrtimestamp", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdntimestamp", "hdntimestamp", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtipped", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotipped", "cilbotipped", string.Empty);
                    // hrtrgauthstatus reads cilboauthstatus. It is bound here and in the fews and
                    // rejws branches only.
                    _oServiceExecutor.SetServiceDataSource("hrtrgauthstatus", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboauthstatus", "cilboauthstatus", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrunionaffiliationcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbounionaffl", "hcilbounionaffl", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkerscompcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkexperience", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkexp", "cilboworkexp", string.Empty);
                    // hrworkingconditioncd repeats the cilboworkingcondition /
                    // hcilboworkingcondition pair already bound to hraction2cd at the top of this
                    // group.
                    _oServiceExecutor.SetServiceDataSource("hrworkingconditioncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkingcondition", "hcilboworkingcondition", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkplacecd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkplace", "hcilboworkplace", string.Empty);
                    // hryearcd shares its source pair with hrratedfreqcd in this branch: both read
                    // cilboworkexpunits / hcilboworkexpunits.
                    _oServiceExecutor.SetServiceDataSource("hryearcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkexpunits", "hcilboworkexpunits", string.Empty);

                    // Opens le__hdrseg with group number "3". Every branch registers the same
                    // fourteen itk_* bindings here, each with control and data item named exactly
                    // like the service item. A change to this block has to be repeated in all
                    // seventeen branches to keep them alike.
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    // The itk date, datetime, longtext and text items pass string.Empty as their
                    // last argument. Only the four itk_numeric items carry a non-empty value.
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    // itk_numeric_01 to itk_numeric_04 carry ITKPR_1 to ITKPR_4 as their last
                    // arguments, numbered to match the item. Keep each string on its own item when
                    // editing.
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    // Opens plf_state_segment with group number "1" and binds hdnrt_stcontrol from
                    // hdnhdnrt_stcontrol. After a successful run, the same control is read again
                    // for ProcessState. Every branch except ei_apra_srv_inws includes this group.
                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Runs the service with everything registered so far. No binding is added
                    // after this point, so anything the service needs must be registered above.
                    // The boolean becomes the method's return value.
                    bResult = _oServiceExecutor.ExecuteService();
                    // Fetched straight after the run so that the MTD belongs to this call. It is
                    // read even when bResult is false, though only the success path uses it.
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    // A false result skips ProcessState and is returned unchanged. No message is
                    // filled and nothing is thrown for a plain failure, unlike the exception path.
                    if(bResult) {
                        // Passes the upper-case HRMSEMPIN, where the execution context used
                        // lower-case hrmsempin, then the two screen names, the MTD, sServiceName
                        // in the caller's casing, empinzaeintapr1, and the value of
                        // hdnhdnrt_stcontrol read at this moment, after the run. An exception here
                        // goes to the catch, so the caller gets an exception rather than true.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    // Returns the executor's result at once, so none of the later name checks is
                    // evaluated.
                    return bResult;
                }
                
                
                // Shares most of its hsg bindings with ei_apra_srv_autws. It adds a workflow group
                // and an In source for hrouid, and changes the flows of hrpayrollerror1, wfdockey
                // and wforgunit.
                if(sServiceName.ToLower() == "ei_apra_srv_fews") {
                    // empinzaeinfapr1 is stored, but this branch's ProcessState call below passes
                    // tskstdscreeninit as the next state.
                    sNextControlState = "empinzaeinfapr1";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "ei_apra_srv_fews", "empinauempin", "empinauthmoautprim");
                    // Opens empin_wfmypage_s_seg. wfdockey and wforgunit are bound Const from
                    // hdnhdnwfdockey and hdnhdnwforgunit, and the same two names are registered
                    // again with the Out flow at the end of the hsg group.
                    _oServiceExecutor.SetSegmentContext("empin_wfmypage_s_seg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("wfdockey", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("wforgunit", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
                    // Opens hsg after the workflow group. The hsg bindings that follow differ from
                    // ei_apra_srv_autws mainly in the In sources for hrouid and hrpayrollerror1
                    // and in the hrratedfreqcd source.
                    _oServiceExecutor.SetSegmentContext("hsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    // Unlike ei_apra_srv_autws, this group has no hraction2cd, hrquickcode or
                    // hrstdhourscode binding. Code that relies on those items applies to that
                    // branch only.
                    _oServiceExecutor.SetServiceDataSource("buid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hractioncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeeoclass", "hcilboeeoclass", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrassgnno", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboassgnno", "cilboassgnno", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrassgnno2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrassgntypecd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboassignmenttype", "hcilboassignmenttype", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrbenefitinfo", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnbenefitrelatedinfo", "hdnbenefitrelatedinfo", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrchkreqfordellatest", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomarkfordeletion", "cilbomarkfordeletion", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrclsreportto", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnreportingto", "hdnreportingto", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrcomname", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilborecruitedfor", "cilborecruitedfor", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrcostcentercd3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocostcentercode", "cilbocostcentercode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrcostcenterdescription", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocostcenterdesc", "cilbocostcenterdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdeptcode3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodepartmentcode", "cilbodepartmentcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdeptshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdeptshdesc3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprfunction", "cilbosuprfunction", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdesc", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodescription", "cilbodescription", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdivision", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodivision", "cilbodivision", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdoj", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateofjoining", "cilbodateofjoining", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hreffectivefrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromdate", "cilboeffectivefromdate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hreffectiveto", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivetodate", "cilboeffectivetodate", string.Empty);
                    // hrefffromtime is registered before hrefftotime here, the reverse of
                    // ei_apra_srv_autws. Each call names its own item and control, so the bound
                    // pairs are the same.
                    _oServiceExecutor.SetServiceDataSource("hrefffromtime", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromtime", "cilboeffectivefromtime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefftotime", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivetotime", "cilboeffectivetotime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hremployeecode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboempcode", "cilboempcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hremployeename", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboempname", "cilboempname", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hremployeestatus", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemployeestatus", "cilboemployeestatus", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrflsacd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboflsa", "hcilboflsa", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrflsaexempt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbolabelflsa", "cilbolabelflsa", string.Empty);
                    // hrfte keeps TWODOTTWO as its last argument, exactly as in ei_apra_srv_autws
                    // and ei_epra_srv_epows.
                    _oServiceExecutor.SetServiceDataSource("hrfte", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbofte", "cilbofte", "TWODOTTWO");
                    _oServiceExecutor.SetServiceDataSource("hrfullparttimecd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbofullparttime", "hcilbofullparttime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradecode1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombograde", "hcilbocombograde", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetcode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgroupcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbogroup", "hcilbogroup", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohistorygt", "cilbohistorygt", string.Empty);
                    // As in ei_apra_srv_autws, hrhdnouid and hrouid1 both read control
                    // hdnorgunitid, through data items hdnorgunitid and hemporgunitid.
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhierarchycd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhierarchycd1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhierchycode", "hdnhierchycode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhierarchypoint1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnclusterheadhierarchypoint", "hdnclusterheadhierarchypoint", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhierarchyshdesc1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhierchyshortdesc", "hdnhierchyshortdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhierchain1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohierarchychain", "cilbohierarchychain", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhierchaindesc2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohierarchychaindesc", "cilbohierarchychaindesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobattributes", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnclusterheadjobattributes", "hdnclusterheadjobattributes", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobcd3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobcode", "cilbojobcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobclassificationcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobclassification", "hcilbojobclassification", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobdesc", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobdescription", "cilbojobdescription", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobfamilydesc", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjoblevelshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobtitle", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobdesc", "cilbojobdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobtitle2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprjob", "cilbosuprjob", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmedcheckreqm", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmedcheckrequired", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmobilechk", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomobility", "cilbomobility", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmodoptioncode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomodificationoption", "hcilbomodificationoption", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrneweffectivefrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbonewefffrmdate", "cilbonewefffrmdate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrnotes", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocomments", "cilbocomments", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrorgattributes", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnclusheadorgnattrib", "hdnclusheadorgnattrib", string.Empty);
                    // hrouid flows In from control and data item hdnuntou, while the bindings
                    // around it are Const. No other binding in this method uses hdnuntou.
                    _oServiceExecutor.SetServiceDataSource("hrouid", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "hdnuntou", "hdnuntou", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouid1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hemporgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdntextcontrol1", "hhdntextcontrol1", string.Empty);
                    // hrpayrollerror1 is In here. ei_apra_srv_autws binds the same cilbopaysetgt
                    // pair as Const.
                    _oServiceExecutor.SetServiceDataSource("hrpayrollerror1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbopaysetgt", "cilbopaysetgt", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrpositiontitle", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbopositiondesc", "cilbopositiondesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrpositiontitle2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprposition", "cilbosuprposition", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrposncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbopositioncode2", "cilbopositioncode2", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrposncode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnposncode", "hdnposncode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrposnid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnposnctrlid", "hdnposnctrlid", string.Empty);
                    // hrratedfreqcd reads cilbocombounit / hcilbocombounit in this branch.
                    // ei_apra_srv_autws and ei_epra_srv_epows feed it from cilboworkexpunits, so
                    // the source depends on the branch that runs.
                    _oServiceExecutor.SetServiceDataSource("hrratedfreqcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombounit", "hcilbocombounit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrreasonassgnchangecd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboreasonchangeinassgn", "hcilboreasonchangeinassgn", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrregregioncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboregulatoryregion", "hcilboregulatoryregion", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrrejectreason", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilborejreason", "cilborejreason", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsalariedhourlycd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty);
                    // hrshours carries THREEDOTTW again. The last argument travels with the
                    // binding in every branch that registers this item.
                    _oServiceExecutor.SetServiceDataSource("hrshours", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohrs", "cilbohrs", "THREEDOTTW");
                    _oServiceExecutor.SetServiceDataSource("hrsiccode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosiccode", "cilbosiccode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsiccodecontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbolabelsiccode", "cilbolabelsiccode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsupervisor2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprcode", "cilbosuprcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsupervisorname", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprname", "cilbosuprname", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtext255", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboautpystmappvalid", "cilboautpystmappvalid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbonewefffromtime", "cilbonewefffromtime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimeofjoin", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeofjoining", "cilbotimeofjoining", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimestamp", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdntimestamp", "hdntimestamp", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtipped", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotipped", "cilbotipped", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtrgauthstatus", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboauthstatus", "cilboauthstatus", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrunionaffiliationcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbounionaffl", "hcilbounionaffl", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkerscompcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkexperience", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkexp", "cilboworkexp", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkingconditioncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkingcondition", "hcilboworkingcondition", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkplacecd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkplace", "hcilboworkplace", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hryearcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkexpunits", "hcilboworkexpunits", string.Empty);
                    // wfdockey and wforgunit are registered a second time, now with the Out flow
                    // on the same hdnhdnwf… controls. These calls come after the hsg context was
                    // set, not under empin_wfmypage_s_seg where the Const versions were
                    // registered.
                    _oServiceExecutor.SetServiceDataSource("wfdockey", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("wforgunit", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
                    
                    // Same fourteen itk_* bindings under le__hdrseg as in every other branch.
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    // State group bound exactly as in ei_apra_srv_autws.
                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Runs the service after the workflow, hsg, header and state groups are all
                    // registered on the executor.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // The next control state here is the literal tskstdscreeninit, not the
                        // empinzaeinfapr1 stored in sNextControlState. ei_apra_srv_inws does the
                        // same.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    // Ends this branch with the executor's boolean, true or false.
                    return bResult;
                }
                
                
                // Made mostly of combo groups. Each cb…_cbsg segment is opened with "1", true, In,
                // true and binds two items In from one control: a code item from the h-prefixed
                // data item and a description item from the plain one. For example, cbbu_cbsg
                // binds buid to hcilbobusinessunit and hrbusinessunitdesc to cilbobusinessunit,
                // both from control cilbobusinessunit.
                if(sServiceName.ToLower() == "ei_apra_srv_inws") {
                    // empinzaeiniapr1 is stored but not used: this branch also passes
                    // tskstdscreeninit to ProcessState.
                    sNextControlState = "empinzaeiniapr1";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "ei_apra_srv_inws", "empinauempin", "empinauthmoautprim");
                    // cbat_cbsg pairs hrassgntype (plain item) with hrassgntypecd (h-prefixed
                    // item) on control cilboassignmenttype. This is the first of seventeen combo
                    // groups in this branch.
                    _oServiceExecutor.SetSegmentContext("cbat_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrassgntype", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboassignmenttype", "cilboassignmenttype", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrassgntypecd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboassignmenttype", "hcilboassignmenttype", string.Empty);

                    // cbbu_cbsg repeats the business-unit pair. buid is bound In here, while every
                    // hsg group that binds buid in this method does so as Const.
                    _oServiceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("buid", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrbusinessunitdesc", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbobusinessunit", "cilbobusinessunit", string.Empty);

                    // cbec_cbsg feeds hractioncd from hcilboeeoclass and hreeoclassdesc from
                    // cilboeeoclass, so both the code and the description of one control reach the
                    // service.
                    _oServiceExecutor.SetSegmentContext("cbec_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hractioncd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboeeoclass", "hcilboeeoclass", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hreeoclassdesc", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboeeoclass", "cilboeeoclass", string.Empty);

                    // cbeu_cbsg lists the plain item (hrempunit) before the code item
                    // (hrouinstance1). The order within a combo group varies between groups, and
                    // each call stands on its own.
                    _oServiceExecutor.SetSegmentContext("cbeu_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrempunit", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboemploymentunit", "cilboemploymentunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbfp_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrfullparttimecd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbofullparttime", "hcilbofullparttime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrfullparttimedesc", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbofullparttime", "cilbofullparttime", string.Empty);

                    // cbgd_cbsg and cbgs_cbsg carry the grade and grade-set pairs. The same two
                    // groups open the ugrws, tgjws, epows and ueuws branches, with identical
                    // bindings.
                    _oServiceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrgradecode1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombograde", "hcilbocombograde", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradeshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombograde", "cilbocombograde", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetcode", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombogradeset", "cilbocombogradeset", string.Empty);

                    // cbgu_cbsg binds hrgroup and hrgroupcd from cilbogroup. ei_epra_srv_uuaws
                    // opens with this same group.
                    _oServiceExecutor.SetSegmentContext("cbgu_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrgroup", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbogroup", "cilbogroup", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgroupcd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbogroup", "hcilbogroup", string.Empty);

                    // cbhs_cbsg binds the hierarchy code from hcilbohierarchyshortdesc and the
                    // description from cilbohierarchyshortdesc. It reappears unchanged in
                    // ei_epra_srv_epows.
                    _oServiceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrhierarchycd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhierarchyshdesc", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbjc_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrjobclassification", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbojobclassification", "cilbojobclassification", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobclassificationcd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbojobclassification", "hcilbojobclassification", string.Empty);

                    // cbmo_cbsg binds the modification option. hrmodoptioncode takes the
                    // h-prefixed item, as it does Const in the hsg groups of autws and fews.
                    _oServiceExecutor.SetSegmentContext("cbmo_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrmodoption", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbomodificationoption", "cilbomodificationoption", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmodoptioncode", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbomodificationoption", "hcilbomodificationoption", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbra_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrreasonassgnchange", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboreasonchangeinassgn", "cilboreasonchangeinassgn", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrreasonassgnchangecd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboreasonchangeinassgn", "hcilboreasonchangeinassgn", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbrr_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrregregioncd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboregulatoryregion", "hcilboregulatoryregion", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrregregiondesc", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboregulatoryregion", "cilboregulatoryregion", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbsh_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrsalariedhourly", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbosalariedhourly", "cilbosalariedhourly", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsalariedhourlycd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbua_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrunionaffiliation", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbounionaffl", "cilbounionaffl", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrunionaffiliationcd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbounionaffl", "hcilbounionaffl", string.Empty);

                    // cbun_cbsg binds hrratedfreq and hrratedfreqcd from cilbocombounit. This
                    // matches the hrratedfreqcd source in fews, not the one in autws.
                    _oServiceExecutor.SetSegmentContext("cbun_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrratedfreq", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombounit", "cilbocombounit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrratedfreqcd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombounit", "hcilbocombounit", string.Empty);

                    // In this branch, cbwc_cbsg carries the working-condition pair and cbwp_cbsg
                    // the workplace pair. ei_epra_srv_epows uses cbwc_cbsg for the workplace pair
                    // instead.
                    _oServiceExecutor.SetSegmentContext("cbwc_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrworkingcondition", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboworkingcondition", "cilboworkingcondition", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkingconditioncd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboworkingcondition", "hcilboworkingcondition", string.Empty);

                    // cbwe_cbsg feeds hrratedfreq1 and hryearcd from cilboworkexpunits. hryearcd
                    // is bound to this same source in every branch that binds it.
                    _oServiceExecutor.SetSegmentContext("cbwe_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrratedfreq1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboworkexpunits", "cilboworkexpunits", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hryearcd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboworkexpunits", "hcilboworkexpunits", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbwp_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrworklocnlgdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboworkplace", "cilboworkplace", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkplacecd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboworkplace", "hcilboworkplace", string.Empty);

                    // cfls_cbsg is the one combo segment here whose name starts with cfls rather
                    // than cb. Its arguments match the other combo groups.
                    _oServiceExecutor.SetSegmentContext("cfls_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrflsa", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboflsa", "cilboflsa", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrflsacd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboflsa", "hcilboflsa", string.Empty);

                    // The workflow items are registered Const only. Unlike ei_apra_srv_fews, this
                    // branch registers no Out versions of wfdockey and wforgunit.
                    _oServiceExecutor.SetSegmentContext("empin_wfmypage_s_seg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("wfdockey", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("wforgunit", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
                    // A reduced hsg group of five Const items: the date and time formats, the
                    // employee code, and the two items fed from control hdnorgunitid.
                    _oServiceExecutor.SetSegmentContext("hsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hremployeecode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboempcode", "cilboempcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouid1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hemporgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);

                    // Same fourteen itk_* bindings. No plf_state_segment group follows in this
                    // branch.
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    // Runs the service without a registered hdnrt_stcontrol binding, since this
                    // branch omits the state group.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // The hdnhdnrt_stcontrol value is still read from the control and passed
                        // on, with the literal tskstdscreeninit as the next state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Binds a compact hsg group of Const items around the assignment, its effective
                // date and time, the rejection reason and the authorisation status, then the usual
                // header and state groups.
                if(sServiceName.ToLower() == "ei_apra_srv_rejws") {
                    // empinzaeintapr2 is passed to ProcessState on success.
                    sNextControlState = "empinzaeintapr2";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "ei_apra_srv_rejws", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("hsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    // hrassgnefffrom reads cilboeffectivefromdate, the control other branches bind
                    // as hreffectivefrom. The service item name changes, but the source does not.
                    _oServiceExecutor.SetServiceDataSource("hrassgnefffrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromdate", "cilboeffectivefromdate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrassgnno", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboassgnno", "cilboassgnno", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefffromtime", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromtime", "cilboeffectivefromtime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hremployeecode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboempcode", "cilboempcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouid1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hemporgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
                    // hrouinstance2 keeps the hdntextcontrol1 / hhdntextcontrol1 pairing used in
                    // the autws and fews branches.
                    _oServiceExecutor.SetServiceDataSource("hrouinstance2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdntextcontrol1", "hhdntextcontrol1", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrrejectreason", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilborejreason", "cilborejreason", string.Empty);
                    // hrreqfordeln reads cilbomarkfordeletion, the control the autws and fews
                    // branches bind under hrchkreqfordellatest.
                    _oServiceExecutor.SetServiceDataSource("hrreqfordeln", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomarkfordeletion", "cilbomarkfordeletion", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);
                    // hrtimestamp from hdntimestamp is included, as in autws and fews. The other
                    // branches that bind hsg leave it out.
                    _oServiceExecutor.SetServiceDataSource("hrtimestamp", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdntimestamp", "hdntimestamp", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtrgauthstatus", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboauthstatus", "cilboauthstatus", string.Empty);

                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check as the other branches.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes sNextControlState, here empinzaeintapr2.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Opens with the grade combo group, then registers two single-record style groups,
                // cbhsg and hsg, that repeat many of the same item names. The item names overlap,
                // but the flows differ between the two groups.
                if(sServiceName.ToLower() == "ei_apra_srv_ugrws") {
                    // empinzaeinuipr5 is passed to ProcessState on success.
                    sNextControlState = "empinzaeinuipr5";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "ei_apra_srv_ugrws", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrgradecode1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombograde", "hcilbocombograde", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradeshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombograde", "cilbocombograde", string.Empty);
                    
                    // cbhsg registers hrassgnefffrom, hrdateformat, hrefffromtime, hrgradesetcode,
                    // hrhdnouid, hrjobcd3, hrposncd, hrtext255 and hrtimefmt with the Out flow,
                    // and only hrgradecode1 as Const. The hsg group below registers the same
                    // names, plus hrouid1 and hrouinstance1, all as Const.
                    _oServiceExecutor.SetSegmentContext("cbhsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hrassgnefffrom", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboeffectivefromdate", "cilboeffectivefromdate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefffromtime", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboeffectivefromtime", "cilboeffectivefromtime", string.Empty);
                    // hrgradecode1 is registered three times in this branch: In under cbgd_cbsg,
                    // Const here under cbhsg, and its source pair appears again through the combo
                    // group. Any edit must keep all three in step.
                    _oServiceExecutor.SetServiceDataSource("hrgradecode1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombograde", "hcilbocombograde", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetcode", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobcd3", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilbojobcode", "cilbojobcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrposncd", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilbopositioncode2", "cilbopositioncode2", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtext255", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboautpystmappvalid", "cilboautpystmappvalid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);

                    // hsg re-registers the cbhsg items as Const and adds hrouid1 and
                    // hrouinstance1. Each name thus appears under two segments with different
                    // flows.
                    _oServiceExecutor.SetSegmentContext("hsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hrassgnefffrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromdate", "cilboeffectivefromdate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefffromtime", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromtime", "cilboeffectivefromtime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetcode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobcd3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobcode", "cilbojobcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouid1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hemporgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrposncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbopositioncode2", "cilbopositioncode2", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtext255", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboautpystmappvalid", "cilboautpystmappvalid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);

                    // Same fourteen itk_* bindings.
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Runs the service once all groups are registered.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeinuipr5 as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Binds only an hsg group of Const items for cost centre, department, effective
                // date and time, the org-unit items and the formats, with no combo groups.
                if(sServiceName.ToLower() == "ei_cpra_srv_edews") {
                    // empinzaeinuipr3 is passed to ProcessState on success.
                    sNextControlState = "empinzaeinuipr3";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "ei_cpra_srv_edews", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("hsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    // hrcostcentercd3 and hrcostcenterdescription read separate controls,
                    // cilbocostcentercode and cilbocostcenterdesc, exactly as in the autws and
                    // fews branches.
                    _oServiceExecutor.SetServiceDataSource("hrcostcentercd3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocostcentercode", "cilbocostcentercode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrcostcenterdescription", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocostcenterdesc", "cilbocostcenterdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdeptcode3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodepartmentcode", "cilbodepartmentcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdeptshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hreffectivefrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromdate", "cilboeffectivefromdate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefffromtime", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromtime", "cilboeffectivefromtime", string.Empty);
                    // hrhdnouid and hrouid1 again split control hdnorgunitid into the data items
                    // hdnorgunitid and hemporgunitid.
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouid1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hemporgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);
                    
                    // Same fourteen itk_* bindings.
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeinuipr3 as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Opens with the grade and grade-set combo groups, then registers a wide hsg group
                // of job, pay-basis and FLSA items. hrposncd is its only Out binding.
                if(sServiceName.ToLower() == "ei_cpra_srv_tgjws") {
                    // empinzaeintapr4 is passed to ProcessState on success.
                    sNextControlState = "empinzaeintapr4";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "ei_cpra_srv_tgjws", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrgradecode1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombograde", "hcilbocombograde", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradeshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombograde", "cilbocombograde", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetcode", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombogradeset", "cilbocombogradeset", string.Empty);

                    // hsg here binds both hrgradecode1 and hrgradesetcode Const after the same
                    // pairs were bound In in the combo groups above.
                    _oServiceExecutor.SetSegmentContext("hsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hractioncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeeoclass", "hcilboeeoclass", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrassgnefffrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromdate", "cilboeffectivefromdate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefffromtime", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromtime", "cilboeffectivefromtime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrflsacd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboflsa", "hcilboflsa", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradecode1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombograde", "hcilbocombograde", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetcode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    // hrjobcd2 and hrjobcd3 both read cilbojobcode with identical data items, so
                    // the service receives the same value under two names.
                    _oServiceExecutor.SetServiceDataSource("hrjobcd2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobcode", "cilbojobcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobcd3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobcode", "cilbojobcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobclassificationcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobclassification", "hcilbojobclassification", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobdesc", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobdescription", "cilbojobdescription", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobfamilydesc", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjoblevelshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobtitle", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobdesc", "cilbojobdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmedcheckreqm", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmedcheckrequired", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmobilechk", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomobility", "cilbomobility", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouid1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hemporgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
                    // hrposncd uses the Out flow here, unlike every other branch that binds
                    // cilbopositioncode2 in hsg, where it is Const.
                    _oServiceExecutor.SetServiceDataSource("hrposncd", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilbopositioncode2", "cilbopositioncode2", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsalariedhourlycd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty);
                    // hrsetno reads control cilbohrs through data item hcilbohrs, while hrshours
                    // two lines down reads the plain cilbohrs item with THREEDOTTW. This binding
                    // of hrsetno exists only in this branch.
                    _oServiceExecutor.SetServiceDataSource("hrsetno", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohrs", "hcilbohrs", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrshours", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohrs", "cilbohrs", "THREEDOTTW");
                    _oServiceExecutor.SetServiceDataSource("hrsiccode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosiccode", "cilbosiccode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtipped", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotipped", "cilbotipped", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkerscompcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkexperience", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkexp", "cilboworkexp", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkingconditioncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkingcondition", "hcilboworkingcondition", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hryearcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkexpunits", "hcilboworkexpunits", string.Empty);
                    
                    // Same fourteen itk_* bindings.
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeintapr4 as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Binds a supervisor-oriented hsg group. hrassgnno and hrempcode use the Out flow,
                // and the supervisor assignment, function, job, position, code and name use Const.
                if(sServiceName.ToLower() == "ei_cpra_srv_tsu1ws") {
                    // empinzaeinuipr6 is passed to ProcessState on success.
                    sNextControlState = "empinzaeinuipr6";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "ei_cpra_srv_tsu1ws", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("hsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hrassgnefffrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromdate", "cilboeffectivefromdate", string.Empty);
                    // hrassgnno is Out here, on the same cilboassgnno pair that autws and fews
                    // bind as Const.
                    _oServiceExecutor.SetServiceDataSource("hrassgnno", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboassgnno", "cilboassgnno", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrassgnno2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdeptshdesc3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprfunction", "cilbosuprfunction", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefffromtime", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromtime", "cilboeffectivefromtime", string.Empty);
                    // hrempcode is Out on cilboempcode, the control other branches bind Const
                    // under hremployeecode. This branch does not bind hremployeecode.
                    _oServiceExecutor.SetServiceDataSource("hrempcode", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboempcode", "cilboempcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobtitle2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprjob", "cilbosuprjob", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouid1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hemporgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
                    // hrpositiontitle reads cilbosuprposition here. Elsewhere hrpositiontitle
                    // reads cilbopositiondesc and cilbosuprposition feeds hrpositiontitle2, so the
                    // mapping differs by branch.
                    _oServiceExecutor.SetServiceDataSource("hrpositiontitle", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprposition", "cilbosuprposition", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsupervisor2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprcode", "cilbosuprcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsupervisorname", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprname", "cilbosuprname", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);
                    
                    // Same fourteen itk_* bindings.
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeinuipr6 as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Opens with five combo groups (business unit, grade, grade set, hierarchy, and
                // workplace under cbwc_cbsg), then registers the widest Const hsg group after
                // autws and fews. Only hreffectiveto and hrefftotime use the Out flow.
                if(sServiceName.ToLower() == "ei_epra_srv_epows") {
                    // empinzaeintapr3 is passed to ProcessState on success.
                    sNextControlState = "empinzaeintapr3";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "ei_epra_srv_epows", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("buid", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrbusinessunitdesc", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbobusinessunit", "cilbobusinessunit", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrgradecode1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombograde", "hcilbocombograde", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradeshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombograde", "cilbocombograde", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetcode", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombogradeset", "cilbocombogradeset", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbhs_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrhierarchycd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbohierarchyshortdesc", "hcilbohierarchyshortdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhierarchyshdesc", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc", string.Empty);

                    // cbwc_cbsg here carries the workplace pair, hrworklocnlgdesc2 and
                    // hrworkplacecd from cilboworkplace. ei_apra_srv_inws uses cbwp_cbsg for that
                    // pair and cbwc_cbsg for working condition.
                    _oServiceExecutor.SetSegmentContext("cbwc_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrworklocnlgdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboworkplace", "cilboworkplace", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkplacecd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboworkplace", "hcilboworkplace", string.Empty);

                    // hsg repeats buid, the grade pairs and hrworkplacecd as Const after the combo
                    // groups above bound them In.
                    _oServiceExecutor.SetSegmentContext("hsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("buid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hractioncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeeoclass", "hcilboeeoclass", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrassgnno2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrcostcentercd3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocostcentercode", "cilbocostcentercode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrcostcenterdescription", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocostcenterdesc", "cilbocostcenterdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdeptcode3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodepartmentcode", "cilbodepartmentcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdeptshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodepartmentdesc", "cilbodepartmentdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdeptshdesc3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprfunction", "cilbosuprfunction", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdivision", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodivision", "cilbodivision", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hreffectivefrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromdate", "cilboeffectivefromdate", string.Empty);
                    // hreffectiveto and, two lines down, hrefftotime are Out here. The "from" date
                    // and time on the neighbouring lines stay Const.
                    _oServiceExecutor.SetServiceDataSource("hreffectiveto", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboeffectivetodate", "cilboeffectivetodate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefffromtime", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromtime", "cilboeffectivefromtime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefftotime", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboeffectivetotime", "cilboeffectivetotime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrflsacd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboflsa", "hcilboflsa", string.Empty);
                    // hrfte carries TWODOTTWO, and hrshours further down carries THREEDOTTW, as in
                    // autws and fews.
                    _oServiceExecutor.SetServiceDataSource("hrfte", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbofte", "cilbofte", "TWODOTTWO");
                    _oServiceExecutor.SetServiceDataSource("hrfullparttimecd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbofullparttime", "hcilbofullparttime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradecode1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombograde", "hcilbocombograde", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetcode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobcd3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobcode", "cilbojobcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobclassificationcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobclassification", "hcilbojobclassification", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobdesc", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobdescription", "cilbojobdescription", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobfamilydesc", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobfamilydesc", "cilbojobfamilydesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjoblevelshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobleveldesc", "cilbojobleveldesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobtitle", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbojobdesc", "cilbojobdesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobtitle2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprjob", "cilbosuprjob", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmedcheckreqm", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomedicalcheckrequirements", "cilbomedicalcheckrequirements", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmedcheckrequired", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomedchkrequired", "cilbomedchkrequired", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrmobilechk", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbomobility", "cilbomobility", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouid1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hemporgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrpositiontitle", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbopositiondesc", "cilbopositiondesc", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrposncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbopositioncode2", "cilbopositioncode2", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrposncode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnposncode", "hdnposncode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrposnid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnposnctrlid", "hdnposnctrlid", string.Empty);
                    // hrratedfreqcd reads cilboworkexpunits / hcilboworkexpunits here, the same
                    // source as hryearcd at the end of this group.
                    _oServiceExecutor.SetServiceDataSource("hrratedfreqcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkexpunits", "hcilboworkexpunits", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrregregioncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboregulatoryregion", "hcilboregulatoryregion", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsalariedhourlycd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosalariedhourly", "hcilbosalariedhourly", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrshours", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbohrs", "cilbohrs", "THREEDOTTW");
                    _oServiceExecutor.SetServiceDataSource("hrsiccode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosiccode", "cilbosiccode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsupervisor2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprcode", "cilbosuprcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsupervisorname", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprname", "cilbosuprname", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtipped", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotipped", "cilbotipped", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkerscompcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkerscompcode", "cilboworkerscompcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkexperience", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkexp", "cilboworkexp", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkingconditioncd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkingcondition", "hcilboworkingcondition", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkplacecd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkplace", "hcilboworkplace", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hryearcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkexpunits", "hcilboworkexpunits", string.Empty);
                    
                    // Same fourteen itk_* bindings.
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeintapr3 as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Mirrors ei_cpra_srv_tsu1ws: hrassgnno and hrempcode are Out and the supervisor
                // items are Const. It uses hreffectivefrom instead of hrassgnefffrom and
                // hrpositiontitle2 instead of hrpositiontitle.
                if(sServiceName.ToLower() == "ei_epra_srv_esp1ws") {
                    // empinzaeinuipr7 is passed to ProcessState on success.
                    sNextControlState = "empinzaeinuipr7";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "ei_epra_srv_esp1ws", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("hsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    // hrassgnno Out on cilboassgnno, the same as in ei_cpra_srv_tsu1ws.
                    _oServiceExecutor.SetServiceDataSource("hrassgnno", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboassgnno", "cilboassgnno", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrassgnno2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprassgnno", "cilbosuprassgnno", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdeptshdesc3", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprfunction", "cilbosuprfunction", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hreffectivefrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromdate", "cilboeffectivefromdate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefffromtime", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromtime", "cilboeffectivefromtime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrempcode", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboempcode", "cilboempcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrjobtitle2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprjob", "cilbosuprjob", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouid1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hemporgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
                    // hrpositiontitle2 reads cilbosuprposition, the same control that
                    // ei_cpra_srv_tsu1ws binds under hrpositiontitle.
                    _oServiceExecutor.SetServiceDataSource("hrpositiontitle2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprposition", "cilbosuprposition", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsupervisor2", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprcode", "cilbosuprcode", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrsupervisorname", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbosuprname", "cilbosuprname", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);
                    
                    // Same fourteen itk_* bindings.
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeinuipr7 as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Registers three combo groups (business unit, grade, grade set), a mixed cbhsg
                // group, a workplace combo group, and then hsg. Several items end up registered
                // under three segments.
                if(sServiceName.ToLower() == "ei_epra_srv_ueuws") {
                    // empinzaeinuipr1 is passed to ProcessState on success.
                    sNextControlState = "empinzaeinuipr1";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "ei_epra_srv_ueuws", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("cbbu_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("buid", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrbusinessunitdesc", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbobusinessunit", "cilbobusinessunit", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbgd_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrgradecode1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombograde", "hcilbocombograde", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradeshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombograde", "cilbocombograde", string.Empty);

                    _oServiceExecutor.SetSegmentContext("cbgs_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetcode", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetshdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbocombogradeset", "cilbocombogradeset", string.Empty);

                    // cbhsg binds buid, hrgradecode1, hrgradesetcode and hrworkplacecd as Const.
                    // The dates, times, formats, hrhdnouid, hrouinstance1 and hrtext255 use the
                    // Out flow.
                    _oServiceExecutor.SetSegmentContext("cbhsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("buid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbobusinessunit", "hcilbobusinessunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hreffectivefrom", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboeffectivefromdate", "cilboeffectivefromdate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hreffectiveto", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboeffectivetodate", "cilboeffectivetodate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefffromtime", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboeffectivefromtime", "cilboeffectivefromtime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradecode1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombograde", "hcilbocombograde", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgradesetcode", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbocombogradeset", "hcilbocombogradeset", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtext255", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboautpystmappvalid", "cilboautpystmappvalid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);
                    // hrworkplacecd is Const here and then In in cbwp_cbsg just below, both on
                    // cilboworkplace / hcilboworkplace.
                    _oServiceExecutor.SetServiceDataSource("hrworkplacecd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboworkplace", "hcilboworkplace", string.Empty);

                    // The workplace combo group sits between cbhsg and hsg rather than at the
                    // start with the other combo groups. Each group still opens its own segment
                    // context, so its position only changes registration order.
                    _oServiceExecutor.SetSegmentContext("cbwp_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrworklocnlgdesc2", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboworkplace", "cilboworkplace", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrworkplacecd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilboworkplace", "hcilboworkplace", string.Empty);

                    // hsg re-registers the date, time, format, org-unit and hrtext255 items as
                    // Const after cbhsg registered most of them as Out.
                    _oServiceExecutor.SetSegmentContext("hsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbodateformat", "cilbodateformat", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hreffectivefrom", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromdate", "cilboeffectivefromdate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hreffectiveto", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivetodate", "cilboeffectivetodate", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrefffromtime", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboeffectivefromtime", "cilboeffectivefromtime", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouid1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hemporgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtext255", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboautpystmappvalid", "cilboautpystmappvalid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat", string.Empty);
                    
                    // Same fourteen itk_* bindings.
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeinuipr1 as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Registers one group combo (cbgu_cbsg), a small cbhsg group with hrtext255 and
                // hrunionaffiliationcd as Out, and an hsg group with four Const items. It is the
                // only hsg group here without the date and time format items.
                if(sServiceName.ToLower() == "ei_epra_srv_uuaws") {
                    // empinzaeinuunpr is passed to ProcessState on success.
                    sNextControlState = "empinzaeinuunpr";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "ei_epra_srv_uuaws", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("cbgu_cbsg", "1", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, true);
                    _oServiceExecutor.SetServiceDataSource("hrgroup", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbogroup", "cilbogroup", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrgroupcd", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "cilbogroup", "hcilbogroup", string.Empty);

                    // hrgroupcd is Const in cbhsg after being bound In in cbgu_cbsg, both on
                    // cilbogroup / hcilbogroup.
                    _oServiceExecutor.SetSegmentContext("cbhsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hrgroupcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbogroup", "hcilbogroup", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtext255", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilboautpystmappvalid", "cilboautpystmappvalid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrunionaffiliationcd", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilbounionaffl", "hcilbounionaffl", string.Empty);

                    // hsg binds hrtext255 and hrunionaffiliationcd again as Const, on the same
                    // controls cbhsg just registered as Out.
                    _oServiceExecutor.SetSegmentContext("hsg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrouinstance1", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboemploymentunit", "hcilboemploymentunit", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrtext255", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilboautpystmappvalid", "cilboautpystmappvalid", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrunionaffiliationcd", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "cilbounionaffl", "hcilbounionaffl", string.Empty);
                    
                    // Same fourteen itk_* bindings.
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeinuunpr as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // The first of four near-identical branches (hapr1, hapr2, hapr3, hapr5). Each
                // opens its own …_sseg segment, binds csouinstance In from txtcsou and hrhdnouid
                // Out to hdnorgunitid, and has no hsg group. Each stores, as its next control
                // state, its service name without the _ser suffix.
                if(sServiceName.ToLower() == "empinzaeinhapr1_ser") {
                    // empinzaeinhapr1 is both the next control state and the stem of the service
                    // and segment names in this branch.
                    sNextControlState = "empinzaeinhapr1";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "empinzaeinhapr1_ser", "empinauempin", "empinauthmoautprim");
                    // empinzaeinhapr1_sseg uses the header-style arguments "2", false, Const,
                    // false, even though its bindings are In and Out rather than Const.
                    _oServiceExecutor.SetSegmentContext("empinzaeinhapr1_sseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    // csouinstance reads control and data item txtcsou. txtcsou is bound only in
                    // the four hapr branches and the ljobv branch.
                    _oServiceExecutor.SetServiceDataSource("csouinstance", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "txtcsou", "txtcsou", string.Empty);
                    // hrhdnouid uses the Out flow into hdnorgunitid, the control many other
                    // branches read as Const for hrhdnouid and hrouid1.
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    // le__hdrseg follows directly here, with the same fourteen itk_* bindings.
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeinhapr1 as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Same shape as empinzaeinhapr1_ser, with segment empinzaeinhapr2_sseg and next
                // state empinzaeinhapr2.
                if(sServiceName.ToLower() == "empinzaeinhapr2_ser") {
                    sNextControlState = "empinzaeinhapr2";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "empinzaeinhapr2_ser", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("empinzaeinhapr2_sseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    // Same txtcsou In and hdnorgunitid Out pair as in the hapr1 branch.
                    _oServiceExecutor.SetServiceDataSource("csouinstance", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "txtcsou", "txtcsou", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeinhapr2 as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Same shape again, with segment empinzaeinhapr3_sseg and next state
                // empinzaeinhapr3.
                if(sServiceName.ToLower() == "empinzaeinhapr3_ser") {
                    sNextControlState = "empinzaeinhapr3";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "empinzaeinhapr3_ser", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("empinzaeinhapr3_sseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    // Same txtcsou In and hdnorgunitid Out pair.
                    _oServiceExecutor.SetServiceDataSource("csouinstance", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "txtcsou", "txtcsou", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeinhapr3 as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Same shape with segment empinzaeinhapr5_sseg and next state empinzaeinhapr5. No
                // hapr4 name is checked, so "empinzaeinhapr4_ser" falls through to Invalid
                // Service.
                if(sServiceName.ToLower() == "empinzaeinhapr5_ser") {
                    sNextControlState = "empinzaeinhapr5";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "empinzaeinhapr5_ser", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("empinzaeinhapr5_sseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    // Same txtcsou In and hdnorgunitid Out pair.
                    _oServiceExecutor.SetServiceDataSource("csouinstance", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "txtcsou", "txtcsou", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeinhapr5 as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    return bResult;
                }
                
                
                // Last name checked. Like the hapr branches it reads txtcsou In, but it has two
                // Out bindings: hrjobcd3 into cilbojobcode and hrouinstance into hdnorgunitid.
                if(sServiceName.ToLower() == "empinzaeinljobv_ser") {
                    // empinzaeinljobv is passed to ProcessState on success.
                    sNextControlState = "empinzaeinljobv";
                    _oServiceExecutor.SetExecutionContext("hrmsempin", "empinzaeinljobv_ser", "empinauempin", "empinauthmoautprim");
                    _oServiceExecutor.SetSegmentContext("empinzaeinljobv_sseg", "2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("csouinstance", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmoautprim", "txtcsou", "txtcsou", string.Empty);
                    // hrjobcd3 is Out here into cilbojobcode, the control that tgjws and epows
                    // bind as Const under the same item name.
                    _oServiceExecutor.SetServiceDataSource("hrjobcd3", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "cilbojobcode", "cilbojobcode", string.Empty);
                    // hrouinstance, not hrhdnouid, is the Out item into hdnorgunitid in this
                    // branch. hrouinstance is bound nowhere else in this method.
                    _oServiceExecutor.SetServiceDataSource("hrouinstance", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid", string.Empty);
                    _oServiceExecutor.SetSegmentContext("le__hdrseg", "3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_01", "itk_date_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_date_02", "itk_date_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_01", "itk_datetime_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_datetime_02", "itk_datetime_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_longtext_01", "itk_longtext_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
                    _oServiceExecutor.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
                    _oServiceExecutor.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_01", "itk_text_01", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_02", "itk_text_02", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_03", "itk_text_03", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_04", "itk_text_04", string.Empty);
                    _oServiceExecutor.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "itk_text_05", "itk_text_05", string.Empty);

                    _oServiceExecutor.SetSegmentContext("plf_state_segment", "1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Const, false);
                    _oServiceExecutor.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Const, "empinauthmoautprim", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);

                    // Same run, MTD read and success check.
                    bResult = _oServiceExecutor.ExecuteService();
                    sMTD = _oServiceExecutor.GetLastOutMTD();
                    if(bResult) {
                        // Passes empinzaeinljobv as the next control state.
                        ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautprim", sMTD, sServiceName, sNextControlState, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    // Returns the last branch's result. Past this point, no name has matched.
                    return bResult;
                }
                // Reached only when the lower-cased name equals none of the seventeen literals.
                // For example, "ei_apra_srv_xyz" falls through every check and throws here. This
                // exception goes through the catch below like any other.
                throw new System.Exception("Invalid Service");
            }
            catch(System.Exception ex) {
                // Builds the context text from the caller's original name. For "ei_apra_srv_xyz"
                // it becomes empinauthmoautprim : ExecuteService(sServiceName =
                // "ei_apra_srv_xyz"), sent with code ILBO0019 and the exception message, such as
                // Invalid Service.
                FillMessageObject("empinauthmoautprim : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                // Rethrows as a plain System.Exception with the same message and the original as
                // InnerException. A caller that catches a specific type, such as
                // NullReferenceException, will not match at the top level and must look at
                // InnerException.
                throw new System.Exception(ex.Message, ex);
            }
        }
        
    }
}
