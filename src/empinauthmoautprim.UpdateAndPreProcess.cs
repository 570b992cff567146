/*
 * Reloads the page object's controls from an XML screen description, runs its three pre-processing
 * steps, and reads and writes its named context values. UpdateScreenData stores the focus and
 * scroll attributes of the screen node through SetContextValue. It then walks the children of the
 * node's first child and hands each one to the control member whose name matches that child's "n"
 * attribute. PreProcess1 clears ctrlState and pulls data down through the session's data broker,
 * PreProcess2 runs a service and then transfers down, and PreProcess3 only runs a service. Context
 * values live in htContextItems, apart from three names that are kept in dedicated controls
 * instead. Every method records a failure with FillMessageObject under its own message code and
 * then rethrows it wrapped.
 */
using System;
using System.Xml;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Plf.Ui.Ramco.Utility;

namespace empinauempin
{
    #region ILBO
    /// <summary>
    /// Description for empinauthmoautprim.
    /// </summary>
    internal partial class empinauthmoautprim : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext
    {
        /// <summary>
        /// To update the controls in all parts of the Layout
        /// </summary>
        public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            // Every failure below lands in the catch at the end, which logs it and rethrows it.
            // That includes an unknown tab name, a missing attribute, a non-element child and an
            // unrecognised control name.
            try
            {
                System.Xml.XmlNode xnodeColData;

                // The session manager is looked up in the current HTTP session under the key
                // "SessionManager". If there is no such entry, the cast yields null and the call
                // on the next statement throws NullReferenceException, which the outer catch
                // reports.
                Ramco.VW.RT.Web.Core.ISessionManager sm = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                Ramco.VW.RT.Web.Core.IContext oConRunTime;

                // This is the runtime's context object from the session manager, which is separate
                // from the context this class exposes through its own GetContextValue and
                // SetContextValue.
                oConRunTime = sm.GetContextObject();

                string sCurrentTask = (string)oConRunTime.GetContextValue("SCT_CURRENT_TASK");

                sTabName.ToLower();
                // Only an empty tab name is accepted. Any other value, for example "tab1", throws
                // "Invalid TabName" before any context value or control is touched. A null name
                // throws NullReferenceException one statement earlier.
                if (sTabName == "")
                {

                    // The attributes "fc", "ihsp" and "ivsp" must all be present on
                    // nodeScreenInfo, because a missing attribute makes the indexer return null
                    // and .Value then throws. The three names are not special-cased in
                    // SetContextValue, so they are stored in htContextItems.
                    SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
                    SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
                    SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
                }
                else
                    throw new Exception("Invalid TabName");

                System.Xml.XmlNode xnodeColGroup, xnodeScreen;

                // Only the first child of nodeScreenInfo is treated as the screen, and any later
                // siblings are not read. If nodeScreenInfo has no children, the indexer returns
                // null and the loop header below throws NullReferenceException.
                xnodeScreen = nodeScreenInfo.ChildNodes[0];

                // Children are handled one at a time in document order. A control name that
                // appears twice causes two UpdateControlData calls on the same member.
                for (int j = 0; j < xnodeScreen.ChildNodes.Count; j++)
                {
                    xnodeColData = xnodeScreen.ChildNodes[j];

                    // Each child must be an element that carries an "n" attribute. A text or
                    // whitespace node has null Attributes, so it throws here. The name is matched
                    // exactly and case-sensitively against the case labels.
                    switch (xnodeColData.Attributes["n"].Value)
                    {
                    
                        // Each case follows the same convention: the member that receives the node
                        // is the "n" value prefixed with m_con. For example, "cilboassgnno" goes
                        // to m_concilboassgnno. The whole child node is passed, so the member
                        // reads its own data from it.
                        case "cilboassgnno":
                            m_concilboassgnno.UpdateControlData(xnodeColData);
                            break;
                        case "cilboassignmenttype":
                            m_concilboassignmenttype.UpdateControlData(xnodeColData);
                            break;
                        case "cilboauthstatus":
                            m_concilboauthstatus.UpdateControlData(xnodeColData);
                            break;
                        case "cilboautpystmappvalid":
                            m_concilboautpystmappvalid.UpdateControlData(xnodeColData);
                            break;
                        case "cilbobusinessunit":
                            m_concilbobusinessunit.UpdateControlData(xnodeColData);
                            break;
                        case "cilbocombograde":
                            m_concilbocombograde.UpdateControlData(xnodeColData);
                            break;
                        case "cilbocombogradeset":
                            m_concilbocombogradeset.UpdateControlData(xnodeColData);
                            break;
                        case "cilbocombounit":
                            m_concilbocombounit.UpdateControlData(xnodeColData);
                            break;
                        case "cilbocomments":
                            m_concilbocomments.UpdateControlData(xnodeColData);
                            break;
                        case "cilbocostcentercode":
                            m_concilbocostcentercode.UpdateControlData(xnodeColData);
                            break;
                        case "cilbocostcenterdesc":
                            m_concilbocostcenterdesc.UpdateControlData(xnodeColData);
                            break;
                        case "cilbodateformat":
                            m_concilbodateformat.UpdateControlData(xnodeColData);
                            break;
                        case "cilbodateofjoining":
                            m_concilbodateofjoining.UpdateControlData(xnodeColData);
                            break;
                        case "cilbodepartmentcode":
                            m_concilbodepartmentcode.UpdateControlData(xnodeColData);
                            break;
                        case "cilbodepartmentdesc":
                            m_concilbodepartmentdesc.UpdateControlData(xnodeColData);
                            break;
                        case "cilbodescription":
                            m_concilbodescription.UpdateControlData(xnodeColData);
                            break;
                        case "cilbodivision":
                            m_concilbodivision.UpdateControlData(xnodeColData);
                            break;
                        case "cilboeeoclass":
                            m_concilboeeoclass.UpdateControlData(xnodeColData);
                            break;
                        case "cilboeffectivefromdate":
                            m_concilboeffectivefromdate.UpdateControlData(xnodeColData);
                            break;
                        case "cilboeffectivefromtime":
                            m_concilboeffectivefromtime.UpdateControlData(xnodeColData);
                            break;
                        case "cilboeffectivetodate":
                            m_concilboeffectivetodate.UpdateControlData(xnodeColData);
                            break;
                        case "cilboeffectivetotime":
                            m_concilboeffectivetotime.UpdateControlData(xnodeColData);
                            break;
                        case "cilboempcode":
                            m_concilboempcode.UpdateControlData(xnodeColData);
                            break;
                        case "cilboemployeestatus":
                            m_concilboemployeestatus.UpdateControlData(xnodeColData);
                            break;
                        case "cilboemploymentunit":
                            m_concilboemploymentunit.UpdateControlData(xnodeColData);
                            break;
                        case "cilboempname":
                            m_concilboempname.UpdateControlData(xnodeColData);
                            break;
                        case "cilboflsa":
                            m_concilboflsa.UpdateControlData(xnodeColData);
                            break;
                        case "cilbofte":
                            m_concilbofte.UpdateControlData(xnodeColData);
                            break;
                        case "cilbofullparttime":
                            m_concilbofullparttime.UpdateControlData(xnodeColData);
                            break;
                        case "cilbogdpystmapgt":
                            m_concilbogdpystmapgt.UpdateControlData(xnodeColData);
                            break;
                        case "cilbogroup":
                            m_concilbogroup.UpdateControlData(xnodeColData);
                            break;
                        case "cilbohierarchychain":
                            m_concilbohierarchychain.UpdateControlData(xnodeColData);
                            break;
                        case "cilbohierarchychaindesc":
                            m_concilbohierarchychaindesc.UpdateControlData(xnodeColData);
                            break;
                        case "cilbohierarchyshortdesc":
                            m_concilbohierarchyshortdesc.UpdateControlData(xnodeColData);
                            break;
                        case "cilbohistorygt":
                            m_concilbohistorygt.UpdateControlData(xnodeColData);
                            break;
                        case "cilbohrs":
                            m_concilbohrs.UpdateControlData(xnodeColData);
                            break;
                        case "cilbojobclassification":
                            m_concilbojobclassification.UpdateControlData(xnodeColData);
                            break;
                        case "cilbojobcode":
                            m_concilbojobcode.UpdateControlData(xnodeColData);
                            break;
                        case "cilbojobdesc":
                            m_concilbojobdesc.UpdateControlData(xnodeColData);
                            break;
                        case "cilbojobdescription":
                            m_concilbojobdescription.UpdateControlData(xnodeColData);
                            break;
                        case "cilbojobfamilydesc":
                            m_concilbojobfamilydesc.UpdateControlData(xnodeColData);
                            break;
                        case "cilbojobleveldesc":
                            m_concilbojobleveldesc.UpdateControlData(xnodeColData);
                            break;
                        case "cilbolabelflsa":
                            m_concilbolabelflsa.UpdateControlData(xnodeColData);
                            break;
                        case "cilbolabelsiccode":
                            m_concilbolabelsiccode.UpdateControlData(xnodeColData);
                            break;
                        case "cilbomarkfordeletion":
                            m_concilbomarkfordeletion.UpdateControlData(xnodeColData);
                            break;
                        case "cilbomedchkrequired":
                            m_concilbomedchkrequired.UpdateControlData(xnodeColData);
                            break;
                        case "cilbomedicalcheckrequirements":
                            m_concilbomedicalcheckrequirements.UpdateControlData(xnodeColData);
                            break;
                        case "cilbomobility":
                            m_concilbomobility.UpdateControlData(xnodeColData);
                            break;
                        case "cilbomodificationoption":
                            m_concilbomodificationoption.UpdateControlData(xnodeColData);
                            break;
                        case "cilbonewefffrmdate":
                            m_concilbonewefffrmdate.UpdateControlData(xnodeColData);
                            break;
                        case "cilbonewefffromtime":
                            m_concilbonewefffromtime.UpdateControlData(xnodeColData);
                            break;
                        case "cilbopaysetgt":
                            m_concilbopaysetgt.UpdateControlData(xnodeColData);
                            break;
                        case "cilbopositioncode2":
                            m_concilbopositioncode2.UpdateControlData(xnodeColData);
                            break;
                        case "cilbopositiondesc":
                            m_concilbopositiondesc.UpdateControlData(xnodeColData);
                            break;
                        case "cilboreasonchangeinassgn":
                            m_concilboreasonchangeinassgn.UpdateControlData(xnodeColData);
                            break;
                        case "cilborecruitedfor":
                            m_concilborecruitedfor.UpdateControlData(xnodeColData);
                            break;
                        case "cilboregulatoryregion":
                            m_concilboregulatoryregion.UpdateControlData(xnodeColData);
                            break;
                        case "cilborejreason":
                            m_concilborejreason.UpdateControlData(xnodeColData);
                            break;
                        case "cilbosalariedhourly":
                            m_concilbosalariedhourly.UpdateControlData(xnodeColData);
                            break;
                        case "cilbosiccode":
                            m_concilbosiccode.UpdateControlData(xnodeColData);
                            break;
                        case "cilbosuprassgnno":
                            m_concilbosuprassgnno.UpdateControlData(xnodeColData);
                            break;
                        case "cilbosuprcode":
                            m_concilbosuprcode.UpdateControlData(xnodeColData);
                            break;
                        case "cilbosuprfunction":
                            m_concilbosuprfunction.UpdateControlData(xnodeColData);
                            break;
                        case "cilbosuprjob":
                            m_concilbosuprjob.UpdateControlData(xnodeColData);
                            break;
                        case "cilbosuprname":
                            m_concilbosuprname.UpdateControlData(xnodeColData);
                            break;
                        case "cilbosuprposition":
                            m_concilbosuprposition.UpdateControlData(xnodeColData);
                            break;
                        case "cilbotimeformat":
                            m_concilbotimeformat.UpdateControlData(xnodeColData);
                            break;
                        case "cilbotimeofjoining":
                            m_concilbotimeofjoining.UpdateControlData(xnodeColData);
                            break;
                        case "cilbotipped":
                            m_concilbotipped.UpdateControlData(xnodeColData);
                            break;
                        case "cilbounionaffl":
                            m_concilbounionaffl.UpdateControlData(xnodeColData);
                            break;
                        case "cilboworkerscompcode":
                            m_concilboworkerscompcode.UpdateControlData(xnodeColData);
                            break;
                        case "cilboworkexp":
                            m_concilboworkexp.UpdateControlData(xnodeColData);
                            break;
                        case "cilboworkexpunits":
                            m_concilboworkexpunits.UpdateControlData(xnodeColData);
                            break;
                        case "cilboworkingcondition":
                            m_concilboworkingcondition.UpdateControlData(xnodeColData);
                            break;
                        case "cilboworkplace":
                            m_concilboworkplace.UpdateControlData(xnodeColData);
                            break;
                        // The hdn-prefixed names keep the same m_con naming convention as the
                        // cilbo names above.
                        case "hdnbenefitrelatedinfo":
                            m_conhdnbenefitrelatedinfo.UpdateControlData(xnodeColData);
                            break;
                        case "hdnclusheadorgnattrib":
                            m_conhdnclusheadorgnattrib.UpdateControlData(xnodeColData);
                            break;
                        case "hdnclusterheadhierarchypoint":
                            m_conhdnclusterheadhierarchypoint.UpdateControlData(xnodeColData);
                            break;
                        case "hdnclusterheadjobattributes":
                            m_conhdnclusterheadjobattributes.UpdateControlData(xnodeColData);
                            break;
                        case "hdnguid":
                            m_conhdnguid.UpdateControlData(xnodeColData);
                            break;
                        case "hdnhdnrt_stcontrol":
                            m_conhdnhdnrt_stcontrol.UpdateControlData(xnodeColData);
                            break;
                        case "hdnhdnwfdockey":
                            m_conhdnhdnwfdockey.UpdateControlData(xnodeColData);
                            break;
                        case "hdnhdnwforgunit":
                            m_conhdnhdnwforgunit.UpdateControlData(xnodeColData);
                            break;
                        case "hdnhierchycode":
                            m_conhdnhierchycode.UpdateControlData(xnodeColData);
                            break;
                        case "hdnhierchyshortdesc":
                            m_conhdnhierchyshortdesc.UpdateControlData(xnodeColData);
                            break;
                        case "hdnhrouid":
                            m_conhdnhrouid.UpdateControlData(xnodeColData);
                            break;
                        case "hdnorgunitid":
                            m_conhdnorgunitid.UpdateControlData(xnodeColData);
                            break;
                        case "hdnposncode":
                            m_conhdnposncode.UpdateControlData(xnodeColData);
                            break;
                        case "hdnposnctrlid":
                            m_conhdnposnctrlid.UpdateControlData(xnodeColData);
                            break;
                        case "hdnreportingto":
                            m_conhdnreportingto.UpdateControlData(xnodeColData);
                            break;
                        case "hdntextcontrol1":
                            m_conhdntextcontrol1.UpdateControlData(xnodeColData);
                            break;
                        case "hdntextcontrol2":
                            m_conhdntextcontrol2.UpdateControlData(xnodeColData);
                            break;
                        case "hdntimestamp":
                            m_conhdntimestamp.UpdateControlData(xnodeColData);
                            break;
                        case "hdnuntou":
                            m_conhdnuntou.UpdateControlData(xnodeColData);
                            break;
                        // The itk_ names also map to m_con plus the exact name, including the
                        // underscores. For example, "itk_date_01" goes to m_conitk_date_01.
                        case "itk_date_01":
                            m_conitk_date_01.UpdateControlData(xnodeColData);
                            break;
                        case "itk_date_02":
                            m_conitk_date_02.UpdateControlData(xnodeColData);
                            break;
                        case "itk_datetime_01":
                            m_conitk_datetime_01.UpdateControlData(xnodeColData);
                            break;
                        case "itk_datetime_02":
                            m_conitk_datetime_02.UpdateControlData(xnodeColData);
                            break;
                        case "itk_longtext_01":
                            m_conitk_longtext_01.UpdateControlData(xnodeColData);
                            break;
                        case "itk_numeric_01":
                            m_conitk_numeric_01.UpdateControlData(xnodeColData);
                            break;
                        case "itk_numeric_02":
                            m_conitk_numeric_02.UpdateControlData(xnodeColData);
                            break;
                        case "itk_numeric_03":
                            m_conitk_numeric_03.UpdateControlData(xnodeColData);
                            break;
                        case "itk_numeric_04":
                            m_conitk_numeric_04.UpdateControlData(xnodeColData);
                            break;
                        case "itk_select_link":
                            m_conitk_select_link.UpdateControlData(xnodeColData);
                            break;
                        case "itk_text_01":
                            m_conitk_text_01.UpdateControlData(xnodeColData);
                            break;
                        case "itk_text_02":
                            m_conitk_text_02.UpdateControlData(xnodeColData);
                            break;
                        case "itk_text_03":
                            m_conitk_text_03.UpdateControlData(xnodeColData);
                            break;
                        case "itk_text_04":
                            m_conitk_text_04.UpdateControlData(xnodeColData);
                            break;
                        case "itk_text_05":
                            m_conitk_text_05.UpdateControlData(xnodeColData);
                            break;
                        // This is the only txt-prefixed name handled here, and it is routed to
                        // m_contxtcsou.
                        case "txtcsou":
                            m_contxtcsou.UpdateControlData(xnodeColData);
                            break;
                        // This case breaks the naming convention. The member is
                        // plfrt_glv_ctrlpublish itself, with no m_con prefix, so renaming either
                        // side needs care.
                        case "plfrt_glv_ctrlpublish":
                            plfrt_glv_ctrlpublish.UpdateControlData(xnodeColData);
                            break;
                        // An unrecognised "n" value throws at once and stops the loop. Controls
                        // already processed earlier in this loop are not reverted here, so the
                        // screen can be left partly updated.
                        default:
                            throw new Exception("Invalid ControlID");



                    }
                }

            }
            catch (Exception ue)
            {
                // The log entry includes the tab name, the full OuterXml of the screen node and
                // the code ILBO0010. A null nodeScreenInfo would throw NullReferenceException on
                // this statement.
                FillMessageObject("empinauthmoautprim : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ue.Message);
                // The rethrow keeps the original message and attaches the original exception as
                // InnerException, so callers still see the root cause.
                throw new Exception(ue.Message, ue);

            }
        }


