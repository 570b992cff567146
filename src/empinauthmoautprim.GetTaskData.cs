/*
 * Builds XML data for one task of the empinauthmoautprim screen. GetTaskData gets the session
 * manager from session state and appends an empty ci element to the caller's screen node. It then
 * lets ctrlState update task state on that node and asks a fixed, task-specific set of control
 * fields to render into ci. Only the empty tab name is accepted, and the lowercased task name
 * picks the field set; an unknown task name renders nothing. After the switch, two optional hooks
 * gated by bCE and bLink get the same ci node, and any exception is reported through
 * FillMessageObject and rethrown wrapped.
 */
namespace empinauempin
{
	using System;
	using System.Xml;
	using System.Xml.XPath;
	using System.Web;
	using Ramco.VW.RT.Web.Core;
	using Plf.Ui.Ramco.Utility;
  using System.Web.Hosting;
  
	internal partial class empinauthmoautprim: Ramco.VW.RT.Web.Core.IILBO,Ramco.VW.RT.Web.Core.IContext
	{
		#region Generated Code

		// Procedure GetTaskData start 
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
		    ISessionManager oSessionManager;
			String strWhereToken = string.Empty;
			XmlDocument xmlDocReturn = new XmlDocument();
			// Everything from the session lookup to the two hooks runs inside one try. A failure
			// at any step, including the invalid-tab exception thrown on purpose below, is
			// reported once through FillMessageObject and then rethrown.
			try
			{
				// The manager is read through the current HTTP context under the key
				// SessionManager, so this method only works during a request that has session
				// state. A missing entry casts to null and the next call then throws into the
				// catch. An entry of another type throws InvalidCastException here.
				oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				// This call comes before the state update and all rendering. Its return value is
				// discarded, so only what the call does to the session manager matters here; keep
				// it ahead of them if the steps are reordered.
				oSessionManager.GetContextObject();
				// The ci element has to be created by the document that owns nodeScreenInfo.
				// XmlNode.AppendChild rejects a node created by a different XmlDocument with an
				// ArgumentException.
				XmlDocument xmlDocument = nodeScreenInfo.OwnerDocument;
				// ci starts empty. Every control render in the switch and both hooks after it are
				// handed this node, so it is where all of the task's output is collected.
				XmlElement nodeCi = xmlDocument.CreateElement("ci");
				// ci is attached before ctrlState runs, so the state update already sees it under
				// the screen node. It is also attached before any render, so controls write into a
				// node that is already part of the caller's tree.
				nodeScreenInfo.AppendChild(nodeCi);
				// The fixed screen id, both names as given and the marker USER are passed.
				// nodeScreenInfo goes by ref, so the callee may replace the caller's reference,
				// but the local nodeCi still points at the element appended above. This runs
				// before the tab name is checked, so it also happens for a tab name the switch
				// then rejects.
				ctrlState.UpdateTaskDataState("empinauthmoautprim", sTabName, sTaskName, "USER", ref nodeScreenInfo);

				// The tab name is matched after ToLower, so case does not matter. A null sTabName
				// that reaches this line throws NullReferenceException, which the catch reports
				// like any other failure.
				switch (sTabName.ToLower())
				{
					// The screen accepts exactly one tab name, the empty string. Every other value
					// falls to the outer default and throws.
					case "": 	
						// Task names are lowercased as well, so EMPINZAEINTAPR2 selects the same
						// case as empinzaeintapr2. Each case renders a fixed list of control
						// fields into nodeCi and then breaks.
						switch (sTaskName.ToLower()) 
						{
							// This is the largest task, with 102 render calls. It covers every
							// field that any other case renders, plus fields that only this case
							// uses, such as gdpystmapgt, historygt, paysetgt and the benefit and
							// cluster-head hidden fields.
							case "empinzaeintapr1" :
							// Every call in every case passes RenderType.NormalRender and the same
							// nodeCi. The cases therefore differ only in which fields are asked to
							// render and in what order.
							m_concilboassgnno.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboassignmenttype.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboauthstatus.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboautpystmappvalid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbobusinessunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocombograde.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocombogradeset.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocombounit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocomments.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocostcentercode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocostcenterdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodateformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodateofjoining.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodepartmentcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodepartmentdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodescription.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodivision.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeeoclass.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromdate.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromtime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivetodate.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivetotime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboempcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboemployeestatus.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboemploymentunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboempname.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboflsa.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbofte.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbofullparttime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbogdpystmapgt.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbogroup.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbohierarchychain.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbohierarchychaindesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbohierarchyshortdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							// historygt sits with gdpystmapgt and paysetgt as fields that no other
							// task in this switch renders. Removing one from here removes it from
							// all of this method's output.
							m_concilbohistorygt.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbohrs.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobclassification.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobdescription.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobfamilydesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobleveldesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbolabelflsa.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbolabelsiccode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbomarkfordeletion.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbomedchkrequired.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbomobility.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbomodificationoption.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbonewefffrmdate.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbonewefffromtime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbopaysetgt.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbopositioncode2.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbopositiondesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboreasonchangeinassgn.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilborecruitedfor.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboregulatoryregion.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilborejreason.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosalariedhourly.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosiccode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprassgnno.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprfunction.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprjob.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprname.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprposition.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotimeformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotimeofjoining.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotipped.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbounionaffl.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkerscompcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkexp.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkexpunits.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkingcondition.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkplace.RenderAsXML(RenderType.NormalRender,nodeCi);
							// Within each case, calls are grouped by prefix: cilbo fields first,
							// then conhdn, then conitk, each sorted by name. A new field can be
							// placed by name, and the task lists can be compared line by line.
							m_conhdnbenefitrelatedinfo.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnclusheadorgnattrib.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnclusterheadhierarchypoint.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnclusterheadjobattributes.RenderAsXML(RenderType.NormalRender,nodeCi);
							// hdnhdnrt_stcontrol and hdnorgunitid are rendered by each of the ten
							// longer tasks in this switch. None of the five short empinzaeinhapr
							// tasks renders them.
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnhierchycode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnhierchyshortdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnorgunitid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnposncode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnposnctrlid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnreportingto.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdntextcontrol1.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdntimestamp.RenderAsXML(RenderType.NormalRender,nodeCi);
							// The fourteen conitk fields close the list of each of the ten longer
							// tasks, always in this same order: two dates, two date-times, one
							// long text, four numerics and five texts. The empinzaeinhapr tasks
							// render none of them.
							m_conitk_date_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_longtext_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_05.RenderAsXML(RenderType.NormalRender,nodeCi);
							// Every case ends with break because C# forbids falling through from a
							// non-empty case. Leaving one out is a compile error, not a silent
							// merge of two field lists.
							break;
							// This task has 28 render calls. It adds assgnno, authstatus, empcode,
							// markfordeletion, rejreason, hdntextcontrol1 and hdntimestamp to the
							// shared block: the date and time format fields, effectivefromdate and
							// time, employmentunit, the two hidden fields and the conitk fields.
							case "empinzaeintapr2" :
							m_concilboassgnno.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboauthstatus.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodateformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromdate.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromtime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboempcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboemploymentunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbomarkfordeletion.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilborejreason.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotimeformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnorgunitid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdntextcontrol1.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdntimestamp.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_longtext_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_05.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// This task has 62 render calls, covering grade, cost center,
							// department, division, job, position, work and supr fields plus the
							// posncode and posnctrlid hidden fields. Unlike empinzaeintapr1,
							// empinzaeinuipr6, empinzaeinuipr7 and empinzaeinhapr4, its list holds
							// no cilbosuprposition.
							case "empinzaeintapr3" :
							m_concilbobusinessunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocombograde.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocombogradeset.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocostcentercode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocostcenterdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodateformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodepartmentcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodepartmentdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodivision.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeeoclass.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromdate.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromtime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboemploymentunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboflsa.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbofte.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbofullparttime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbohierarchyshortdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbohrs.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobclassification.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobdescription.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobfamilydesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobleveldesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbomedchkrequired.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbomobility.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbopositioncode2.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbopositiondesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboregulatoryregion.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosalariedhourly.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosiccode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprassgnno.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprfunction.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprjob.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprname.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotimeformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotipped.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkerscompcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkexp.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkexpunits.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkingcondition.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkplace.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnorgunitid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnposncode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnposnctrlid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_longtext_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_05.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// This task has 42 render calls, and each of its fields also appears
							// in the empinzaeintapr3 list. That list has twenty more, among them
							// businessunit, the cost center, department, division, position, supr
							// and workplace fields, and the posncode and posnctrlid hidden fields.
							case "empinzaeintapr4" :
							m_concilbocombograde.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocombogradeset.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodateformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeeoclass.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromdate.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromtime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboemploymentunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboflsa.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbohrs.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobclassification.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobdescription.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobfamilydesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobleveldesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbomedchkrequired.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbomobility.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosalariedhourly.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosiccode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotimeformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotipped.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkerscompcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkexp.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkexpunits.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkingcondition.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnorgunitid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_longtext_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_05.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// This task has 27 render calls: the 21 shared fields, plus
							// autpystmappvalid, businessunit, the two combo grade fields,
							// effectivetodate and workplace. It is the only task besides
							// empinzaeintapr1 that renders effectivetodate.
							case "empinzaeinuipr1" :
							m_concilboautpystmappvalid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbobusinessunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocombograde.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocombogradeset.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodateformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromdate.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromtime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivetodate.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboemploymentunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotimeformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboworkplace.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnorgunitid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_longtext_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_05.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// This task has 25 render calls: the 21 shared fields plus the cost
							// center code and description pair and the department code and
							// description pair.
							case "empinzaeinuipr3" :
							m_concilbocostcentercode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocostcenterdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodateformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodepartmentcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodepartmentdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromdate.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromtime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboemploymentunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotimeformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnorgunitid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_longtext_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_05.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// This task has 26 render calls: the 21 shared fields plus
							// autpystmappvalid, combograde, combogradeset, jobcode and
							// positioncode2.
							case "empinzaeinuipr5" :
							m_concilboautpystmappvalid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocombograde.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbocombogradeset.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodateformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromdate.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromtime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboemploymentunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbopositioncode2.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotimeformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnorgunitid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_longtext_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_05.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// This task has 27 render calls: the 21 shared fields plus all six
							// supr fields. The empinzaeinuipr7 case below renders the identical
							// list in the identical order, so a change meant for both must be made
							// in both cases.
							case "empinzaeinuipr6" :
							m_concilbodateformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromdate.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromtime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboemploymentunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprassgnno.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprfunction.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprjob.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprname.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprposition.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotimeformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnorgunitid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_longtext_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_05.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// This case is the same list as empinzaeinuipr6, call for call.
							case "empinzaeinuipr7" :
							m_concilbodateformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromdate.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboeffectivefromtime.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboemploymentunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprassgnno.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprfunction.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprjob.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprname.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprposition.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbotimeformat.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnorgunitid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_longtext_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_05.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// This task has 20 render calls and, unlike the other longer tasks,
							// none of the date format, time format or effectivefrom fields.
							// Besides employmentunit, the two hidden fields and the conitk block,
							// it renders only autpystmappvalid, group and unionaffl.
							case "empinzaeinuunpr" :
							m_concilboautpystmappvalid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilboemploymentunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbogroup.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbounionaffl.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conhdnorgunitid.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_date_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_datetime_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_longtext_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_numeric_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_01.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_02.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_03.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_04.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_conitk_text_05.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// The five empinzaeinhapr tasks render two to seven named fields each,
							// with no hidden or conitk fields. This one renders only the
							// department code and description.
							case "empinzaeinhapr1" :
							m_concilbodepartmentcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbodepartmentdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// This task renders only the three job fields: jobcode, jobdesc and
							// jobdescription.
							case "empinzaeinhapr2" :
							m_concilbojobcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobdesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbojobdescription.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// This task renders only positioncode2 and positiondesc.
							case "empinzaeinhapr3" :
							m_concilbopositioncode2.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbopositiondesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// This task renders employmentunit and the six supr fields, the same
							// supr set used by empinzaeinuipr6 and empinzaeinuipr7 but without
							// their date, hidden and conitk fields.
							case "empinzaeinhapr4" :
							m_concilboemploymentunit.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprassgnno.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprcode.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprfunction.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprjob.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprname.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbosuprposition.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// This task renders only the hierarchychain and hierarchychaindesc
							// pair, which besides this case appears only in the empinzaeintapr1
							// list.
							case "empinzaeinhapr5" :
							m_concilbohierarchychain.RenderAsXML(RenderType.NormalRender,nodeCi);
							m_concilbohierarchychaindesc.RenderAsXML(RenderType.NormalRender,nodeCi);
							break;
							// An unknown task name under the empty tab is not an error. Nothing
							// renders, ci stays empty, and the hooks below still run with it.
							default :
							break;
						}
						// This break leaves the outer switch after the task switch, so control
						// reaches the hooks for every task name under the empty tab.
						break;
						// Any non-empty tab name throws here. By then ctrlState has already been
						// updated and ci is already attached to nodeScreenInfo, and the catch
						// below wraps this exception a second time.
						default:
							throw new Exception ("Invalid TabName");
				}
				
				// This hook runs after the switch for the accepted tab and any task name, known or
				// not. It receives this instance, both names exactly as passed (not lowercased)
				// and the same ci node, so it sees whatever the controls rendered.
				if(bCE) { oCE.GetTaskData(this, sTabName, sTaskName, nodeCi);}
				// This hook runs after the bCE hook. The two flags are checked independently, so
				// either hook, both or neither may run, and a throw from the first skips the
				// second.
				if(bLink) { oDlink.GetTaskData(this,sTabName,sTaskName, nodeCi);}
			}
			catch(Exception genException)
			{
				// The failure is reported under message id ILBO0017 with the exception's message,
				// a text holding the method name and the raw arguments, and the screen node's full
				// OuterXml. If the failure came after the append, that XML includes ci and
				// whatever was rendered into it.
				FillMessageObject("empinauthmoautprim : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",genException.Message);
				// A new Exception is thrown with the same message and the original as
				// InnerException. Callers see type Exception, not the original type, and must read
				// InnerException for the original type and its stack trace.
				throw new Exception(genException.Message,genException);
			}		
		}
		#endregion
            
            
	}	
	#region Generated Methods
		#endregion
}
