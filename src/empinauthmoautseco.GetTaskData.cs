using System;
using System.DirectoryServices;
using System.Xml;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Ramco.VW.RT.Web.Core;

namespace empinauempin
{
	partial class empinauthmoautseco :IILBO, IContext
	{
		#region " IILBO member "

        /// <summary>
        /// Renders the controls needed by one tab and task of the empinauthmoautseco screen into a
        /// new ci element under nodeScreenInfo. It then hands that element to the optional
        /// extension and data-link handlers. Each task has its own fixed list of controls. A
        /// control added to the screen appears in a task only once it is added to that task's case
        /// here.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            XmlDocument errorXML = new XmlDocument();
            
            // The try block covers the session lookup as well as the rendering. Any failure, from
            // a missing session entry to an invalid tab, is logged through FillMessageObject
            // before it propagates.
            try
            {
                // A live HTTP request with a "SessionManager" session entry is required. A null
                // HttpContext.Current throws here and a wrong entry type throws
                // InvalidCastException. A missing entry gives null, so the next line throws
                // NullReferenceException. The catch block logs and rethrows each of these.
                ISessionManager impliedManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                // GetContextObject runs before the ci element is appended. A failure here leaves
                // nodeScreenInfo as it was, and the XML text logged by the catch block holds no
                // ci.
                IContext impliedDataAccess = impliedManager.GetContextObject();
                // The ci element must be created by nodeScreenInfo's own document.
                // XmlNode.AppendChild throws ArgumentException for a node that belongs to a
                // different XmlDocument.
                XmlDocument TmpXML = nodeScreenInfo.OwnerDocument;
                // If nodeScreenInfo is itself an XmlDocument, OwnerDocument is null and this line
                // throws NullReferenceException. The node passed in must therefore be an element
                // or other node that belongs to a document.
                XmlElement cNode = TmpXML.CreateElement("ci");
                // The ci element is attached before the tab name is checked or any control
                // renders, and nothing removes it afterwards. An invalid tab or a failing render
                // call therefore leaves an empty or partly filled ci in the caller's
                // nodeScreenInfo. Each call appends a new ci, so calling twice with the same node
                // leaves two ci elements side by side.
                nodeScreenInfo.AppendChild(cNode);
                // This call runs on every request, before the tab name is checked, so it also runs
                // for a tab that is then rejected. nodeScreenInfo already holds the new ci element
                // when it is passed here.
                ctrlState.UpdateTaskDataState("empinauthmoautseco", sTabName, sTaskName, "USER", ref nodeScreenInfo);
                // Only the empty tab name is handled. Any other tab, including one made only of
                // spaces, reaches the default branch and throws, and a null sTabName throws here.
                // Both cases end in the catch block below, which logs and rethrows.
                switch (sTabName.ToLower())
                {
                    case "":
                        {
                            // Task names are lower-cased before matching the lower-case labels
                            // below, so any casing works. A null sTaskName throws here.
                            switch (sTaskName.ToLower())
                            {
                                // Add Controls
                                case "empinzaeintasc1":
                                    // This task renders the widest list. It is the only one that
                                    // renders the five cluster-heading controls, hdnhiershtdesc,
                                    // the hierarchy-chain controls, the two label controls,
                                    // comments, description and asstyp.
                                    m_concilboasseffromdate.RenderAsXML(RenderType.Task, cNode);
                                    // asseftodate is rendered only by this task in this method.
                                    // Every other task that renders an effective date uses
                                    // asseffromdate without it.
                                    m_concilboasseftodate.RenderAsXML(RenderType.Task, cNode);
                                    // This case makes 92 render calls: 67 cilbo controls, 5
                                    // cluster headings, 6 other hidden controls and the 14 itk
                                    // controls. Within each case the calls follow member-name
                                    // order, cilbo first, then hdn, then itk. Keeping that order
                                    // makes lists easy to compare between tasks.
                                    m_concilboassignmentno.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboasstyp.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboauthstatus.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbobusinessunit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombograde.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombogradeset.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombounit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocomments.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocostcentercode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocostcenterdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodateformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodateofjoining.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodepartmentcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodepartmentdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodescription.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeeoclass.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeffromtime.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeftotime.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboempcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboemploymentunit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboempname.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboflsa.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbofte.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbofullparttime.RenderAsXML(RenderType.Task, cNode);
                                    // gdpystmapgt is rendered only by this task in this method.
                                    m_concilbogdpystmapgt.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbogroup.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbohierarchychaincode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbohierarchychaindesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbohierarchyshortdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbohrs.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobclassification.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobdescription.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobfamilydesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobleveldesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbolabelflsa.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbolabelsiccode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomarkfordeletion.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomedchkrequired.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomobility.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbopositioncode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbopositiondesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboreasonchangeinassgn.RenderAsXML(RenderType.Task, cNode);
                                    // recruitedfor and regulatoryregion are rendered only by this
                                    // task in this method.
                                    m_concilborecruitedfor.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboregulatoryregion.RenderAsXML(RenderType.Task, cNode);
                                    m_concilborejreason.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosalariedhourly.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosiccode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprassgnno.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprdepartment.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprjob.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprname.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprposition.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotimeformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotimeofjoining.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotipped.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbounionaffl.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkerscompcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkexp.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkexpunitcombo.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkingcondition.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkplace.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnclusterheadingbenrelinfo.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnclusterheadinghierarchypoint.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnclusterheadingjobattributes.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnclusterheadingorgnattributes.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnclusterheadingreportingto.RenderAsXML(RenderType.Task, cNode);
                                    // hdnhdnrt_stcontrol is rendered by every task except the four
                                    // empinzaeinhasc tasks. A new task that needs it must list it
                                    // explicitly.
                                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnhiershtdesc.RenderAsXML(RenderType.Task, cNode);
                                    // hdnouid is rendered by empinzaeintasc1, empinzaeintsejd,
                                    // empinzaeintspsn, empinzaeinuisc1, empinzaeinuisc2,
                                    // empinzaeinuisc5, empinzaeinuisc6 and empinzaeinuunse. It is
                                    // left out of empinzaeintasc2, empinzaeinuisc4,
                                    // empinzaeinuisc7 and the four empinzaeinhasc tasks.
                                    m_conhdnouid.RenderAsXML(RenderType.Task, cNode);
                                    // hdnposncode and hdnposnctrlid are always rendered as a pair,
                                    // and only in this task, empinzaeintspsn and empinzaeinuisc2.
                                    // empinzaeinuisc5 and empinzaeinhasc3 render positioncode
                                    // without either of them.
                                    m_conhdnposncode.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnposnctrlid.RenderAsXML(RenderType.Task, cNode);
                                    // hdntimestamp is rendered only by this task and
                                    // empinzaeintasc2.
                                    m_conhdntimestamp.RenderAsXML(RenderType.Task, cNode);
                                    // The same fourteen itk controls close every task except the
                                    // empinzaeinhasc ones: two date, two datetime, one longtext,
                                    // four numeric and five text. Adding one means editing each of
                                    // those cases.
                                    m_conitk_date_01.RenderAsXML(RenderType.Task, cNode);
                                    // The itk block appears in eleven cases, so it accounts for
                                    // 154 of the 453 render calls in this method. A new itk
                                    // control means eleven edits, and leaving one case out hides
                                    // the control in that task only.
                                    m_conitk_date_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_longtext_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_05.RenderAsXML(RenderType.Task, cNode);

                                    // C# does not let one case run on into the next. Every task
                                    // list is therefore complete on its own and ends with break,
                                    // and a control shared by several tasks is listed once in each
                                    // of them.
                                    break;
                                // Add Controls
                                case "empinzaeintasc2":
                                    // This is a narrow list: assignment number, employee code,
                                    // employment unit, authorization status, mark for deletion,
                                    // rejection reason, hdntimestamp, formats and custom fields.
                                    // It renders no job, position, department or supervisor
                                    // controls.
                                    m_concilboasseffromdate.RenderAsXML(RenderType.Task, cNode);
                                    // This case makes 26 calls: 10 cilbo controls, 2 hidden
                                    // controls and 14 itk. assignmentno, authstatus, empcode,
                                    // markfordeletion and rejreason are rendered only here and in
                                    // empinzaeintasc1.
                                    m_concilboassignmentno.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboauthstatus.RenderAsXML(RenderType.Task, cNode);
                                    // asseffromdate, dateformat, effromtime and timeformat appear
                                    // together in every task that renders any of them.
                                    // empinzaeinuisc4, empinzaeinuunse and the empinzaeinhasc
                                    // tasks render none of the four.
                                    m_concilbodateformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeffromtime.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboempcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboemploymentunit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomarkfordeletion.RenderAsXML(RenderType.Task, cNode);
                                    m_concilborejreason.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotimeformat.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdntimestamp.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_longtext_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_05.RenderAsXML(RenderType.Task, cNode);

                                    break;
                                // Add Controls
                                case "empinzaeintsejd":
                                    // Job-side controls such as job code and descriptions,
                                    // classification, grade, grade set, flsa, hours, work
                                    // experience and working condition. There are no position,
                                    // department, cost-centre or supervisor controls here.
                                    m_concilboasseffromdate.RenderAsXML(RenderType.Task, cNode);
                                    // This case makes 43 calls: 27 cilbo controls, 2 hidden
                                    // controls and 14 itk. combounit is rendered only here, in
                                    // empinzaeintasc1 and in empinzaeinuisc2.
                                    m_concilbocombograde.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombogradeset.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombounit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodateformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeeoclass.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeffromtime.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboemploymentunit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboflsa.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbohrs.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobclassification.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobdescription.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobfamilydesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobleveldesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomedchkrequired.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomobility.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosalariedhourly.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosiccode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotimeformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotipped.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkerscompcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkexp.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkexpunitcombo.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkingcondition.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnouid.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_longtext_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_05.RenderAsXML(RenderType.Task, cNode);

                                    break;
                                // Add Controls
                                case "empinzaeintspsn":
                                    // The job-side list plus position, department, cost centre,
                                    // business unit and all six supervisor controls, together with
                                    // hdnposncode and hdnposnctrlid. Unlike empinzaeintsejd, it
                                    // leaves out combounit and jobdescription.
                                    m_concilboasseffromdate.RenderAsXML(RenderType.Task, cNode);
                                    // Besides the additions named above, this task also adds fte,
                                    // fullparttime, hierarchyshortdesc, reasonchangeinassgn and
                                    // workplace. It keeps 41 of the 43 empinzaeintsejd calls and
                                    // adds 20, for 61 in all: 43 cilbo, 4 hidden and 14 itk.
                                    m_concilbobusinessunit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombograde.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombogradeset.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocostcentercode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocostcenterdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodateformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodepartmentcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodepartmentdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeeoclass.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeffromtime.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboemploymentunit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboflsa.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbofte.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbofullparttime.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbohierarchyshortdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbohrs.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobclassification.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobfamilydesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobleveldesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomedchkrequired.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomobility.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbopositioncode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbopositiondesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboreasonchangeinassgn.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosalariedhourly.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosiccode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprassgnno.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprdepartment.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprjob.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprname.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprposition.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotimeformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotipped.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkerscompcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkexp.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkexpunitcombo.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkingcondition.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkplace.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnouid.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnposncode.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnposnctrlid.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_longtext_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_05.RenderAsXML(RenderType.Task, cNode);

                                    break;
                                // Add Controls
                                case "empinzaeinuisc1":
                                    // This is the only task that renders hdntextcontrol1. Apart
                                    // from empinzaeintasc1, it is the only one that renders date
                                    // and time of joining.
                                    m_concilboasseffromdate.RenderAsXML(RenderType.Task, cNode);
                                    // This case makes 29 calls. businessunit, hierarchyshortdesc
                                    // and workplace are rendered by the same four tasks:
                                    // empinzaeintasc1, empinzaeintspsn, this one and
                                    // empinzaeinuisc2. A task that gains one of them currently
                                    // gains all three.
                                    m_concilbobusinessunit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombograde.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombogradeset.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodateformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodateofjoining.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeffromtime.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboemploymentunit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbohierarchyshortdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotimeformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotimeofjoining.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkplace.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnouid.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdntextcontrol1.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_longtext_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_05.RenderAsXML(RenderType.Task, cNode);

                                    break;
                                // Add Controls
                                case "empinzaeinuisc2":
                                    // Close to empinzaeintspsn. It adds combounit and
                                    // jobdescription and leaves out the six supervisor controls
                                    // and workexpunitcombo.
                                    m_concilboasseffromdate.RenderAsXML(RenderType.Task, cNode);
                                    // The count follows from empinzaeintspsn: its 61 calls, plus
                                    // combounit and jobdescription, minus the six supervisor
                                    // controls and workexpunitcombo, gives 56.
                                    m_concilbobusinessunit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombograde.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombogradeset.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombounit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocostcentercode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocostcenterdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodateformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodepartmentcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodepartmentdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeeoclass.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeffromtime.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboemploymentunit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboflsa.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbofte.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbofullparttime.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbohierarchyshortdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbohrs.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobclassification.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobdescription.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobfamilydesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobleveldesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomedchkrequired.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomobility.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbopositioncode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbopositiondesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboreasonchangeinassgn.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosalariedhourly.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosiccode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotimeformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotipped.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkerscompcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkexp.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkingcondition.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkplace.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnouid.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnposncode.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnposnctrlid.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_longtext_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_05.RenderAsXML(RenderType.Task, cNode);

                                    break;

                                // Add Controls
                                case "empinzaeinuisc4":
                                    // The empinzaeintsejd list without asseffromdate, combounit,
                                    // date and time formats, effromtime, employmentunit and
                                    // hdnouid.
                                    m_concilbocombograde.RenderAsXML(RenderType.Task, cNode);
                                    // The count follows from empinzaeintsejd: its 43 calls minus
                                    // the seven controls it leaves out gives 36. Unlike every
                                    // other non-empinzaeinhasc task, it renders none of the date
                                    // or format controls.
                                    m_concilbocombogradeset.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeeoclass.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboflsa.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbohrs.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobclassification.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobdescription.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobfamilydesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobleveldesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomedchkrequired.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbomobility.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosalariedhourly.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosiccode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotipped.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkerscompcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkexp.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkexpunitcombo.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboworkingcondition.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_longtext_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_05.RenderAsXML(RenderType.Task, cNode);

                                    break;

                                // Add Controls
                                case "empinzaeinuisc5":
                                    // Besides dates, formats and hidden controls, this task
                                    // renders only grade, grade set, job code and position code.
                                    m_concilboasseffromdate.RenderAsXML(RenderType.Task, cNode);
                                    // This case makes 24 calls. combograde and combogradeset are
                                    // always rendered as a pair, here and in every other task that
                                    // renders either.
                                    m_concilbocombograde.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbocombogradeset.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodateformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeffromtime.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobcode.RenderAsXML(RenderType.Task, cNode);
                                    // positioncode is rendered here without positiondesc, and
                                    // empinzaeinuisc6 renders positiondesc without positioncode.
                                    m_concilbopositioncode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotimeformat.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnouid.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_longtext_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_05.RenderAsXML(RenderType.Task, cNode);

                                    break;

                                // Add Controls
                                case "empinzaeinuisc6":
                                    // Position description and five supervisor controls.
                                    // suprposition is left out here, although empinzaeinuisc7 and
                                    // empinzaeinhasc4 render it.
                                    m_concilboasseffromdate.RenderAsXML(RenderType.Task, cNode);
                                    // This case makes 26 calls: 10 cilbo controls, 2 hidden
                                    // controls and 14 itk.
                                    m_concilbodateformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeffromtime.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbopositiondesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprassgnno.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprdepartment.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprjob.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprname.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotimeformat.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnouid.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_longtext_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_05.RenderAsXML(RenderType.Task, cNode);

                                    break;

                                // Add Controls
                                case "empinzaeinuisc7":
                                    // All six supervisor controls plus employment unit. Unlike
                                    // empinzaeinuisc6, it leaves out hdnouid and positiondesc.
                                    m_concilboasseffromdate.RenderAsXML(RenderType.Task, cNode);
                                    // This case makes 26 calls. suprposition is rendered only
                                    // here, in empinzaeintasc1, in empinzaeintspsn and in
                                    // empinzaeinhasc4. The other five supervisor controls also
                                    // appear in empinzaeinuisc6.
                                    m_concilbodateformat.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboeffromtime.RenderAsXML(RenderType.Task, cNode);
                                    m_concilboemploymentunit.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprassgnno.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprdepartment.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprjob.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprname.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprposition.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbotimeformat.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_longtext_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_05.RenderAsXML(RenderType.Task, cNode);

                                    break;

                                // Add Controls
                                case "empinzaeinuunse":
                                    // Only group and unionaffl, plus the hidden state control,
                                    // hdnouid and the itk custom fields.
                                    m_concilbogroup.RenderAsXML(RenderType.Task, cNode);
                                    // group and unionaffl are rendered only here and in
                                    // empinzaeintasc1. Of this case's 18 calls, 14 are the itk
                                    // block.
                                    m_concilbounionaffl.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.Task, cNode);
                                    m_conhdnouid.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_date_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_datetime_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_longtext_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_numeric_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_01.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_02.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_03.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_04.RenderAsXML(RenderType.Task, cNode);
                                    m_conitk_text_05.RenderAsXML(RenderType.Task, cNode);

                                    break;

                                // Add Controls
                                case "empinzaeinhasc1":
                                    // The four empinzaeinhasc tasks render only their own small
                                    // sets of fields. They leave out hdnhdnrt_stcontrol, the date
                                    // and time formats and the itk custom fields. This one covers
                                    // cost centre and department code with descriptions.
                                    m_concilbocostcentercode.RenderAsXML(RenderType.Task, cNode);
                                    // costcentercode, costcenterdesc, departmentcode and
                                    // departmentdesc are rendered together in every task that
                                    // renders any of them: empinzaeintasc1, empinzaeintspsn,
                                    // empinzaeinuisc2 and this one.
                                    m_concilbocostcenterdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodepartmentcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbodepartmentdesc.RenderAsXML(RenderType.Task, cNode);

                                    break;
                                // Add Controls
                                case "empinzaeinhasc2":
                                    // Job code with both job description controls, nothing else.
                                    m_concilbojobcode.RenderAsXML(RenderType.Task, cNode);
                                    // jobdesc and jobdescription are separate controls.
                                    // empinzaeintspsn renders jobdesc without jobdescription, and
                                    // empinzaeinuisc5 renders jobcode with neither.
                                    m_concilbojobdesc.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbojobdescription.RenderAsXML(RenderType.Task, cNode);

                                    break;
                                // Add Controls
                                case "empinzaeinhasc3":
                                    // Position code and description, nothing else.
                                    m_concilbopositioncode.RenderAsXML(RenderType.Task, cNode);
                                    // This pair is split elsewhere: empinzaeinuisc5 renders only
                                    // the code and empinzaeinuisc6 renders only the description.
                                    m_concilbopositiondesc.RenderAsXML(RenderType.Task, cNode);

                                    break;
                                // Add Controls
                                case "empinzaeinhasc4":
                                    // The same supervisor and employment-unit controls as
                                    // empinzaeinuisc7, without its dates, formats or custom
                                    // fields.
                                    m_concilboemploymentunit.RenderAsXML(RenderType.Task, cNode);
                                    // Seven calls in all. These are the 26 empinzaeinuisc7 calls
                                    // minus its four date and format controls, hdnhdnrt_stcontrol
                                    // and the 14 itk controls.
                                    m_concilbosuprassgnno.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprcode.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprdepartment.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprjob.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprname.RenderAsXML(RenderType.Task, cNode);
                                    m_concilbosuprposition.RenderAsXML(RenderType.Task, cNode);

                                    break;

                                // An unknown task name is not an error. It returns an empty ci
                                // element, and the call still goes through the extension and
                                // data-link handlers below.
                                default:
                                    // The state update above has already run for this task name as
                                    // well.
                                    break;
                            }
                            // This break leaves the tab switch. The breaks inside the task switch
                            // only leave that inner switch. C# allows no fall-through, so without
                            // this line the case would not compile; it would not run on into the
                            // default branch.
                            break;
                        }
                    // By the time this throws, the state update has already run and the empty ci
                    // element is already in nodeScreenInfo.
                    default:
                        {
                            // The catch block below wraps this exception again. The caller gets an
                            // Exception whose message is "Invalid TabName" and whose
                            // InnerException is this one.
                            throw new Exception("Invalid TabName");
                        }
                }

                // The extension handler is called only when bCE is set. It receives cNode after
                // the built-in controls for the task have been rendered into it.
                if (this.bCE)
                    this.oCE.GetTaskData(this, sTabName, sTaskName, cNode);

                // The data-link handler is called only when bLink is set. It runs last, after the
                // extension handler, with the same cNode, so moving it above the extension call
                // changes what cNode holds when it runs.
                if (this.bLink)
                    this.oDlink.GetTaskData(this, sTabName, sTaskName, cNode);
            }
            catch (Exception withException)
            {
                // The failure is logged before it is rethrown. The text includes the whole
                // nodeScreenInfo XML, which by now may already hold the ci element and every
                // control rendered before the failure. A null sTabName or sTaskName is joined in
                // as an empty string.
                this.FillMessageObject("empinauthmoautseco : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", withException.Message);
                // This rethrows a plain Exception with the same message and keeps the original as
                // InnerException. A caller that checks for a specific exception type has to look
                // at InnerException.
                throw new Exception(withException.Message, withException);
            }
        }
		#endregion 
	}
}