        /// <summary>
        /// Pre Processes to process all the ReUsable Components before translating the control events.
        ///This function is called by VE Runtime before processing the control events
        /// </summary>
        public bool PreProcess1()
        {


            // Any exception from ctrlState or the transfers below is logged with code ILBO0011 and
            // rethrown. The exception is the one raised by the inner transfer, which is caught and
            // discarded.
            try
            {
                // The null check lets this step run when ctrlState has not been created. When it
                // exists, clearing it first means this pass starts with no entries left from an
                // earlier pass.
                if (ctrlState != null)
                {
                    ctrlState.Clear();
                }

                // The session manager comes from the same session key as in UpdateScreenData, and
                // it supplies the data broker used for the transfers.
                Ramco.VW.RT.Web.Core.ISessionManager sm = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                Ramco.VW.RT.Web.Core.IDataBroker db = sm.GetDataBroker();

                // Data is moved in the Down direction for component "empinauempin" and this
                // object, "empinauthmoautprim". If this call throws, the method logs the error and
                // rethrows.
                db.Transfer(TransferDirection.Down, "empinauempin", "empinauthmoautprim");

                try
                {

                    // The same downward transfer is issued a second time. Any exception it raises
                    // is discarded by the empty catch, so it cannot stop PreProcess1 from
                    // returning true.
                    db.Transfer(TransferDirection.Down, "empinauempin", "empinauthmoautprim");

                }
                catch (Exception e)
                {


                }

                // On success this method returns true, and its only other exit is a thrown
                // exception.
                return true;

            }
            catch (Exception ue)
            {
                FillMessageObject("empinauthmoautprim : PreProcess1()", "ILBO0011", ue.Message);
                throw new Exception(ue.Message, ue);
            }

        }
        /// <summary>
        /// This Function is called to transfer the control from Aspx to ILBO side
        /// </summary>
        public bool PreProcess2()
        {
            // The result stays false unless ExecuteService returns and assigns its own value.
            bool blnRetVal = false;
            try
            {
                Ramco.VW.RT.Web.Core.ISessionManager sm = (Ramco.VW.RT.Web.Core.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                Ramco.VW.RT.Web.Core.IDataBroker db = sm.GetDataBroker();

                // The service runs before the downward transfer. If ExecuteService throws, the
                // transfer is skipped. If it returns false, the transfer still runs and false is
                // returned.
                blnRetVal = ExecuteService("ei_apra_srv_inws");

                // The transfer uses the same component and object names as PreProcess1, and the
                // value returned is the service result captured above.
                db.Transfer(TransferDirection.Down, "empinauempin", "empinauthmoautprim");
                return blnRetVal;
            }
            catch (Exception ue)
            {
                // A failure in the service or the transfer is logged with code ILBO0012 and
                // rethrown with the original as InnerException.
                FillMessageObject("empinauthmoautprim : PreProcess2()", "ILBO0012", ue.Message);
                throw new Exception(ue.Message, ue);
            }
        }
        /// <summary>
        /// This Function is called to transfer the control from ILBO to Aspx side and Submit Process
        /// </summary>
        public bool PreProcess3()
        {
            // The result stays false unless ExecuteService assigns its own value.
            bool blnRetVal = false;
            try
            {

                // Unlike PreProcess2, this step runs only the service "ei_apra_srv_fews", with no
                // data broker transfer, and returns that service's boolean unchanged.
                blnRetVal = ExecuteService("ei_apra_srv_fews");

                return blnRetVal;
            }
            catch (Exception ue)
            {
                // The failure is logged with code ILBO0013 and rethrown with the original as
                // InnerException.
                FillMessageObject("empinauthmoautprim : PreProcess3()", "ILBO0013", ue.Message);
                throw new Exception(ue.Message, ue);
            }
        }


        /// <summary>
        /// To Returns the Context Value for the passed Variable when called from (.xsl) or (.aspx)
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            // Errors from the lookup or from a control read are logged with the requested name and
            // code ILBO0014, then rethrown.
            try
            {
                // Three names are kept in controls rather than in htContextItems: ICT_PARENTOU,
                // ICT_PARENTCOMPONENT and ICT_LAUNCHINGOU. Every other name is read from
                // htContextItems using the exact, case-sensitive key. For example,
                // ICT_FOCUSCONTROL returns the "fc" value stored by UpdateScreenData.
                if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
                    return htContextItems[sContextName];
                else
                {
                    // Each special name is read from its own member control by passing that
                    // control's id to GetControlValue. For example, ICT_PARENTOU reads
                    // "rvwrt_cctxt_ou" from m_conrvwrt_cctxt_ou.
                    if (sContextName == "ICT_PARENTCOMPONENT")
                        return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
                    else if (sContextName == "ICT_PARENTOU")
                        return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
                    else if (sContextName == "ICT_LAUNCHINGOU")
                        return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
                    else
                        return null;
                }
            }
            catch (Exception ue)
            {
                // The log entry quotes the requested context name so the failing key can be
                // identified.
                FillMessageObject("empinauthmoautprim : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ue.Message);
                throw new Exception(ue.Message, ue);
            }
        }

        /// <summary>
        ///To assign the Context Value from (.asax) or (.aspx) or from (.xml) or (.xsl)
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            // Errors are logged with the name, the value and code ILBO0015, then rethrown.
            try
            {
                // This uses the same split as GetContextValue, so a value written under a name is
                // read back from the same place. General names store the object as given in
                // htContextItems, which overwrites any earlier value under that key.
                if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
                    htContextItems[sContextName] = sContextValue;
                else
                {
                    // The three special names are written into their controls as strings. A
                    // non-string value fails the cast with InvalidCastException, which the catch
                    // reports. A null value passes the cast.
                    if (sContextName == "ICT_PARENTCOMPONENT")
                        m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
                    else if (sContextName == "ICT_PARENTOU")
                        m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
                    else if (sContextName == "ICT_LAUNCHINGOU")
                        m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);

                }
            }
            catch (Exception ue)
            {
                // sContextValue is joined into the message with string concatenation, so a null
                // value shows as empty text. An object value shows whatever its ToString returns.
                FillMessageObject("empinauthmoautprim : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ue.Message);
                // The rethrow keeps the original message and attaches the original exception as
                // InnerException.
                throw new Exception(ue.Message, ue);
            }
        }


    }
    #endregion
}
