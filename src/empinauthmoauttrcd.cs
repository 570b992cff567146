/*
 * Drives one server-side screen that shows an employment record's terms-and-conditions grid, a set
 * of header fields and generic extension fields, and sends the record to authorize, reject,
 * initialize and fetch services. The constructor registers the context values, views and
 * identities of every control. The PreProcess methods pull data in through the session's data
 * broker and run the init and fetch services. GetScreenData and GetTaskData render the controls as
 * XML, UpdateScreenData writes posted XML back into them, and PerformTask turns each event into a
 * service call, a zoom, a report launch or a link. Every method looks up the session manager in
 * the current HTTP session, and context values live partly in htContextItems and partly in three
 * hidden controls.
 */
using System;
using System.Web;
using System.Xml;
using System.Collections;
using Plf.Ui.Ramco.Utility;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
namespace empinauempin
{
	/// <summary>
	/// Implements both the screen contract (IILBO) and a context store (IContext), so other
	/// framework objects can read and write this screen's context through GetContextValue and
	/// SetContextValue. All controls are fields built when the object is constructed, so control
	/// values persist for as long as the instance does.
	/// </summary>
	[Serializable]
    class empinauthmoauttrcd: IILBO, IContext
	{
		/// <summary>
		/// Report helper used only by the tskstdezreport event, where it fills the report id,
		/// parameter value and path that are then written to the three hidden report controls.
		/// </summary>
		EzReport oReportCtrl;
		/// <summary>
		/// Holds the control state that services update through ProcessState and that GetScreenData
		/// and GetTaskData merge into the outgoing XML. Clear sets it to null, and the methods that
		/// use it do not check for null, so Clear must be the last call on the object.
		/// </summary>
		ControlState ctrlState;
		/// <summary>
		/// Asked once, in the constructor, whether this screen is customised; the session context
		/// object is passed by reference.
		/// </summary>
		CustomURL oCustomURL;
		/// <summary>
		/// Control-extension helper; bCE holds the result of loading its table for this screen and
		/// decides whether data items, task data and tskstdclink go through it. GetScreenData asks
		/// it for icon details whatever bCE holds.
		/// </summary>
		ControlExtensions oCE;
		bool bCE;
		/// <summary>
		/// Dynamic-link helper; bLink holds the result of loading its link data and gates the link
		/// branches in the data-item methods, PerformTask and GetTaskData. GetScreenData checks
		/// only that oDlink is not null.
		/// </summary>
		DynamicLink oDlink;
		bool bLink;
		/// <summary>
		/// These three controls back the ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU
		/// context keys instead of htContextItems, so those values are carried as control data.
		/// ResetControls does not clear them, so a reset keeps these context values.
		/// </summary>
		Edit m_conrvwrt_cctxt_component = new Edit();
		Edit m_conrvwrt_cctxt_ou = new Edit();
		Edit m_conrvwrt_lctxt_ou = new Edit();
		/// <summary>
		/// Hidden report fields; PerformTask writes them before it subscribes them to the report
		/// link by the data item names reportid, reportparamvalue and reportpath.
		/// </summary>
		Edit m_contxtreportid = new Edit();
		Edit m_contxtreportparamvalue = new Edit();
		Edit m_contxtreportpath = new Edit();
		/// <summary>
		/// Header fields; SetDataItem fills most of them from the link with id "1814", and every
		/// service except init sends them in the hsg segment.
		/// </summary>
		Edit m_concilboassno = new Edit();
		Edit m_concilboauthstat = new Edit();
		Edit m_concilbodateformat = new Edit();
		Edit m_concilbodeptdes = new Edit();
		Edit m_concilboemployeecode = new Edit();
		Edit m_concilboemployeename = new Edit();
		Edit m_concilboemptype = new Edit();
		Edit m_concilbojobdes = new Edit();
		Edit m_concilboou = new Edit();
		Edit m_concilboposndes = new Edit();
		Edit m_concilboreason = new Edit();
		/// <summary>
		/// Checkbox whose on and off values InitializeControls sets to "1" and "0"; its view is
		/// declared as integer and it is sent to the services as hrreqfordeln.
		/// </summary>
		Check m_concilboreqfordeletion = new Check();
		Edit m_conhdndirectentry = new Edit();
		Edit m_conhdnguid = new Edit();
		/// <summary>
		/// Its value is handed to ctrlState.ProcessState after every successful service call and is
		/// also sent to the services in plf_state_segment.
		/// </summary>
		Edit m_conhdnhdnrt_stcontrol = new Edit();
		/// <summary>
		/// The two workflow keys are filled by SetDataItem from the link with id "336157" and are
		/// sent by the fetch and init services.
		/// </summary>
		Edit m_conhdnhdnwfdockey = new Edit();
		Edit m_conhdnhdnwforgunit = new Edit();
		Edit m_conhdnmultilinename = new Edit();
		Edit m_conhdnorgunitid = new Edit();
		Edit m_conhdntextcontrol1 = new Edit();
		Edit m_conhdntextcontrol2 = new Edit();
		Edit m_conhdntimestamp = new Edit();
		/// <summary>
		/// Extension fields; all four services send them in le__hdrseg, and the four numeric ones
		/// take their display precision from session context values in AddViewInfo.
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
		/// Link combo with two views: itk_select_link holds the display text and itk_select_link_hv
		/// the value. GetScreenData fills both from the dynamic-link task table, and tskstdlink
		/// reads the _hv view to choose the link to run.
		/// </summary>
		Combo m_conitk_select_link = new Combo();
		Edit m_conitk_text_01 = new Edit();
		Edit m_conitk_text_02 = new Edit();
		Edit m_conitk_text_03 = new Edit();
		Edit m_conitk_text_04 = new Edit();
		Edit m_conitk_text_05 = new Edit();
		/// <summary>
		/// Terms-and-conditions grid whose columns are views named "1" to "18"; the services read
		/// and write it column by column.
		/// </summary>
		Multiline m_conmlemployeedetails = new Multiline();
		/// <summary>
		/// Backs every context key except the three mapped to controls; Hashtable returns null for
		/// a key that was never set, so GetContextValue yields null rather than throwing.
		/// </summary>
		Hashtable htContextItems = new Hashtable();
		Edit plfrt_glv_ctrlpublish = new Edit();
		/// <summary>
		/// Supplies the data-driven task details that GetScreenData appends as the ddt element.
		/// </summary>
		DataDrivenTask oDDTask = new DataDrivenTask();
		/// <summary>
		/// Needs HttpContext.Current.Session to hold a "SessionManager" entry; without one the cast
		/// or the call on it fails and construction throws.
		/// </summary>
		public empinauthmoauttrcd() 
		{
			// The link and extension tables are loaded outside the try, so a failure here
			// propagates as is, without the wrapping and the message entry that the catch below
			// adds.
			oDlink = new DynamicLink();
			bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empinauempin", "empinauthmoauttrcd");
			oCE = new ControlExtensions();
			bCE = oCE.InitializeCETable("HRMSEMPIN", "empinauempin", "empinauthmoauttrcd", string.Empty);
			try 
			{
				ctrlState = new ControlState();
				oReportCtrl = new EzReport();
				// These identity keys land in htContextItems, since none of them is one of the
				// three control-backed keys, which is why SetContextValue is safe to call before
				// the controls are set up.
				SetContextValue("ICT_COMPONENTNAME", "HRMSEMPIN");
				SetContextValue("ICT_COMPONENTDESCRIPTION", "Employment Information");
				SetContextValue("ICT_ACTIVITYNAME", "empinauempin");
				SetContextValue("ICT_ACTIVITYDESCRIPTION", "Authorize Employment Information");
				SetContextValue("ICT_ILBOCODE", "empinauthmoauttrcd");
				SetContextValue("ICT_ILBODESCRIPTION", "Authorize Terms and Conditions");
				ISessionManager isessionmanager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext icontextobject = isessionmanager.GetContextObject();
				oCustomURL = new CustomURL();
				// The context object is passed by reference, so IsCustomised may replace the local
				// reference; the field keeps no copy of it.
				oCustomURL.IsCustomised(ref icontextobject, "HRMSEMPIN", "empinauempin", "empinauthmoauttrcd");
				// Views are added before identities are set; ResetControls reruns only
				// InitializeControls, not AddViewInfo.
				AddViewInfo();
				InitializeControls();
			}
			catch(Exception e)
			{
				// Rewraps with the same message and keeps the original as the inner exception, so
				// callers see the message unchanged while the stack trace stays reachable.
				throw new Exception(e.Message, e);
			}
		}
		/// <summary>
		/// Releases the control state and dynamic link and nulls both fields. Calling it twice is
		/// harmless because of the null checks, but any later GetScreenData, GetTaskData or
		/// successful ExecuteService call dereferences ctrlState and throws.
		/// </summary>
		public void Clear() 
		{
			if(ctrlState != null) 
			{
				ctrlState.Clear();
				ctrlState = null;
			}
			if(oDlink != null) 
			{
				oDlink.Clear();
				oDlink = null;
			}
		}
		/// <summary>
		/// Gives each control its identity and type for the runtime and sets the checkbox on and
		/// off values. ResetControls calls it again after clearing, so it must stay repeatable.
		/// </summary>
		private void InitializeControls() 
		{
			try 
			{
				// Identities match the view names, except the report controls: their identity is
				// "reportid" and similar, while their views and GetControl keys carry the "txt"
				// prefix.
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Edit);
				m_contxtreportid.SetIdentity("reportid", ControlType.Edit);
				m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.Edit);
				m_contxtreportpath.SetIdentity("reportpath", ControlType.Edit);
				m_concilboassno.SetIdentity("cilboassno", ControlType.Combo);
				m_concilboauthstat.SetIdentity("cilboauthstat", ControlType.Combo);
				m_concilbodateformat.SetIdentity("cilbodateformat", ControlType.Combo);
				m_concilbodeptdes.SetIdentity("cilbodeptdes", ControlType.Combo);
				m_concilboemployeecode.SetIdentity("cilboemployeecode", ControlType.Combo);
				m_concilboemployeename.SetIdentity("cilboemployeename", ControlType.Combo);
				m_concilboemptype.SetIdentity("cilboemptype", ControlType.Combo);
				m_concilbojobdes.SetIdentity("cilbojobdes", ControlType.Combo);
				m_concilboou.SetIdentity("cilboou", ControlType.Combo);
				m_concilboposndes.SetIdentity("cilboposndes", ControlType.Combo);
				m_concilboreason.SetIdentity("cilboreason", ControlType.Edit);
				m_concilboreqfordeletion.SetIdentity("cilboreqfordeletion", ControlType.Check);
				m_conhdndirectentry.SetIdentity("hdndirectentry", ControlType.Edit);
				m_conhdnguid.SetIdentity("hdnguid", ControlType.Edit);
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.Edit);
				m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey", ControlType.Edit);
				m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit", ControlType.Edit);
				m_conhdnmultilinename.SetIdentity("hdnmultilinename", ControlType.Edit);
				m_conhdnorgunitid.SetIdentity("hdnorgunitid", ControlType.Edit);
				m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", ControlType.Edit);
				m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", ControlType.Edit);
				m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.Edit);
				m_conitk_date_01.SetIdentity("itk_date_01", ControlType.Edit);
				m_conitk_date_02.SetIdentity("itk_date_02", ControlType.Edit);
				m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.Edit);
				m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.Edit);
				// The long-text field and itk_text_01 are registered as Memo rather than Edit.
				m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.Memo);
				m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.Edit);
				m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.Edit);
				m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.Edit);
				m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.Edit);
				// Registered as a Link control, which is how PerformTask receives tskstdlink from
				// it.
				m_conitk_select_link.SetIdentity("itk_select_link", ControlType.Link);
				m_conitk_text_01.SetIdentity("itk_text_01", ControlType.Memo);
				m_conitk_text_02.SetIdentity("itk_text_02", ControlType.Edit);
				m_conitk_text_03.SetIdentity("itk_text_03", ControlType.Edit);
				m_conitk_text_04.SetIdentity("itk_text_04", ControlType.Edit);
				m_conitk_text_05.SetIdentity("itk_text_05", ControlType.Edit);
				m_conmlemployeedetails.SetIdentity("mlemployeedetails", ControlType.Multiline);
				// The zoom task name must match the tskzoommains5mlempl case in PerformTask, or
				// zooming on the grid falls into PerformTask's default branch and does nothing.
				m_conmlemployeedetails.SetZoomTask("tskzoommains5mlempl");
				// The checkbox reports "1" when ticked and "0" when not; this matches the integer
				// type of its view.
				m_concilboreqfordeletion.SetContextValue("CCT_ON_STATE_VALUE", "1");
				m_concilboreqfordeletion.SetContextValue("CCT_OFF_STATE_VALUE", "0");
			}
			catch(Exception e) 
			{
				// Each method logs its own error number (ILBO0001 to ILBO0019), so a message entry
				// identifies which method failed; the exception is still rethrown to the caller.
				FillMessageObject("empinauthmoauttrcd : InitializeControls()", "ILBO0001", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		/// <summary>
		/// Empties every control except the three context-backed ones, then restores identities and
		/// checkbox values; on failure it logs ILBO0002 and rethrows.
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
				m_concilbojobdes.Clear();
				m_concilboou.Clear();
				m_concilboposndes.Clear();
				m_concilboreason.Clear();
				m_concilboreqfordeletion.Clear();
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
				m_conmlemployeedetails.Clear();
				plfrt_glv_ctrlpublish.Clear();
				// Clearing may drop the checkbox's on and off values, so InitializeControls runs
				// again to put them back; it runs last so it works on the cleared controls.
				InitializeControls();
			}
			catch(Exception e) 
			{
				FillMessageObject("empinauthmoauttrcd : ResetControls()", "ILBO0002", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		/// <summary>
		/// Declares each control's views with their data types and, for numeric views, a precision
		/// read from session context. It also lays out the grid: paging, combobox columns and edit
		/// or display-only columns.
		/// </summary>
		private void AddViewInfo() 
		{
			try 
			{
				// Used only to read the precision values below.
				ISessionManager isessionmanager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext icontextobject = isessionmanager.GetContextObject();
				// The three report views, the three context views and the publish view get false
				// as the second argument; every other single-field view gets true.
				m_contxtreportid.AddView("txtreportid", false, "char", string.Empty, string.Empty);
				m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", string.Empty, string.Empty);
				m_contxtreportpath.AddView("txtreportpath", false, "char", string.Empty, string.Empty);
				// Integer views: assignment number, request-for-deletion checkbox, workflow org
				// unit, org unit id and timestamp; the rest are char, date or date-time.
				m_concilboassno.AddView("cilboassno", true, "integer", string.Empty, string.Empty);
				m_concilboauthstat.AddView("cilboauthstat", true, "char", string.Empty, string.Empty);
				m_concilbodateformat.AddView("cilbodateformat", true, "char", string.Empty, string.Empty);
				m_concilbodeptdes.AddView("cilbodeptdes", true, "char", string.Empty, string.Empty);
				m_concilboemployeecode.AddView("cilboemployeecode", true, "char", string.Empty, string.Empty);
				m_concilboemployeename.AddView("cilboemployeename", true, "char", string.Empty, string.Empty);
				m_concilboemptype.AddView("cilboemptype", true, "char", string.Empty, string.Empty);
				m_concilbojobdes.AddView("cilbojobdes", true, "char", string.Empty, string.Empty);
				m_concilboou.AddView("cilboou", true, "char", string.Empty, string.Empty);
				m_concilboposndes.AddView("cilboposndes", true, "char", string.Empty, string.Empty);
				m_concilboreason.AddView("cilboreason", true, "char", string.Empty, string.Empty);
				m_concilboreqfordeletion.AddView("cilboreqfordeletion", true, "integer", string.Empty, string.Empty);
				m_conhdndirectentry.AddView("hdndirectentry", true, "char", string.Empty, string.Empty);
				m_conhdnguid.AddView("hdnguid", true, "char", string.Empty, string.Empty);
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char", string.Empty, string.Empty);
				m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey", true, "char", string.Empty, string.Empty);
				m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit", true, "integer", string.Empty, string.Empty);
				m_conhdnmultilinename.AddView("hdnmultilinename", true, "char", string.Empty, string.Empty);
				m_conhdnorgunitid.AddView("hdnorgunitid", true, "integer", string.Empty, string.Empty);
				m_conhdntextcontrol1.AddView("hdntextcontrol1", true, "char", string.Empty, string.Empty);
				m_conhdntextcontrol2.AddView("hdntextcontrol2", true, "char", string.Empty, string.Empty);
				m_conhdntimestamp.AddView("hdntimestamp", true, "integer", string.Empty, string.Empty);
				m_conitk_date_01.AddView("itk_date_01", true, "date", string.Empty, string.Empty);
				m_conitk_date_02.AddView("itk_date_02", true, "date", string.Empty, string.Empty);
				m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time", string.Empty, string.Empty);
				m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time", string.Empty, string.Empty);
				m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", string.Empty, string.Empty);
				// The precision is read with "as string", so a missing or non-string session value
				// passes null as the precision.
				m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", string.Empty, icontextobject.GetContextValue("SCT_ITKPR_1_PRECISION") as string);
				m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", string.Empty, icontextobject.GetContextValue("SCT_ITKPR_2_PRECISION") as string);
				m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", string.Empty, icontextobject.GetContextValue("SCT_ITKPR_3_PRECISION") as string);
				m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", string.Empty, icontextobject.GetContextValue("SCT_ITKPR_4_PRECISION") as string);
				m_conitk_select_link.AddView("itk_select_link", true, "char", string.Empty, string.Empty);
				m_conitk_select_link.AddView("itk_select_link_hv", false, "char", string.Empty, string.Empty);
				m_conitk_text_01.AddView("itk_text_01", true, "char", string.Empty, string.Empty);
				m_conitk_text_02.AddView("itk_text_02", true, "char", string.Empty, string.Empty);
				m_conitk_text_03.AddView("itk_text_03", true, "char", string.Empty, string.Empty);
				m_conitk_text_04.AddView("itk_text_04", true, "char", string.Empty, string.Empty);
				m_conitk_text_05.AddView("itk_text_05", true, "char", string.Empty, string.Empty);
				// Column "1" is declared before the paging call; the grid pages 15 rows at a time
				// and shows 5 at once.
				m_conmlemployeedetails.AddView("1", true, "char", string.Empty, string.Empty);
				m_conmlemployeedetails.SetPageRowCount(15);
				m_conmlemployeedetails.SetVisibleRowCount(5);
				// Column 5 is shown as a combobox whose hidden partner is view 10, and column 1
				// likewise with view 11. The init service sends these pairs together: mlcb1_mcbsg
				// sends columns 1 and 11, mlcb5_mcbsg sends columns 10 and 5.
				m_conmlemployeedetails.AddView("10", false, "char", string.Empty, string.Empty);
				m_conmlemployeedetails.SetColumnProperties("5","combobox", "10");
				m_conmlemployeedetails.AddView("11", false, "char", string.Empty, string.Empty);
				m_conmlemployeedetails.SetColumnProperties("1","combobox", "11");
				// Column 12 is hidden and gets empty properties; the services still read it as
				// hrvaluecode1.
				m_conmlemployeedetails.AddView("12", false, "char", string.Empty, string.Empty);
				m_conmlemployeedetails.SetColumnProperties("12","", "");
				m_conmlemployeedetails.AddView("13", true, "char", string.Empty, string.Empty);
				m_conmlemployeedetails.SetColumnProperties("13","editbox", "");
				m_conmlemployeedetails.AddView("14", true, "char", string.Empty, string.Empty);
				m_conmlemployeedetails.SetColumnProperties("14","editbox", "");
				m_conmlemployeedetails.AddView("15", true, "char", string.Empty, string.Empty);
				m_conmlemployeedetails.SetColumnProperties("15","editbox", "");
				m_conmlemployeedetails.AddView("16", true, "date", string.Empty, string.Empty);
				m_conmlemployeedetails.SetColumnProperties("16","editbox", "");
				// Columns 17 and 18 take precisions G1 and G2; columns 13 to 18 are hidden by the
				// default launch content in GetScreenData.
				m_conmlemployeedetails.AddView("17", true, "numeric", string.Empty, icontextobject.GetContextValue("SCT_ITKPR_G1_PRECISION") as string);
				m_conmlemployeedetails.SetColumnProperties("17","editbox", "");
				m_conmlemployeedetails.AddView("18", true, "numeric", string.Empty, icontextobject.GetContextValue("SCT_ITKPR_G2_PRECISION") as string);
				m_conmlemployeedetails.SetColumnProperties("18","editbox", "");
				m_conmlemployeedetails.AddView("2", true, "char", string.Empty, string.Empty);
				m_conmlemployeedetails.SetColumnProperties("2","editbox", "");
				m_conmlemployeedetails.AddView("3", true, "date", string.Empty, string.Empty);
				m_conmlemployeedetails.SetColumnProperties("3","editbox", "");
				m_conmlemployeedetails.AddView("4", true, "date", string.Empty, string.Empty);
				m_conmlemployeedetails.SetColumnProperties("4","editbox", "");
				// Column 5 gets no properties of its own here; its combobox setting came with view
				// 10 above.
				m_conmlemployeedetails.AddView("5", true, "char", string.Empty, string.Empty);
				// Columns 6 and 7 share the salary precision, and the services pass "SALARY" as
				// the last argument when they map these two columns.
				m_conmlemployeedetails.AddView("6", true, "numeric", string.Empty, icontextobject.GetContextValue("SCT_SALARY_PRECISION") as string);
				m_conmlemployeedetails.SetColumnProperties("6","editbox", "");
				m_conmlemployeedetails.AddView("7", true, "numeric", string.Empty, icontextobject.GetContextValue("SCT_SALARY_PRECISION") as string);
				m_conmlemployeedetails.SetColumnProperties("7","editbox", "");
				m_conmlemployeedetails.AddView("8", true, "char", string.Empty, string.Empty);
				m_conmlemployeedetails.SetColumnProperties("8","editbox", "");
				m_conmlemployeedetails.AddView("9", true, "char", string.Empty, string.Empty);
				// Column 9 is display-only; the services still send and receive it as
				// hrreqstatus1.
				m_conmlemployeedetails.SetColumnProperties("9","displayonly", "");
				// Context-backed views, declared last; they get no identity in InitializeControls
				// and are not rendered by GetScreenData.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char", string.Empty, string.Empty);
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char", string.Empty, string.Empty);
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char", string.Empty, string.Empty);
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", string.Empty, string.Empty);
			}
			catch(Exception e) 
			{
				FillMessageObject("empinauthmoauttrcd : AddViewInfo()", "ILBO0003", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// The ID is lowercased first, so "TXTREPORTID" and "txtreportid" both find the report id
		/// control. Report controls are keyed by view name ("txtreportid"), not identity. An
		/// unknown ID throws "Invalid ControlID", and a null ID fails at ToLower; both are logged
		/// as ILBO0004 and rethrown.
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
					case "cilbojobdes":
						return m_concilbojobdes;
					case "cilboou":
						return m_concilboou;
					case "cilboposndes":
						return m_concilboposndes;
					case "cilboreason":
						return m_concilboreason;
					case "cilboreqfordeletion":
						return m_concilboreqfordeletion;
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
					case "mlemployeedetails":
						return m_conmlemployeedetails;
					case "plfrt_glv_ctrlpublish":
						return plfrt_glv_ctrlpublish;
					case "rvwrt_cctxt_component":
						return m_conrvwrt_cctxt_component;
					case "rvwrt_cctxt_ou":
						return m_conrvwrt_cctxt_ou;
					case "rvwrt_lctxt_ou":
						return m_conrvwrt_lctxt_ou;
					default:
						throw new Exception("Invalid ControlID");

				}
			}
			catch(Exception e) 
			{
				FillMessageObject("empinauthmoauttrcd : GetControl(sControlID = \""+sControlID+"\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Control extensions take precedence: when both bCE and bLink are true only oCE is asked.
		/// When neither is true the result is an empty string, not null.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				if(bCE)
				{
					return oCE.GetCEDataItem(this as IILBO, "empinauempin", "empinauthmoauttrcd", sLinkID, sDataItemName, nInstance);
				}
				else if(bLink)
				{
					return oDlink.GetDynamicLinkDataItem(this as IILBO, "empinauempin", "empinauthmoauttrcd", sLinkID, sDataItemName, nInstance);
				}
				else
				{
					return string.Empty;
				}
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoauttrcd : GetDataItem(sLinkID = \""+sLinkID+"\", sDataItemName = \"" + sDataItemName  + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Same precedence as GetDataItem; with neither helper active the count is 0.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				if(bCE)
				{
					return oCE.GetCEDataItemIntstances(this as IILBO, "empinauempin", "empinauthmoauttrcd", sLinkID, sDataItemName);
				}
				else if(bLink)
				{
					return oDlink.GetDynamicLinkDataItemIntstances(this as IILBO, "empinauempin", "empinauthmoauttrcd", sLinkID, sDataItemName);
				}
				else
				{
					return 0;
				}
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoauttrcd : GetDataItemInstances(sLinkID = \""+sLinkID+"\", sDataItemName = \"" + sDataItemName  + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// The two known link ids are handled here and write to instance 0 whatever nInstance
		/// holds; any other link id goes to the helpers. Names are compared case-sensitively, so
		/// "EmpUnit" under "1814" matches nothing and is ignored without an error.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				switch(sLinkID) 
				{
				// Data item names do not always match control names; for example sDataItemName
				// "empunit" with sValue "X" sets cilboou to "X", and "jobdes" sets cilbojobdes.
				// The tests are separate ifs, but the names differ, so at most one control is set
				// per call.
				case "1814":
					if(sDataItemName == "assno")
						m_concilboassno.SetControlValue("cilboassno", sValue, 0);
					if(sDataItemName == "dateformat")
						m_concilbodateformat.SetControlValue("cilbodateformat", sValue, 0);
					if(sDataItemName == "deptdes")
						m_concilbodeptdes.SetControlValue("cilbodeptdes", sValue, 0);
					if(sDataItemName == "employeecode")
						m_concilboemployeecode.SetControlValue("cilboemployeecode", sValue, 0);
					if(sDataItemName == "employeename")
						m_concilboemployeename.SetControlValue("cilboemployeename", sValue, 0);
					if(sDataItemName == "emptype")
						m_concilboemptype.SetControlValue("cilboemptype", sValue, 0);
					if(sDataItemName == "empunit")
						m_concilboou.SetControlValue("cilboou", sValue, 0);
					if(sDataItemName == "hdndirectentry")
						m_conhdndirectentry.SetControlValue("hdndirectentry", sValue, 0);
					if(sDataItemName == "hdnguid")
						m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
					if(sDataItemName == "hdnorgunitid")
						m_conhdnorgunitid.SetControlValue("hdnorgunitid", sValue, 0);
					if(sDataItemName == "hdntextcontrol1")
						m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0);
					if(sDataItemName == "hdntextcontrol2")
						m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0);
					if(sDataItemName == "hdntimestamp")
						m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
					if(sDataItemName == "jobdes")
						m_concilbojobdes.SetControlValue("cilbojobdes", sValue, 0);
					if(sDataItemName == "posndes")
						m_concilboposndes.SetControlValue("cilboposndes", sValue, 0);
					break;
				// "wfcontextou" lands in the launching-OU control, so a later
				// GetContextValue("ICT_LAUNCHINGOU") returns this value.
				case "336157":
					if(sDataItemName == "hdnwfdockey")
						m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey", sValue, 0);
					if(sDataItemName == "hdnwforgunit")
						m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit", sValue, 0);
					if(sDataItemName == "wfcontextou")
						m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
					break;
				// Unlike the getters, both helpers receive the value when both flags are true,
				// since these are two ifs rather than if/else.
				default:
					if(bCE)
					{
						oCE.SetCEDataItem(this as IILBO, "empinauempin", "empinauthmoauttrcd", sLinkID, sDataItemName, nInstance, sValue);
					}
					if(bLink)
					{
						oDlink.SetDynamicLinkDataItem(this as IILBO, "empinauempin", "empinauthmoauttrcd", sLinkID, sDataItemName, nInstance, sValue);
					}
					break;
				}
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoauttrcd : SetDataItem(sLinkID = \""+sLinkID+"\", sDataItemName = \"" + sDataItemName  + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Returns null on every call; the catch cannot be reached.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch(Exception e) 
			{
				FillMessageObject("empinauthmoauttrcd : GetVariable(sVariable = \""+sVariable+"\")", "ILBO0008", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Returns true when the event was handled, or had nothing to do, and false when a service
		/// failed or anything threw. sTargetURL is non-empty only when the report, zoom or a helper
		/// produced a screen to open. Unlike the other public methods, exceptions are logged as
		/// ILBO0009 and turned into false, not rethrown.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL) 
		{
			sTargetURL = string.Empty;
			string sReportID = string.Empty;
			string sReportParamValue = string.Empty;
			string sReportPath = string.Empty;
			long nCurrInst = 0;
			try 
			{
				// Clears the extension link id and dynamic event name at the start of every event,
				// so a value from an earlier event cannot reach this one.
				if(bCE)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				if(bLink)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				bool bStatus = false;
				ISessionManager isessionmanager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker idatabroker = isessionmanager.GetDataBroker();
				IScreenObjectLauncher iscreenobjectlauncher = isessionmanager.GetScreenObjectLauncher();
				IMessage imessageobject = isessionmanager.GetMessageObject();
				IReportManager ireportmanagerobject = (IReportManager)isessionmanager.GetContextObject();
				IContext icontextobject = isessionmanager.GetContextObject();
				switch(sEventName) 
				{
					// Marks the last task as LINK, opens a link instance to the report screen,
					// fills the three hidden report controls, subscribes them as single values and
					// launches the report screen. The report controls must be set before
					// SubscribeData so the subscribed values are current.
					case "tskstdezreport":
						icontextobject.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						nCurrInst = idatabroker.SubscribeLink("empinauempin", "empinauthmoauttrcd", "ezreports", "ezreports", "12429");
						oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN", "empinauempin", "empinauthmoauttrcd", sEventDetails, ref sReportID, ref sReportParamValue, ref sReportPath);
						m_contxtreportid.SetControlValue("txtreportid", sReportID);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParamValue);
						m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);
						idatabroker.SubscribeData(nCurrInst, "reportid", FlowAttribute.Value, false, "empinauthmoauttrcd", "txtreportid", "txtreportid");
						idatabroker.SubscribeData(nCurrInst, "reportparamvalue", FlowAttribute.Value, false, "empinauthmoauttrcd", "txtreportparamvalue", "txtreportparamvalue");
						idatabroker.SubscribeData(nCurrInst, "reportpath", FlowAttribute.Value, false, "empinauthmoauttrcd", "txtreportpath", "txtreportpath");
						sTargetURL = iscreenobjectlauncher.LaunchScreenObject("ezreports", "ezreports", "empinauempin", "empinauthmoauttrcd", sControlID);
						bStatus = true;
						break;
					// Both transaction events mark the task as TRANS and run their service; a
					// failed service returns false at once, and success falls through to return
					// true.
					case "empinzaeintatc1":
						icontextobject.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bStatus = ExecuteService("ei_atc_srv_autws");
						if(!(bStatus))
							return false;
						break;
					case "empinzaeintatc2":
						icontextobject.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bStatus = ExecuteService("ei_atc_srv_rejws");
						if(!(bStatus))
							return false;
						break;
					// Zoom subscribes grid columns as whole value lists; columns 1, 5 and 12 are
					// not subscribed, so they are not passed to the zoom screen.
					case "tskzoommains5mlempl":
						icontextobject.SetContextValue("SCT_LASTTASK_TYPE", "ZOOM");
						nCurrInst = idatabroker.SubscribeLink("empinauempin", "empinauthmoauttrcd", "empinauempin", "zepimains5mlempl", "336981");
						idatabroker.SubscribeData(nCurrInst, "d10", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "10");
						idatabroker.SubscribeData(nCurrInst, "d11", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "11");
						idatabroker.SubscribeData(nCurrInst, "d13", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "13");
						idatabroker.SubscribeData(nCurrInst, "d14", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "14");
						idatabroker.SubscribeData(nCurrInst, "d15", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "15");
						idatabroker.SubscribeData(nCurrInst, "d16", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "16");
						idatabroker.SubscribeData(nCurrInst, "d17", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "17");
						idatabroker.SubscribeData(nCurrInst, "d18", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "18");
						idatabroker.SubscribeData(nCurrInst, "d2", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "2");
						idatabroker.SubscribeData(nCurrInst, "d3", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "3");
						idatabroker.SubscribeData(nCurrInst, "d4", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "4");
						idatabroker.SubscribeData(nCurrInst, "d6", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "6");
						idatabroker.SubscribeData(nCurrInst, "d7", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "7");
						idatabroker.SubscribeData(nCurrInst, "d8", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "8");
						idatabroker.SubscribeData(nCurrInst, "d9", FlowAttribute.ValueList, false, "empinauthmoauttrcd", "mlemployeedetails", "9");
						sTargetURL = iscreenobjectlauncher.LaunchScreenObject("empinauempin", "zepimains5mlempl", "empinauempin", "empinauthmoauttrcd", sControlID);
						bStatus = true;
						break;
					// Runs the clicked control's extension task when extensions are loaded;
					// otherwise reports success with no target URL.
					case "tskstdclink":
						sTargetURL = string.Empty;
						if(bCE)
						{
							bStatus = oCE.ExecuteCETask(this as IILBO, "empinauempin", "empinauthmoauttrcd", sControlID, sEventDetails, ref sTargetURL);
						}
						else
							bStatus = true;
						break;
					// The hidden _hv value of the chosen link is both stored as
					// ICT_DYNAMIC_EVENTNAME and passed to the link task, so anything reading that
					// context key during the task sees the same link.
					case "tskstdlink":
						sTargetURL = string.Empty;
						if(bLink)
						{
							SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							bStatus = oDlink.ExecuteDynamicLinkTask("empinauempin", "empinauthmoauttrcd", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
						}
						else
							bStatus = true;
						break;
					// Unknown events return true without doing anything, so callers cannot tell
					// them from handled ones.
					default:
						bStatus = true;
						break;
				}
				return bStatus;
			} 
			catch(Exception e) 
			{
				FillMessageObject("empinauthmoauttrcd : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails  + "\")", "ILBO0009", e.Message);
				return false;
			}
		}

		/// <summary>
		/// Accepts only the main tab (empty name). It stores focus and scroll positions from the
		/// root attributes, then hands each child of the first child segment to the control whose
		/// name is in its "n" attribute.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				ISessionManager isesionmanager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext icontext = isesionmanager.GetContextObject();
				string sTaskName = (string)icontext.GetContextValue("SCT_CURRENT_TASK");
				// A non-empty tab name throws before any control is touched; lowercasing does not
				// change the empty-string test.
				if(sTabName.ToLower() == string.Empty)
				{
					// GetScreenData echoes these three values back and resets both scroll
					// positions to "0". A missing attribute gives a null reference, which is
					// logged and rethrown.
					SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
					SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
					SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
				XmlNode nodeSegment = nodeScreenInfo.ChildNodes[0];
				for(int nCount = 0; nCount < nodeSegment.ChildNodes.Count; ++nCount)
				{
					XmlNode nodeTemp = nodeSegment.ChildNodes[nCount];
					// Names are matched case-sensitively and without lowercasing, unlike
					// GetControl. An unknown name, including the report and context-backed
					// controls, throws and stops the loop; controls earlier in the list have
					// already been updated.
					switch(nodeTemp.Attributes["n"].Value) 
					{
						case "cilboassno":
							m_concilboassno.UpdateControlData(nodeTemp);
							break;
						case "cilboauthstat":
							m_concilboauthstat.UpdateControlData(nodeTemp);
							break;
						case "cilbodateformat":
							m_concilbodateformat.UpdateControlData(nodeTemp);
							break;
						case "cilbodeptdes":
							m_concilbodeptdes.UpdateControlData(nodeTemp);
							break;
						case "cilboemployeecode":
							m_concilboemployeecode.UpdateControlData(nodeTemp);
							break;
						case "cilboemployeename":
							m_concilboemployeename.UpdateControlData(nodeTemp);
							break;
						case "cilboemptype":
							m_concilboemptype.UpdateControlData(nodeTemp);
							break;
						case "cilbojobdes":
							m_concilbojobdes.UpdateControlData(nodeTemp);
							break;
						case "cilboou":
							m_concilboou.UpdateControlData(nodeTemp);
							break;
						case "cilboposndes":
							m_concilboposndes.UpdateControlData(nodeTemp);
							break;
						case "cilboreason":
							m_concilboreason.UpdateControlData(nodeTemp);
							break;
						case "cilboreqfordeletion":
							m_concilboreqfordeletion.UpdateControlData(nodeTemp);
							break;
						case "hdndirectentry":
							m_conhdndirectentry.UpdateControlData(nodeTemp);
							break;
						case "hdnguid":
							m_conhdnguid.UpdateControlData(nodeTemp);
							break;
						case "hdnhdnrt_stcontrol":
							m_conhdnhdnrt_stcontrol.UpdateControlData(nodeTemp);
							break;
						case "hdnhdnwfdockey":
							m_conhdnhdnwfdockey.UpdateControlData(nodeTemp);
							break;
						case "hdnhdnwforgunit":
							m_conhdnhdnwforgunit.UpdateControlData(nodeTemp);
							break;
						case "hdnmultilinename":
							m_conhdnmultilinename.UpdateControlData(nodeTemp);
							break;
						case "hdnorgunitid":
							m_conhdnorgunitid.UpdateControlData(nodeTemp);
							break;
						case "hdntextcontrol1":
							m_conhdntextcontrol1.UpdateControlData(nodeTemp);
							break;
						case "hdntextcontrol2":
							m_conhdntextcontrol2.UpdateControlData(nodeTemp);
							break;
						case "hdntimestamp":
							m_conhdntimestamp.UpdateControlData(nodeTemp);
							break;
						case "itk_date_01":
							m_conitk_date_01.UpdateControlData(nodeTemp);
							break;
						case "itk_date_02":
							m_conitk_date_02.UpdateControlData(nodeTemp);
							break;
						case "itk_datetime_01":
							m_conitk_datetime_01.UpdateControlData(nodeTemp);
							break;
						case "itk_datetime_02":
							m_conitk_datetime_02.UpdateControlData(nodeTemp);
							break;
						case "itk_longtext_01":
							m_conitk_longtext_01.UpdateControlData(nodeTemp);
							break;
						case "itk_numeric_01":
							m_conitk_numeric_01.UpdateControlData(nodeTemp);
							break;
						case "itk_numeric_02":
							m_conitk_numeric_02.UpdateControlData(nodeTemp);
							break;
						case "itk_numeric_03":
							m_conitk_numeric_03.UpdateControlData(nodeTemp);
							break;
						case "itk_numeric_04":
							m_conitk_numeric_04.UpdateControlData(nodeTemp);
							break;
						case "itk_select_link":
							m_conitk_select_link.UpdateControlData(nodeTemp);
							break;
						case "itk_text_01":
							m_conitk_text_01.UpdateControlData(nodeTemp);
							break;
						case "itk_text_02":
							m_conitk_text_02.UpdateControlData(nodeTemp);
							break;
						case "itk_text_03":
							m_conitk_text_03.UpdateControlData(nodeTemp);
							break;
						case "itk_text_04":
							m_conitk_text_04.UpdateControlData(nodeTemp);
							break;
						case "itk_text_05":
							m_conitk_text_05.UpdateControlData(nodeTemp);
							break;
						case "mlemployeedetails":
							m_conmlemployeedetails.UpdateControlData(nodeTemp);
							break;
						case "plfrt_glv_ctrlpublish":
							plfrt_glv_ctrlpublish.UpdateControlData(nodeTemp);
							break;
						default:
							throw new Exception("Invalid ControlID"); 
					}
				}
			}
			catch(Exception e)
			{
				// The whole posted node's XML goes into the message, so the entry shows exactly
				// what was sent.
				FillMessageObject("empinauthmoauttrcd : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Clears the control state left by earlier processing, then pulls linked data into this
		/// screen through the data broker.
		/// </summary>
		public bool PreProcess1() 
		{
			try 
			{
				if(ctrlState != null)
				{
					ctrlState.Clear();
				}
				ISessionManager isessionmanager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker idatabroker = isessionmanager.GetDataBroker();
				// The first transfer's errors are logged and rethrown; the second transfer runs
				// the same pull again with its errors discarded, so only the first transfer can
				// fail the method.
				idatabroker.Transfer(TransferDirection.In, "empinauempin", "empinauthmoauttrcd");
				try
				{
					idatabroker.Transfer(TransferDirection.In, "empinauempin", "empinauthmoauttrcd");
				}
				catch(Exception)
				{}
				return true;
			} 
			catch(Exception e) 
			{
				FillMessageObject("empinauthmoauttrcd : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Runs the init service, then pulls linked data in again whether the service succeeded or
		/// not; the service's status is returned. An exception from either step is logged as
		/// ILBO0012 and rethrown.
		/// </summary>
		public bool PreProcess2() 
		{
			bool bStatus = false;
			try
			{
				ISessionManager isessionmanager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker idatabroker = isessionmanager.GetDataBroker();
				bStatus = ExecuteService("ei_atc_srvinitws");
				idatabroker.Transfer(TransferDirection.In, "empinauempin", "empinauthmoauttrcd");
				return bStatus;
			}
			catch(Exception e) 
			{
				FillMessageObject("empinauthmoauttrcd : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Runs the fetch service and returns its status; exceptions are logged as ILBO0013 and
		/// rethrown.
		/// </summary>
		public bool PreProcess3() 
		{
			bool bStatus = false;
			try
			{
				bStatus = ExecuteService("ei_atc_srv_fews");
				return bStatus;
			}
			catch(Exception e) 
			{
				FillMessageObject("empinauthmoauttrcd : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Three keys read from their hidden controls; every other key reads htContextItems, which
		/// yields null for an unknown key.
		/// </summary>
		public object GetContextValue(string sContextName) 
		{
			try
			{
				switch(sContextName) 
				{
					case "ICT_PARENTOU":
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					case "ICT_PARENTCOMPONENT":
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					case "ICT_LAUNCHINGOU":
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					default:
						return htContextItems[sContextName];
				}		
			}
			catch(Exception e) 
			{
				FillMessageObject("empinauthmoauttrcd : GetContextValue(sContextName = \""+sContextName+"\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// The three control-backed keys cast the value to string, so passing a non-string there
		/// throws InvalidCastException, which is logged as ILBO0015 and rethrown. Any other key
		/// stores the object as given, null included.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue) 
		{
			try
			{
				switch(sContextName) 
				{
					case "ICT_PARENTOU":
						m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
						break;
					case "ICT_PARENTCOMPONENT":
						m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
						break;
					case "ICT_LAUNCHINGOU":
						m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
						break;
					default:
						htContextItems[sContextName] = sContextValue;
						break;
				}
			}
			catch(Exception e) 
			{
				FillMessageObject("empinauthmoauttrcd : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue  + ")", "ILBO0015", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Builds the outgoing screen XML under nodeScreenInfo: initial info (ii), optional dynamic
		/// links, data info (dti), control data (ci) and, for the main tab, launch state, glossary,
		/// control extensions and data-driven tasks, appended in that order.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try 
			{
				XmlDocument xmldoc = nodeScreenInfo.OwnerDocument;
				XmlDocument xmldocTemp = new XmlDocument();
				ISessionManager isessionmanager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext isessionobject = isessionmanager.GetContextObject();
				IAuthorizedInfo iAuthInfo = isessionmanager.GetAuthorizedInfoObject();
				// The ii element gets dst "0" and the session status SCT_SETPAGE_STATUS is set to
				// "0" before the tab is checked, so even an invalid tab leaves these changes
				// behind.
				XmlElement elemInitialInfo = xmldoc.CreateElement("ii");
				nodeScreenInfo.AppendChild(elemInitialInfo);
				elemInitialInfo.SetAttribute("dst", "0");
				isessionobject.SetContextValue("SCT_SETPAGE_STATUS", "0");
				if(sTabName == string.Empty) 
				{
					elemInitialInfo.SetAttribute("at", GetContextValue("ICT_ACTIVE_TAB") as string);
					// ICT_HELPTASK_TYPE is set only while it is null, so the first render decides
					// it. Trace: first render with last task "HELP" and a parent screen stores
					// HELP, sends ttype HELP and blanks the session value; later renders still see
					// HELP. If the first render was not help, NOTHELP is stored and a later HELP
					// task no longer switches it.
					if((isessionobject.GetContextValue("SCT_LASTTASK_TYPE")as string) == "HELP" && GetContextValue("ICT_PARENTILBO")!= null && GetContextValue("ICT_HELPTASK_TYPE") == null) 
					{
						SetContextValue("ICT_HELPTASK_TYPE", isessionobject.GetContextValue("SCT_LASTTASK_TYPE"));
					}		
					if(GetContextValue("ICT_HELPTASK_TYPE")as string == "HELP") 
					{
						elemInitialInfo.SetAttribute("ttype", "HELP");
						isessionobject.SetContextValue("SCT_LASTTASK_TYPE", "");
					}
					else 
					{
						SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
						elemInitialInfo.SetAttribute("ttype", "NOTHELP");
					}
					// Skipped after Clear has nulled oDlink; GetIlboTasks and GetIlboTaskData both
					// use the login language from session context, and a missing language fails at
					// ToString.
					if(oDlink != null)
					{
						Hashtable htIlboTasks = oDlink.GetIlboTasks("HRMSEMPIN", "empinauempin", "empinauthmoauttrcd", (isessionobject.GetContextValue("SCT_LOGINLANGID")).ToString(), string.Empty);
						if(htIlboTasks != null  && htIlboTasks.Count > 0)
						{
							// The array has one spare slot and keys are copied from index 1, so
							// list positions start at 1. For 3 tasks: length 4, slot 0 stays null,
							// and i runs 1 to 3, adding each key to the _hv view and its text to
							// the display view.
							string[] sLinkIDs = new string[htIlboTasks.Count + 1];
							htIlboTasks.Keys.CopyTo(sLinkIDs, 1);
							for(int i = 1, j = sLinkIDs.Length; i < j; ++i)
							{
								m_conitk_select_link.AddListItem("itk_select_link_hv", i, sLinkIDs[i].ToString());
								m_conitk_select_link.AddListItem("itk_select_link", i, htIlboTasks[sLinkIDs[i]].ToString());
							}
						}
						// The task data is wrapped in a dlink element, not appended directly, and
						// only when the helper returns a node.
						XmlNode xmldocIlboTasks = oDlink.GetIlboTaskData("HRMSEMPIN", "empinauempin", "empinauthmoauttrcd", (isessionobject.GetContextValue("SCT_LOGINLANGID")).ToString(), string.Empty);
						if(xmldocIlboTasks != null)
						{
							XmlElement elemDLT = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							elemDLT.InnerXml = xmldocIlboTasks.OuterXml;
							nodeScreenInfo.AppendChild(elemDLT);
						}
					}
				}
				XmlElement elemDataInfo = xmldoc.CreateElement("dti");
				nodeScreenInfo.AppendChild(elemDataInfo);
				XmlElement elemControl = xmldoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(elemControl);
				// Merges the control state for this screen, with no task name, into the node; it
				// runs before the tab check and fails if Clear has already nulled ctrlState.
				ctrlState.UpdateTaskDataState("empinauthmoauttrcd", sTabName, string.Empty, "USER", ref nodeScreenInfo);
				switch(sTabName.ToLower())
				{
					case "":
						// Scroll positions are sent once and then reset to "0", so they are
						// replayed only until UpdateScreenData stores new ones.
						elemInitialInfo.SetAttribute("fc", GetContextValue("ICT_FOCUSCONTROL") as string);
						elemInitialInfo.SetAttribute("ihsp", GetContextValue("ICT_ILBOHSP") as string);
						SetContextValue("ICT_ILBOHSP", "0");
						elemInitialInfo.SetAttribute("ivsp", GetContextValue("ICT_ILBOVSP") as string);
						SetContextValue("ICT_ILBOVSP", "0");
						// All controls except the report and context-backed ones are rendered into
						// ci; the link combo is rendered last, after its list was filled above.
						m_concilboassno.RenderAsXML(RenderType.List, elemControl);
						m_concilboauthstat.RenderAsXML(RenderType.List, elemControl);
						m_concilbodateformat.RenderAsXML(RenderType.List, elemControl);
						m_concilbodeptdes.RenderAsXML(RenderType.List, elemControl);
						m_concilboemployeecode.RenderAsXML(RenderType.List, elemControl);
						m_concilboemployeename.RenderAsXML(RenderType.List, elemControl);
						m_concilboemptype.RenderAsXML(RenderType.List, elemControl);
						m_concilbojobdes.RenderAsXML(RenderType.List, elemControl);
						m_concilboou.RenderAsXML(RenderType.List, elemControl);
						m_concilboposndes.RenderAsXML(RenderType.List, elemControl);
						m_concilboreason.RenderAsXML(RenderType.List, elemControl);
						m_concilboreqfordeletion.RenderAsXML(RenderType.List, elemControl);
						m_conhdndirectentry.RenderAsXML(RenderType.List, elemControl);
						m_conhdnguid.RenderAsXML(RenderType.List, elemControl);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.List, elemControl);
						m_conhdnhdnwfdockey.RenderAsXML(RenderType.List, elemControl);
						m_conhdnhdnwforgunit.RenderAsXML(RenderType.List, elemControl);
						m_conhdnmultilinename.RenderAsXML(RenderType.List, elemControl);
						m_conhdnorgunitid.RenderAsXML(RenderType.List, elemControl);
						m_conhdntextcontrol1.RenderAsXML(RenderType.List, elemControl);
						m_conhdntextcontrol2.RenderAsXML(RenderType.List, elemControl);
						m_conhdntimestamp.RenderAsXML(RenderType.List, elemControl);
						m_conitk_date_01.RenderAsXML(RenderType.List, elemControl);
						m_conitk_date_02.RenderAsXML(RenderType.List, elemControl);
						m_conitk_datetime_01.RenderAsXML(RenderType.List, elemControl);
						m_conitk_datetime_02.RenderAsXML(RenderType.List, elemControl);
						m_conitk_longtext_01.RenderAsXML(RenderType.List, elemControl);
						m_conitk_numeric_01.RenderAsXML(RenderType.List, elemControl);
						m_conitk_numeric_02.RenderAsXML(RenderType.List, elemControl);
						m_conitk_numeric_03.RenderAsXML(RenderType.List, elemControl);
						m_conitk_numeric_04.RenderAsXML(RenderType.List, elemControl);
						m_conitk_text_01.RenderAsXML(RenderType.List, elemControl);
						m_conitk_text_02.RenderAsXML(RenderType.List, elemControl);
						m_conitk_text_03.RenderAsXML(RenderType.List, elemControl);
						m_conitk_text_04.RenderAsXML(RenderType.List, elemControl);
						m_conitk_text_05.RenderAsXML(RenderType.List, elemControl);
						m_conmlemployeedetails.RenderAsXML(RenderType.List, elemControl);
						m_conitk_select_link.RenderAsXML(RenderType.List, elemControl);
						// The optional parts share one try whose errors are discarded, so a
						// failure in any step silently drops that part and every part after it.
						try
						{
							string sLaunchContent = string.Empty;
							MLLaunchState mlls = new MLLaunchState();
							sLaunchContent = mlls.GetLaunchContent("HRMSEMPIN", "empinauempin", "empinauthmoauttrcd", sTabName, null);
							mlls.Clear();
							if(string.IsNullOrEmpty(sLaunchContent))
							{
								// Without stored launch content, the grid starts with columns 13
								// to 18 hidden.
								sLaunchContent = "<mlemployeedetails><views><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='15' visible='n'/><vw n='16' visible='n'/><vw n='17' visible='n'/><vw n='18' visible='n'/></views></mlemployeedetails>";
							}
							XmlElement elemLaunch = nodeScreenInfo.OwnerDocument.CreateElement("st");
							elemLaunch.InnerXml = sLaunchContent;
							nodeScreenInfo.AppendChild(elemLaunch);
							string sglossaryContent = string.Empty;
							Glossary clsglossary = new Glossary();
							// Glossary, icon and data-driven task content are each appended only
							// when not null or empty.
							sglossaryContent = clsglossary.GetGlossaryContent("HRMSEMPIN", "empinauempin", "empinauthmoauttrcd", sTabName, (isessionobject.GetContextValue("SCT_LOGINLANGID")) as string, null);
							clsglossary.Clear();
							if(!string.IsNullOrEmpty(sglossaryContent))
							{
								XmlElement elemGlossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
								elemGlossary.InnerXml = sglossaryContent;
								nodeScreenInfo.AppendChild(elemGlossary);
							}
							string sIconContent = string.Empty;
							// Icon details are requested whether or not the extension table
							// loaded.
							sIconContent = oCE.GetCEIconDetails("1", "HRMSEMPIN", "empinauempin", "empinauthmoauttrcd", string.Empty);
							if(!string.IsNullOrEmpty(sIconContent))
							{
								XmlElement elemConExt = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
								elemConExt.InnerXml = sIconContent;
								nodeScreenInfo.AppendChild(elemConExt);
							}
							string sDDTContent = string.Empty;
							sDDTContent = oDDTask.GetDDTDetails("1", "HRMSEMPIN", "empinauempin", "empinauthmoauttrcd");
							if(!string.IsNullOrEmpty(sDDTContent))
							{
								XmlElement elemDDT = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
								elemDDT.InnerXml = sDDTContent;
								nodeScreenInfo.AppendChild(elemDDT);
							}

						}
						catch(Exception)
						{
						}
						break;
					default:
						// An invalid tab throws after ii, dti, ci and the control state have
						// already been appended to the node.
						throw new Exception("Invalid TabName"); 
				}
			}
			catch(Exception e) 
			{
				FillMessageObject("empinauthmoauttrcd : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Renders only the controls a transaction task returns, for the main tab and one of the
		/// two transaction tasks. Task names are lowercased, so "EMPINZAEINTATC1" matches. Other
		/// tasks render nothing here, but the helpers may still add their own data.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			string sBlobData = string.Empty;
			XmlDocument xmldocBlob = new XmlDocument();
			try
			{
				ISessionManager isessionmanager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext icontextobject = isessionmanager.GetContextObject();
				XmlDocument xmldocTemp = nodeScreenInfo.OwnerDocument;
				XmlElement elemControl = xmldocTemp.CreateElement("ci");
				nodeScreenInfo.AppendChild(elemControl);
				// Control state for the named task is merged first; this needs ctrlState, so it
				// fails after Clear.
				ctrlState.UpdateTaskDataState("empinauthmoauttrcd", sTabName, sTaskName, "USER", ref nodeScreenInfo);
				switch(sTabName.ToLower())
				{
					case "":
						switch(sTaskName.ToLower())
						{
							case "empinzaeintatc1":
								// Both task lists are the same: hdnguid, the two hdntextcontrol
								// fields, the two workflow keys, the link combo and the report
								// fields are not rendered.
								m_concilboassno.RenderAsXML(RenderType.List, elemControl);
								m_concilboauthstat.RenderAsXML(RenderType.List, elemControl);
								m_concilbodateformat.RenderAsXML(RenderType.List, elemControl);
								m_concilbodeptdes.RenderAsXML(RenderType.List, elemControl);
								m_concilboemployeecode.RenderAsXML(RenderType.List, elemControl);
								m_concilboemployeename.RenderAsXML(RenderType.List, elemControl);
								m_concilboemptype.RenderAsXML(RenderType.List, elemControl);
								m_concilbojobdes.RenderAsXML(RenderType.List, elemControl);
								m_concilboou.RenderAsXML(RenderType.List, elemControl);
								m_concilboposndes.RenderAsXML(RenderType.List, elemControl);
								m_concilboreason.RenderAsXML(RenderType.List, elemControl);
								m_concilboreqfordeletion.RenderAsXML(RenderType.List, elemControl);
								m_conhdndirectentry.RenderAsXML(RenderType.List, elemControl);
								m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.List, elemControl);
								m_conhdnmultilinename.RenderAsXML(RenderType.List, elemControl);
								m_conhdnorgunitid.RenderAsXML(RenderType.List, elemControl);
								m_conhdntimestamp.RenderAsXML(RenderType.List, elemControl);
								m_conitk_date_01.RenderAsXML(RenderType.List, elemControl);
								m_conitk_date_02.RenderAsXML(RenderType.List, elemControl);
								m_conitk_datetime_01.RenderAsXML(RenderType.List, elemControl);
								m_conitk_datetime_02.RenderAsXML(RenderType.List, elemControl);
								m_conitk_longtext_01.RenderAsXML(RenderType.List, elemControl);
								m_conitk_numeric_01.RenderAsXML(RenderType.List, elemControl);
								m_conitk_numeric_02.RenderAsXML(RenderType.List, elemControl);
								m_conitk_numeric_03.RenderAsXML(RenderType.List, elemControl);
								m_conitk_numeric_04.RenderAsXML(RenderType.List, elemControl);
								m_conitk_text_01.RenderAsXML(RenderType.List, elemControl);
								m_conitk_text_02.RenderAsXML(RenderType.List, elemControl);
								m_conitk_text_03.RenderAsXML(RenderType.List, elemControl);
								m_conitk_text_04.RenderAsXML(RenderType.List, elemControl);
								m_conitk_text_05.RenderAsXML(RenderType.List, elemControl);
								m_conmlemployeedetails.RenderAsXML(RenderType.List, elemControl);
								break;
							case "empinzaeintatc2":
								m_concilboassno.RenderAsXML(RenderType.List, elemControl);
								m_concilboauthstat.RenderAsXML(RenderType.List, elemControl);
								m_concilbodateformat.RenderAsXML(RenderType.List, elemControl);
								m_concilbodeptdes.RenderAsXML(RenderType.List, elemControl);
								m_concilboemployeecode.RenderAsXML(RenderType.List, elemControl);
								m_concilboemployeename.RenderAsXML(RenderType.List, elemControl);
								m_concilboemptype.RenderAsXML(RenderType.List, elemControl);
								m_concilbojobdes.RenderAsXML(RenderType.List, elemControl);
								m_concilboou.RenderAsXML(RenderType.List, elemControl);
								m_concilboposndes.RenderAsXML(RenderType.List, elemControl);
								m_concilboreason.RenderAsXML(RenderType.List, elemControl);
								m_concilboreqfordeletion.RenderAsXML(RenderType.List, elemControl);
								m_conhdndirectentry.RenderAsXML(RenderType.List, elemControl);
								m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.List, elemControl);
								m_conhdnmultilinename.RenderAsXML(RenderType.List, elemControl);
								m_conhdnorgunitid.RenderAsXML(RenderType.List, elemControl);
								m_conhdntimestamp.RenderAsXML(RenderType.List, elemControl);
								m_conitk_date_01.RenderAsXML(RenderType.List, elemControl);
								m_conitk_date_02.RenderAsXML(RenderType.List, elemControl);
								m_conitk_datetime_01.RenderAsXML(RenderType.List, elemControl);
								m_conitk_datetime_02.RenderAsXML(RenderType.List, elemControl);
								m_conitk_longtext_01.RenderAsXML(RenderType.List, elemControl);
								m_conitk_numeric_01.RenderAsXML(RenderType.List, elemControl);
								m_conitk_numeric_02.RenderAsXML(RenderType.List, elemControl);
								m_conitk_numeric_03.RenderAsXML(RenderType.List, elemControl);
								m_conitk_numeric_04.RenderAsXML(RenderType.List, elemControl);
								m_conitk_text_01.RenderAsXML(RenderType.List, elemControl);
								m_conitk_text_02.RenderAsXML(RenderType.List, elemControl);
								m_conitk_text_03.RenderAsXML(RenderType.List, elemControl);
								m_conitk_text_04.RenderAsXML(RenderType.List, elemControl);
								m_conitk_text_05.RenderAsXML(RenderType.List, elemControl);
								m_conmlemployeedetails.RenderAsXML(RenderType.List, elemControl);
								break;
							default:
								break;
						}
						break;
					default:
						throw new Exception("Invalid TabName"); 
				}
				// Both helpers may append to the same ci element, extensions first.
				if(bCE)
				{
					oCE.GetTaskData(this as IILBO, sTabName, sTaskName, elemControl);
				}
				if(bLink)
				{
					oDlink.GetTaskData(this as IILBO, sTabName, sTaskName, elemControl);
				}
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoauttrcd : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Only the main tab has a page; any other name is logged as ILBO0018 and rethrown.
		/// </summary>
		public string GetDisplayURL(string sTabName) 
		{
			try 
			{
				switch(sTabName.ToLower()) 
				{
					case "":
						return "empinauempin_empinauthmoauttrcd.htm";
					default:
						throw new Exception("Invalid TabName"); 
				}		
			}
			catch(Exception e) 
			{
				FillMessageObject("empinauthmoauttrcd : GetDisplayURL(sTabName = \""+sTabName+"\")", "ILBO0018", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Each known service name (matched after lowercasing) sets its execution context, binds
		/// segments to controls and grid columns, runs, and on success passes the output and the
		/// state control's value to ctrlState.ProcessState. A false result returns false without
		/// ProcessState; an unknown name throws "Invalid Service".
		/// </summary>
		bool ExecuteService(string sServiceName)
		{
			string sServiceOutput = null;
			bool bStatus = true;
			string sTask = null;
			try
			{
				ISessionManager sessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor serviceExecutor = sessionManager.GetServiceExecutor();
				if(sServiceName.ToLower() == "ei_atc_srv_autws")
				{
					sTask = "empinzaeintatc1";
					serviceExecutor.SetExecutionContext("hrmsempin", "ei_atc_srv_autws", "empinauempin", "empinauthmoauttrcd");
					// gd1_msg sends current grid values, including a modeflag view that
					// AddViewInfo never declares; gd1_msre then sends the previous values of the
					// same columns.
					serviceExecutor.SetSegmentContext("gd1_msg", "2", true, FlowAttribute.Value, false);
					serviceExecutor.SetServiceDataSource("hramount", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "6", "SALARY");
					serviceExecutor.SetServiceDataSource("hrcurrcd", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "10", string.Empty);
					serviceExecutor.SetServiceDataSource("hrcurrency1", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "5", string.Empty);
					serviceExecutor.SetServiceDataSource("hrmiltassignfrom", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "3", string.Empty);
					serviceExecutor.SetServiceDataSource("hrmiltassignto", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "4", string.Empty);
					serviceExecutor.SetServiceDataSource("hrpteperiod", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "2", string.Empty);
					serviceExecutor.SetServiceDataSource("hrreqstatus1", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "9", string.Empty);
					serviceExecutor.SetServiceDataSource("hrsecdep1", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "7", "SALARY");
					serviceExecutor.SetServiceDataSource("hrsourceremarks", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "8", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermscondns1", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "1", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermscondnscd", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "11", string.Empty);
					serviceExecutor.SetServiceDataSource("hrvaluecode1", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "12", string.Empty);
					serviceExecutor.SetServiceDataSource("modeflag", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "modeflag", string.Empty);
					serviceExecutor.SetSegmentContext("gd1_msre", "2", true, FlowAttribute.PreviousValue, false);
					serviceExecutor.SetServiceDataSource("hramount", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "6", "SALARY");
					serviceExecutor.SetServiceDataSource("hrcurrcd", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "10", string.Empty);
					serviceExecutor.SetServiceDataSource("hrcurrency1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "5", string.Empty);
					serviceExecutor.SetServiceDataSource("hrmiltassignfrom", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "3", string.Empty);
					serviceExecutor.SetServiceDataSource("hrmiltassignto", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "4", string.Empty);
					serviceExecutor.SetServiceDataSource("hrpteperiod", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "2", string.Empty);
					serviceExecutor.SetServiceDataSource("hrreqstatus1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "9", string.Empty);
					serviceExecutor.SetServiceDataSource("hrsecdep1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "7", "SALARY");
					serviceExecutor.SetServiceDataSource("hrsourceremarks", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "8", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermscondns1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "1", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermscondnscd", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "11", string.Empty);
					serviceExecutor.SetServiceDataSource("hrvaluecode1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "12", string.Empty);
					serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.ValueList, false);
					// In authorize and reject, the employeecode item comes from hdndirectentry
					// while hremployeecode comes from cilboemployeecode.
					serviceExecutor.SetServiceDataSource("employeecode", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdndirectentry", "hdndirectentry", string.Empty);
					serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboassno", "cilboassno", string.Empty);
					serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilbodateformat", "cilbodateformat", string.Empty);
					serviceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilbodeptdes", "cilbodeptdes", string.Empty);
					serviceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboemployeecode", "cilboemployeecode", string.Empty);
					serviceExecutor.SetServiceDataSource("hrempname", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboemployeename", "cilboemployeename", string.Empty);
					serviceExecutor.SetServiceDataSource("hrempunit", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboou", "cilboou", string.Empty);
					serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnorgunitid", "hdnorgunitid", string.Empty);
					serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilbojobdes", "cilbojobdes", string.Empty);
					serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboposndes", "cilboposndes", string.Empty);
					serviceExecutor.SetServiceDataSource("hrrejectreason", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboreason", "cilboreason", string.Empty);
					serviceExecutor.SetServiceDataSource("hrreqfordeln", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboreqfordeletion", "cilboreqfordeletion", string.Empty);
					serviceExecutor.SetServiceDataSource("hrsrchemptype", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboemptype", "cilboemptype", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermcondn", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnmultilinename", "hdnmultilinename", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdntimestamp", "hdntimestamp", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboauthstat", "cilboauthstat", string.Empty);
					// le__hdrseg sends the extension fields; the numeric ones pass ITKPR_1 to
					// ITKPR_4 as their last argument.
					serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.ValueList, false);
					serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_date_01", "itk_date_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_date_02", "itk_date_02", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_datetime_01", "itk_datetime_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_datetime_02", "itk_datetime_02", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_longtext_01", "itk_longtext_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_01", "itk_text_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_02", "itk_text_02", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_03", "itk_text_03", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_04", "itk_text_04", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_05", "itk_text_05", string.Empty);
					// Sends the state control's value to the service as hdnrt_stcontrol.
					serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.ValueList, false);
					serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					bStatus = serviceExecutor.ExecuteService();
					sServiceOutput = serviceExecutor.GetLastOutMTD();
					if(bStatus)
					{
						// The task passed is empinzaeintatc1, the same name PerformTask and
						// GetTaskData use for this transaction.
						ctrlState.ProcessState("HRMSEMPIN" ,"empinauempin" ,"empinauthmoauttrcd", sServiceOutput, sServiceName, sTask, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bStatus;
				}
				else if(sServiceName.ToLower() == "ei_atc_srv_fews")
				{
					// Fetch sends the workflow keys twice: as value lists in empin_wfmypage_s_seg
					// and as single values in hsg. It sends grid previous values but not current
					// ones, and reports its state under tskstdscreeninit rather than sTask.
					sTask = "empinzaeinfatc1";
					serviceExecutor.SetExecutionContext("hrmsempin", "ei_atc_srv_fews", "empinauempin", "empinauthmoauttrcd");
					serviceExecutor.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.ValueList, false);
					serviceExecutor.SetServiceDataSource("wfdockey", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
					serviceExecutor.SetServiceDataSource("wforgunit", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
					serviceExecutor.SetSegmentContext("gd1_msre", "2", true, FlowAttribute.PreviousValue, false);
					serviceExecutor.SetServiceDataSource("hramount", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "6", "SALARY");
					serviceExecutor.SetServiceDataSource("hrcurrcd", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "10", string.Empty);
					serviceExecutor.SetServiceDataSource("hrcurrency1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "5", string.Empty);
					serviceExecutor.SetServiceDataSource("hrmiltassignfrom", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "3", string.Empty);
					serviceExecutor.SetServiceDataSource("hrmiltassignto", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "4", string.Empty);
					serviceExecutor.SetServiceDataSource("hrpteperiod", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "2", string.Empty);
					serviceExecutor.SetServiceDataSource("hrreqstatus1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "9", string.Empty);
					serviceExecutor.SetServiceDataSource("hrsecdep1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "7", "SALARY");
					serviceExecutor.SetServiceDataSource("hrsourceremarks", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "8", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermscondns1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "1", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermscondnscd", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "11", string.Empty);
					serviceExecutor.SetServiceDataSource("hrvaluecode1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "12", string.Empty);
					serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.ValueList, false);
					// Here employeecode comes from cilboemployeecode, not hdndirectentry as in
					// authorize and reject.
					serviceExecutor.SetServiceDataSource("employeecode", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboemployeecode", "cilboemployeecode", string.Empty);
					serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboassno", "cilboassno", string.Empty);
					serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilbodateformat", "cilbodateformat", string.Empty);
					serviceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilbodeptdes", "cilbodeptdes", string.Empty);
					serviceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboemployeecode", "cilboemployeecode", string.Empty);
					serviceExecutor.SetServiceDataSource("hrempname", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboemployeename", "cilboemployeename", string.Empty);
					serviceExecutor.SetServiceDataSource("hrempunit", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboou", "cilboou", string.Empty);
					serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnorgunitid", "hdnorgunitid", string.Empty);
					serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilbojobdes", "cilbojobdes", string.Empty);
					serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboposndes", "cilboposndes", string.Empty);
					serviceExecutor.SetServiceDataSource("hrrejectreason", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboreason", "cilboreason", string.Empty);
					serviceExecutor.SetServiceDataSource("hrreqfordeln", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboreqfordeletion", "cilboreqfordeletion", string.Empty);
					serviceExecutor.SetServiceDataSource("hrsrchemptype", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboemptype", "cilboemptype", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermcondn", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnmultilinename", "hdnmultilinename", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdntimestamp", "hdntimestamp", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboauthstat", "cilboauthstat", string.Empty);
					serviceExecutor.SetServiceDataSource("wfdockey", FlowAttribute.Value, "empinauthmoauttrcd", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
					serviceExecutor.SetServiceDataSource("wforgunit", FlowAttribute.Value, "empinauthmoauttrcd", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
					serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.ValueList, false);
					serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_date_01", "itk_date_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_date_02", "itk_date_02", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_datetime_01", "itk_datetime_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_datetime_02", "itk_datetime_02", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_longtext_01", "itk_longtext_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_01", "itk_text_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_02", "itk_text_02", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_03", "itk_text_03", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_04", "itk_text_04", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_05", "itk_text_05", string.Empty);
					serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.ValueList, false);
					serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					bStatus = serviceExecutor.ExecuteService();
					sServiceOutput = serviceExecutor.GetLastOutMTD();
					if(bStatus)
					{
						ctrlState.ProcessState("HRMSEMPIN" ,"empinauempin" ,"empinauthmoauttrcd", sServiceOutput, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bStatus;
				}
				else if(sServiceName.ToLower() == "ei_atc_srv_rejws")
				{
					// Reject binds the same segments as authorize; only the service name and the
					// task name (empinzaeintatc2) differ.
					sTask = "empinzaeintatc2";
					serviceExecutor.SetExecutionContext("hrmsempin", "ei_atc_srv_rejws", "empinauempin", "empinauthmoauttrcd");
					serviceExecutor.SetSegmentContext("gd1_msg", "2", true, FlowAttribute.Value, false);
					serviceExecutor.SetServiceDataSource("hramount", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "6", "SALARY");
					serviceExecutor.SetServiceDataSource("hrcurrcd", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "10", string.Empty);
					serviceExecutor.SetServiceDataSource("hrcurrency1", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "5", string.Empty);
					serviceExecutor.SetServiceDataSource("hrmiltassignfrom", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "3", string.Empty);
					serviceExecutor.SetServiceDataSource("hrmiltassignto", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "4", string.Empty);
					serviceExecutor.SetServiceDataSource("hrpteperiod", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "2", string.Empty);
					serviceExecutor.SetServiceDataSource("hrreqstatus1", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "9", string.Empty);
					serviceExecutor.SetServiceDataSource("hrsecdep1", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "7", "SALARY");
					serviceExecutor.SetServiceDataSource("hrsourceremarks", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "8", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermscondns1", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "1", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermscondnscd", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "11", string.Empty);
					serviceExecutor.SetServiceDataSource("hrvaluecode1", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "12", string.Empty);
					serviceExecutor.SetServiceDataSource("modeflag", FlowAttribute.Value, "empinauthmoauttrcd", "mlemployeedetails", "modeflag", string.Empty);
					serviceExecutor.SetSegmentContext("gd1_msre", "2", true, FlowAttribute.PreviousValue, false);
					serviceExecutor.SetServiceDataSource("hramount", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "6", "SALARY");
					serviceExecutor.SetServiceDataSource("hrcurrcd", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "10", string.Empty);
					serviceExecutor.SetServiceDataSource("hrcurrency1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "5", string.Empty);
					serviceExecutor.SetServiceDataSource("hrmiltassignfrom", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "3", string.Empty);
					serviceExecutor.SetServiceDataSource("hrmiltassignto", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "4", string.Empty);
					serviceExecutor.SetServiceDataSource("hrpteperiod", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "2", string.Empty);
					serviceExecutor.SetServiceDataSource("hrreqstatus1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "9", string.Empty);
					serviceExecutor.SetServiceDataSource("hrsecdep1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "7", "SALARY");
					serviceExecutor.SetServiceDataSource("hrsourceremarks", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "8", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermscondns1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "1", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermscondnscd", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "11", string.Empty);
					serviceExecutor.SetServiceDataSource("hrvaluecode1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "12", string.Empty);
					serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.ValueList, false);
					serviceExecutor.SetServiceDataSource("employeecode", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdndirectentry", "hdndirectentry", string.Empty);
					serviceExecutor.SetServiceDataSource("hrassgnno", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboassno", "cilboassno", string.Empty);
					serviceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilbodateformat", "cilbodateformat", string.Empty);
					serviceExecutor.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilbodeptdes", "cilbodeptdes", string.Empty);
					serviceExecutor.SetServiceDataSource("hremployeecode", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboemployeecode", "cilboemployeecode", string.Empty);
					serviceExecutor.SetServiceDataSource("hrempname", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboemployeename", "cilboemployeename", string.Empty);
					serviceExecutor.SetServiceDataSource("hrempunit", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboou", "cilboou", string.Empty);
					serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnorgunitid", "hdnorgunitid", string.Empty);
					serviceExecutor.SetServiceDataSource("hrjobtitle", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilbojobdes", "cilbojobdes", string.Empty);
					serviceExecutor.SetServiceDataSource("hrpositiontitle", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboposndes", "cilboposndes", string.Empty);
					serviceExecutor.SetServiceDataSource("hrrejectreason", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboreason", "cilboreason", string.Empty);
					serviceExecutor.SetServiceDataSource("hrreqfordeln", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboreqfordeletion", "cilboreqfordeletion", string.Empty);
					serviceExecutor.SetServiceDataSource("hrsrchemptype", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboemptype", "cilboemptype", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermcondn", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnmultilinename", "hdnmultilinename", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdntimestamp", "hdntimestamp", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.ValueList, "empinauthmoauttrcd", "cilboauthstat", "cilboauthstat", string.Empty);
					serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.ValueList, false);
					serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_date_01", "itk_date_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_date_02", "itk_date_02", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_datetime_01", "itk_datetime_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_datetime_02", "itk_datetime_02", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_longtext_01", "itk_longtext_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_01", "itk_text_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_02", "itk_text_02", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_03", "itk_text_03", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_04", "itk_text_04", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_05", "itk_text_05", string.Empty);
					serviceExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.ValueList, false);
					serviceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
					bStatus = serviceExecutor.ExecuteService();
					sServiceOutput = serviceExecutor.GetLastOutMTD();
					if(bStatus)
					{
						ctrlState.ProcessState("HRMSEMPIN" ,"empinauempin" ,"empinauthmoauttrcd", sServiceOutput, sServiceName, sTask, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bStatus;
				}
				else if(sServiceName.ToLower() == "ei_atc_srvinitws")
				{
					// Init sends only the workflow keys, the org unit id, the extension fields and
					// the two combobox column pairs. Its state is processed under
					// tskstdscreeninit, as with fetch.
					sTask = "empinzaeiniatc1";
					serviceExecutor.SetExecutionContext("hrmsempin", "ei_atc_srvinitws", "empinauempin", "empinauthmoauttrcd");
					serviceExecutor.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.ValueList, false);
					serviceExecutor.SetServiceDataSource("wfdockey", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
					serviceExecutor.SetServiceDataSource("wforgunit", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
					serviceExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.ValueList, false);
					serviceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.ValueList, "empinauthmoauttrcd", "hdnorgunitid", "hdnorgunitid", string.Empty);
					serviceExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.ValueList, false);
					serviceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_date_01", "itk_date_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_date_02", "itk_date_02", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_datetime_01", "itk_datetime_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_datetime_02", "itk_datetime_02", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_longtext_01", "itk_longtext_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					serviceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					serviceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					serviceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					serviceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_01", "itk_text_01", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_02", "itk_text_02", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_03", "itk_text_03", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_04", "itk_text_04", string.Empty);
					serviceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.ValueList, "empinauthmoauttrcd", "itk_text_05", "itk_text_05", string.Empty);
					// The combobox segments use previous values with true as both the third and
					// the last argument; no other segment passes true last.
					serviceExecutor.SetSegmentContext("mlcb1_mcbsg", "1", true, FlowAttribute.PreviousValue, true);
					serviceExecutor.SetServiceDataSource("hrtermscondns1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "1", string.Empty);
					serviceExecutor.SetServiceDataSource("hrtermscondnscd", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "11", string.Empty);
					serviceExecutor.SetSegmentContext("mlcb5_mcbsg", "1", true, FlowAttribute.PreviousValue, true);
					serviceExecutor.SetServiceDataSource("hrcurrcd", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "10", string.Empty);
					serviceExecutor.SetServiceDataSource("hrcurrency1", FlowAttribute.PreviousValue, "empinauthmoauttrcd", "mlemployeedetails", "5", string.Empty);
					bStatus = serviceExecutor.ExecuteService();
					sServiceOutput = serviceExecutor.GetLastOutMTD();
					if(bStatus)
					{
						ctrlState.ProcessState("HRMSEMPIN" ,"empinauempin" ,"empinauthmoauttrcd", sServiceOutput, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bStatus;
				}
				// Reached only when the name matched no branch; the exception is logged as
				// ILBO0019 and rethrown with the same message.
				throw new Exception("Invalid Service");
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoauttrcd : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Adds an entry to the session's message object with the error number, text and method
		/// signature. Its own failures are discarded, so a logging failure cannot hide the
		/// exception the caller is about to rethrow.
		/// </summary>
		void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try 
			{
				ISessionManager isessionmanagerobject = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IMessage imessageobject = isessionmanagerobject.GetMessageObject();
				imessageobject.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");	
			}
			catch(Exception) 
			{}			
		}	// FillMessageObject Ends
	}
}
