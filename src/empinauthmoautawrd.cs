/*
 * Runs one server-side screen for award details, as its own ICT_ILBODESCRIPTION string says. It
 * owns one control object per screen field, fills them from incoming link data and posted screen
 * XML, and renders them back into response XML. The constructor registers each control's views and
 * identities. Screen context items live in a hashtable, except three parent and launching keys,
 * which are held in hidden controls. The PreProcess methods pull linked data in and run the init
 * and fetch services, and PerformTask sends events to a submit service, a report launch, or
 * control-extension and dynamic-link tasks. ExecuteService binds service parameters to control
 * views by name, runs the service and passes its output to the control-state tracker; most
 * failures are logged with an ILBO code and rethrown.
 */
using System;
using System.Collections;
using System.Xml;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ui.Ramco.Utility;

namespace empinauempin
{
	/// <summary>
	/// The class is both the screen object and its own IContext. Helpers such as ControlExtensions,
	/// DynamicLink and EzReport receive `this` and read controls and context back through
	/// GetControl and GetContextValue. Because of the Serializable attribute, every field type must
	/// also be serializable for an instance to serialize.
	/// </summary>
	[Serializable]
	internal class empinauthmoautawrd : IILBO, IContext
	{ 
		/// <summary>
		/// Created in the constructor and used only by the tskstdezreport branch of PerformTask,
		/// which asks it for a report name, parameter string and path.
		/// </summary>
		private EzReport				oReportCtrl;
		/// <summary>
		/// Control-state tracker. PreProcess1 clears it, GetScreenData and GetTaskData add task
		/// state to the outgoing XML, and ExecuteService hands it each successful service result.
		/// Clear sets it to null, and after that those three methods cannot run because they call
		/// it without a null check.
		/// </summary>
		private ControlState			ctrlState;
		/// <summary>
		/// Used only in the constructor, where IsCustomised is called with the session context
		/// object.
		/// </summary>
		private CustomURL				oCustomURL;
		/// <summary>
		/// Control-extension helper. It is consulted only while bCE, the result of
		/// InitializeCETable, is true, except in GetScreenData, which asks it for icon details
		/// unconditionally.
		/// </summary>
		private ControlExtensions		oCE;
		/// <summary>
		/// When true, control extensions take priority: GetDataItem and GetDataItemInstances return
		/// the extension answer and never reach the dynamic-link helper.
		/// </summary>
		private bool					bCE;
		/// <summary>
		/// Dynamic-link helper. Most calls are gated by bLink, but GetScreenData only checks that
		/// oDlink is not null before loading the task list and link XML.
		/// </summary>
		private DynamicLink				oDlink;
		/// <summary>
		/// Result of InitializeLinkData. When false, dynamic-link data items read as empty or zero,
		/// and the tskstdlink event does nothing.
		/// </summary>
		private bool					bLink;
		/// <summary>
		/// The three rvwrt controls never get an identity, are never cleared by ResetControls and
		/// are never rendered. They only hold the ICT_PARENTCOMPONENT, ICT_PARENTOU and
		/// ICT_LAUNCHINGOU context values, so those values survive a reset.
		/// </summary>
		private Edit		m_conrvwrt_cctxt_component=new Edit();
		private Edit		m_conrvwrt_cctxt_ou=new Edit();
		private Edit		m_conrvwrt_lctxt_ou=new Edit();
		/// <summary>
		/// These three hidden report controls are written only by the report event in PerformTask
		/// and read back through data-broker lookups. UpdateScreenData has no case for them, so
		/// posted data naming them is rejected.
		/// </summary>
		private Edit		m_contxtreportid=new Edit();
		private Edit		m_contxtreportparamvalue=new Edit();
		private Edit		m_contxtreportpath=new Edit();
		private Edit		m_concilboassno=new Edit();
		private Edit		m_concilboauthstat=new Edit();
		/// <summary>
		/// Combo fields get a second view whose name has an "h" prefix, for example
		/// hcilboawdagency. The services bind code parameters to that view and description
		/// parameters to the plain view.
		/// </summary>
		private Combo		m_concilboawdagency=new Combo();
		private Edit		m_concilboawdby=new Edit();
		private Edit		m_concilboawdname=new Edit();
		private Edit		m_concilboawdon=new Edit();
		private Edit		m_concilboawno=new Edit();
		private Combo		m_concilboawtype=new Combo();
		private Combo		m_concilbocur=new Combo();
		private Edit		m_concilbodateformat=new Edit();
		private Edit		m_concilbodeptdes=new Edit();
		private Edit		m_concilboefffrom=new Edit();
		private Edit		m_concilboeffto=new Edit();
		private Edit		m_concilboemployeecode=new Edit();
		private Edit		m_concilboemployeename=new Edit();
		private Edit		m_concilboemptype=new Edit();
		private Edit		m_concilbojobdes=new Edit();
		private Edit		m_concilboou=new Edit();
		private Edit		m_concilbopayprodetails=new Edit();
		private Combo		m_concilbopaythru=new Combo();
		private Edit		m_concilboposndes=new Edit();
		private Edit		m_concilborejreas=new Edit();
		private Edit		m_concilboremarks=new Edit();
		/// <summary>
		/// Checkbox whose on and off states are the strings "1" and "0", set in InitializeControls.
		/// These match the integer view type it is given in AddViewInfo.
		/// </summary>
		private Check		m_concilboreqfordel=new Check();
		private Edit		m_concilbovalofawd=new Edit();
		/// <summary>
		/// Hidden carrier fields. Several are filled from link 1811 in SetDataItem and submitted to
		/// services, and hdnhdnrt_stcontrol is the state-control value passed to
		/// ctrlState.ProcessState after each service.
		/// </summary>
		private Edit		m_conhdndirectentry=new Edit();
		private Edit		m_conhdnguid=new Edit();
		private Edit		m_conhdnhdnrt_stcontrol=new Edit();
		private Edit		m_conhdnhdnwfdockey=new Edit();
		private Edit		m_conhdnhdnwforgunit=new Edit();
		private Edit		m_conhdnorgunitid=new Edit();
		private Edit		m_conhdntextcontrol1=new Edit();
		private Edit		m_conhdntextcontrol2=new Edit();
		private Edit		m_conhdntimestamp=new Edit();
		/// <summary>
		/// The itk_* controls are bound in every service to the le__hdrseg segment. The numeric
		/// ones take their precision from the SCT_ITKPR_n_PRECISION session values.
		/// </summary>
		private Edit		m_conitk_date_01=new Edit();
		private Edit		m_conitk_date_02=new Edit();
		private Edit		m_conitk_datetime_01=new Edit();
		private Edit		m_conitk_datetime_02=new Edit();
		private Edit		m_conitk_longtext_01=new Edit();
		private Edit		m_conitk_numeric_01=new Edit();
		private Edit		m_conitk_numeric_02=new Edit();
		private Edit		m_conitk_numeric_03=new Edit();
		private Edit		m_conitk_numeric_04=new Edit();
		/// <summary>
		/// Combo refilled in GetScreenData from the dynamic-link task table. Its itk_select_link_hv
		/// view holds the task key that the tskstdlink event reads.
		/// </summary>
		private Combo		m_conitk_select_link=new Combo();
		private Edit		m_conitk_text_01=new Edit();
		private Edit		m_conitk_text_02=new Edit();
		private Edit		m_conitk_text_03=new Edit();
		private Edit		m_conitk_text_04=new Edit();
		private Edit		m_conitk_text_05=new Edit();

		/// <summary>
		/// Screen-level context store read and written by GetContextValue and SetContextValue. A
		/// missing key reads as null, and a repeated key overwrites the earlier value.
		/// </summary>
		private Hashtable htContextItems = new Hashtable();
		/// <summary>
		/// Hidden control that is cleared, given an identity and a view, accepted by
		/// UpdateScreenData and returned by GetControl. GetScreenData and GetTaskData do not render
		/// it.
		/// </summary>
		private Edit		plfrt_glv_ctrlpublish=new Edit();
		/// <summary>
		/// Used only in GetScreenData, to fetch details that are added as a "ddt" element when
		/// non-empty.
		/// </summary>
		private DataDrivenTask			oDDTask=new DataDrivenTask();

		/// <summary>
		/// Needs an HTTP session holding a "SessionManager" entry, because the constructor and
		/// AddViewInfo both read it. The link and extension tables are loaded before the try block,
		/// so an exception there propagates as thrown, without being wrapped.
		/// </summary>
		public empinauthmoautawrd()
		{ 
			oDlink = new DynamicLink();
			bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empinauempin", "empinauthmoautawrd");

			oCE = new ControlExtensions();
			bCE = oCE.InitializeCETable("HRMSEMPIN",  "empinauempin",  "empinauthmoautawrd",  string.Empty);
			 
			try
			{
				// The state tracker and report helper are created inside the try block, so a
				// failure here is rethrown wrapped with the same message and the original as inner
				// exception.
				ctrlState = new ControlState();
				oReportCtrl = new EzReport();

				// None of these six keys is one of the three reserved parent or launching keys, so
				// SetContextValue stores all of them in htContextItems.
				this.SetContextValue("ICT_COMPONENTNAME", "HRMSEMPIN");
				this.SetContextValue("ICT_COMPONENTDESCRIPTION", "Employment Information");
				this.SetContextValue("ICT_ACTIVITYNAME", "empinauempin");
				this.SetContextValue("ICT_ACTIVITYDESCRIPTION", "Authorize Employment Information");
				this.SetContextValue("ICT_ILBOCODE", "empinauthmoautawrd");
				this.SetContextValue("ICT_ILBODESCRIPTION", "Authorize Award Details");

				// The cast fails or the next call throws if the session lacks a SessionManager;
				// the catch below rewraps either case.
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"]; 
				IContext oContext = oSessionManager.GetContextObject();

				// IsCustomised takes the context by ref, so it may replace the local oContext; the
				// local is not used again in the constructor.
				oCustomURL = new CustomURL();
				oCustomURL.IsCustomised(ref oContext,"HRMSEMPIN","empinauempin","empinauthmoautawrd");
				// AddViewInfo runs before InitializeControls, and both log through
				// FillMessageObject before rethrowing. A constructor failure therefore also leaves
				// a message in the session message object.
				AddViewInfo();
				InitializeControls();
			}
			catch(Exception e)
			{
				// Rewrapping keeps the message text and puts the original exception in
				// InnerException, so callers see a plain Exception type.
				throw new Exception(e.Message, e);
			}
		} 
		/// <summary>
		/// Releases the state tracker and dynamic-link helper, and nulls each one so a second call
		/// is harmless. After this, GetScreenData, GetTaskData and ExecuteService would fail on the
		/// null ctrlState.
		/// </summary>
		public void Clear()
		{
			if(ctrlState!=null)
			{
				ctrlState.Clear();
				ctrlState=null;
			}

			if(oDlink!=null)
			{
				oDlink.Clear();
				oDlink=null;
			}

		}

		/// <summary>
		/// Gives each control its client name and display type. It is called from the constructor
		/// and again at the end of ResetControls, so identities and checkbox values are restored
		/// after a reset.
		/// </summary>
		private void InitializeControls()
		{
			try
			{
				// Hidden controls carry data only. ReadOnly controls display values the user
				// cannot edit, which fits a screen that reviews award data rather than entering
				// it.
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Hidden);
				m_contxtreportid.SetIdentity("reportid", ControlType.Hidden);
				m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.Hidden);
				m_contxtreportpath.SetIdentity("reportpath", ControlType.Hidden);
				m_concilboassno.SetIdentity("cilboassno", ControlType.ReadOnly);
				m_concilboauthstat.SetIdentity("cilboauthstat", ControlType.ReadOnly);
				// The four combos are set up as read-only combo text: the description is shown,
				// and the code stays in the "h" view added by AddViewInfo.
				m_concilboawdagency.SetIdentity("cilboawdagency", ControlType.ReadOnlyComboText);
				m_concilboawdby.SetIdentity("cilboawdby", ControlType.Hidden);
				m_concilboawdname.SetIdentity("cilboawdname", ControlType.Hidden);
				m_concilboawdon.SetIdentity("cilboawdon", ControlType.Hidden);
				m_concilboawno.SetIdentity("cilboawno", ControlType.ReadOnly);
				m_concilboawtype.SetIdentity("cilboawtype", ControlType.ReadOnlyComboText);
				m_concilbocur.SetIdentity("cilbocur", ControlType.ReadOnlyComboText);
				m_concilbodateformat.SetIdentity("cilbodateformat", ControlType.ReadOnly);
				m_concilbodeptdes.SetIdentity("cilbodeptdes", ControlType.ReadOnly);
				m_concilboefffrom.SetIdentity("cilboefffrom", ControlType.Hidden);
				m_concilboeffto.SetIdentity("cilboeffto", ControlType.Hidden);
				m_concilboemployeecode.SetIdentity("cilboemployeecode", ControlType.ReadOnly);
				m_concilboemployeename.SetIdentity("cilboemployeename", ControlType.ReadOnly);
				m_concilboemptype.SetIdentity("cilboemptype", ControlType.ReadOnly);
				m_concilbojobdes.SetIdentity("cilbojobdes", ControlType.ReadOnly);
				m_concilboou.SetIdentity("cilboou", ControlType.ReadOnly);
				m_concilbopayprodetails.SetIdentity("cilbopayprodetails", ControlType.ReadOnly);
				m_concilbopaythru.SetIdentity("cilbopaythru", ControlType.ReadOnlyComboText);
				m_concilboposndes.SetIdentity("cilboposndes", ControlType.ReadOnly);
				m_concilborejreas.SetIdentity("cilborejreas", ControlType.Hidden);
				m_concilboremarks.SetIdentity("cilboremarks", ControlType.Hidden);
				m_concilboreqfordel.SetIdentity("cilboreqfordel", ControlType.CheckBox);
				m_concilbovalofawd.SetIdentity("cilbovalofawd", ControlType.Hidden);
				m_conhdndirectentry.SetIdentity("hdndirectentry", ControlType.Hidden);
				m_conhdnguid.SetIdentity("hdnguid", ControlType.Hidden);
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.Hidden);
				m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey", ControlType.Hidden);
				m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit", ControlType.Hidden);
				m_conhdnorgunitid.SetIdentity("hdnorgunitid", ControlType.Hidden);
				m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", ControlType.Hidden);
				m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", ControlType.Hidden);
				m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.Hidden);
				m_conitk_date_01.SetIdentity("itk_date_01", ControlType.Hidden);
				m_conitk_date_02.SetIdentity("itk_date_02", ControlType.Hidden);
				m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.Hidden);
				m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.Hidden);
				// Only itk_longtext_01 and itk_text_01 are multi-line; the other itk fields are
				// hidden.
				m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.MultiLine);
				m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.Hidden);
				m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.Hidden);
				m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.Hidden);
				m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.Hidden);
				// The dynamic-link chooser stays selectable as combo text so the user can pick a
				// task for the tskstdlink event.
				m_conitk_select_link.SetIdentity("itk_select_link", ControlType.ReadOnlyComboText);
				m_conitk_text_01.SetIdentity("itk_text_01", ControlType.MultiLine);
				m_conitk_text_02.SetIdentity("itk_text_02", ControlType.Hidden);
				m_conitk_text_03.SetIdentity("itk_text_03", ControlType.Hidden);
				m_conitk_text_04.SetIdentity("itk_text_04", ControlType.Hidden);
				m_conitk_text_05.SetIdentity("itk_text_05", ControlType.Hidden);
				
				// Set the Default Values
				m_concilboreqfordel.SetContextValue("CCT_ON_STATE_VALUE","1");
				// Together with the on value set just above, this makes a checked box submit "1"
				// and an unchecked box submit "0" as hrreqfordeln in the services.
				m_concilboreqfordel.SetContextValue("CCT_OFF_STATE_VALUE","0");


			}
			catch(Exception e)
			{
				// Logs under ILBO0001 with the method name, then rethrows, so callers of the
				// constructor and of ResetControls both see the failure.
				FillMessageObject("empinauthmoautawrd : InitializeControls()", "ILBO0001", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Empties every screen control except the three rvwrt context holders, then re-runs
		/// InitializeControls. Parent and launching context therefore survive a reset.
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
			m_concilboawdagency.Clear();
			m_concilboawdby.Clear();
			m_concilboawdname.Clear();
			m_concilboawdon.Clear();
			m_concilboawno.Clear();
			m_concilboawtype.Clear();
			m_concilbocur.Clear();
			m_concilbodateformat.Clear();
			m_concilbodeptdes.Clear();
			m_concilboefffrom.Clear();
			m_concilboeffto.Clear();
			m_concilboemployeecode.Clear();
			m_concilboemployeename.Clear();
			m_concilboemptype.Clear();
			m_concilbojobdes.Clear();
			m_concilboou.Clear();
			m_concilbopayprodetails.Clear();
			m_concilbopaythru.Clear();
			m_concilboposndes.Clear();
			m_concilborejreas.Clear();
			m_concilboremarks.Clear();
			m_concilboreqfordel.Clear();
			m_concilbovalofawd.Clear();
			m_conhdndirectentry.Clear();
			m_conhdnguid.Clear();
			m_conhdnhdnrt_stcontrol.Clear();
			m_conhdnhdnwfdockey.Clear();
			m_conhdnhdnwforgunit.Clear();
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
				// The publish control is cleared along with the rest, even though GetScreenData
				// never renders it.
				plfrt_glv_ctrlpublish.Clear();


				// Clear may drop identity or checkbox settings, so they are re-applied here.
				// Without this, the checkbox would lose its "1" and "0" state values.
				InitializeControls();
			}
			catch(Exception e)
			{
				// Logged under ILBO0002 and rethrown.
				FillMessageObject("empinauthmoautawrd : ResetControls()", "ILBO0002", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		/// <summary>
		/// Registers the named views each control exposes, with a data type and, for numerics, a
		/// precision. GetControlValue, AddListItem and the service bindings all refer to these view
		/// names.
		/// </summary>
		private void AddViewInfo()
		{
			try
			{
				// Reads the session context only for the precision values used by the numeric
				// views below.
				ISessionManager	oSessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext=oSessionManager.GetContextObject();
				// The report views are registered with the second argument false, the same as the
				// "h" code views and the rvwrt context views.
				m_contxtreportid.AddView("txtreportid", false, "char",string.Empty,string.Empty);
				m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char",string.Empty,string.Empty);
				m_contxtreportpath.AddView("txtreportpath", false, "char",string.Empty,string.Empty);
				// Integer-typed views: cilboassno, cilboawno, cilboreqfordel, hdnhdnwforgunit,
				// hdnorgunitid and hdntimestamp.
				m_concilboassno.AddView("cilboassno", true, "integer",string.Empty,string.Empty);
				m_concilboauthstat.AddView("cilboauthstat", true, "char",string.Empty,string.Empty);
				// Each combo gets two views. The plain one holds the description and the "h" one
				// holds the code, and ExecuteService binds, for example, hrawardingagencycd to
				// hcilboawdagency.
				m_concilboawdagency.AddView("cilboawdagency", true, "char",string.Empty,string.Empty);
				m_concilboawdagency.AddView("hcilboawdagency", false, "char",string.Empty,string.Empty);
				m_concilboawdby.AddView("cilboawdby", true, "char",string.Empty,string.Empty);
				m_concilboawdname.AddView("cilboawdname", true, "char",string.Empty,string.Empty);
				m_concilboawdon.AddView("cilboawdon", true, "date",string.Empty,string.Empty);
				m_concilboawno.AddView("cilboawno", true, "integer",string.Empty,string.Empty);
				m_concilboawtype.AddView("cilboawtype", true, "char",string.Empty,string.Empty);
				m_concilboawtype.AddView("hcilboawtype", false, "char",string.Empty,string.Empty);
				m_concilbocur.AddView("cilbocur", true, "char",string.Empty,string.Empty);
				m_concilbocur.AddView("hcilbocur", false, "char",string.Empty,string.Empty);
				m_concilbodateformat.AddView("cilbodateformat", true, "char",string.Empty,string.Empty);
				m_concilbodeptdes.AddView("cilbodeptdes", true, "char",string.Empty,string.Empty);
				m_concilboefffrom.AddView("cilboefffrom", true, "date",string.Empty,string.Empty);
				m_concilboeffto.AddView("cilboeffto", true, "date",string.Empty,string.Empty);
				m_concilboemployeecode.AddView("cilboemployeecode", true, "char",string.Empty,string.Empty);
				m_concilboemployeename.AddView("cilboemployeename", true, "char",string.Empty,string.Empty);
				m_concilboemptype.AddView("cilboemptype", true, "char",string.Empty,string.Empty);
				m_concilbojobdes.AddView("cilbojobdes", true, "char",string.Empty,string.Empty);
				m_concilboou.AddView("cilboou", true, "char",string.Empty,string.Empty);
				m_concilbopayprodetails.AddView("cilbopayprodetails", true, "char",string.Empty,string.Empty);
				m_concilbopaythru.AddView("cilbopaythru", true, "char",string.Empty,string.Empty);
				m_concilbopaythru.AddView("hcilbopaythru", false, "char",string.Empty,string.Empty);
				m_concilboposndes.AddView("cilboposndes", true, "char",string.Empty,string.Empty);
				m_concilborejreas.AddView("cilborejreas", true, "char",string.Empty,string.Empty);
				m_concilboremarks.AddView("cilboremarks", true, "char",string.Empty,string.Empty);
				m_concilboreqfordel.AddView("cilboreqfordel", true, "integer",string.Empty,string.Empty);
				// Precision comes from the session value SCT_SALARY_PRECISION, and the same field
				// is bound with the tag "SALARY" in the services. A null context value casts to a
				// null string without error.
				m_concilbovalofawd.AddView("cilbovalofawd", true, "numeric",string.Empty,(string)oContext.GetContextValue("SCT_SALARY_PRECISION"));
				m_conhdndirectentry.AddView("hdndirectentry", true, "char",string.Empty,string.Empty);
				m_conhdnguid.AddView("hdnguid", true, "char",string.Empty,string.Empty);
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char",string.Empty,string.Empty);
				m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey", true, "char",string.Empty,string.Empty);
				m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit", true, "integer",string.Empty,string.Empty);
				m_conhdnorgunitid.AddView("hdnorgunitid", true, "integer",string.Empty,string.Empty);
				m_conhdntextcontrol1.AddView("hdntextcontrol1", true, "char",string.Empty,string.Empty);
				m_conhdntextcontrol2.AddView("hdntextcontrol2", true, "char",string.Empty,string.Empty);
				m_conhdntimestamp.AddView("hdntimestamp", true, "integer",string.Empty,string.Empty);
				m_conitk_date_01.AddView("itk_date_01", true, "date",string.Empty,string.Empty);
				m_conitk_date_02.AddView("itk_date_02", true, "date",string.Empty,string.Empty);
				// The two datetime fields use the "date-time" type, which is distinct from the
				// plain "date" views above.
				m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time",string.Empty,string.Empty);
				m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time",string.Empty,string.Empty);
				m_conitk_longtext_01.AddView("itk_longtext_01", true, "char",string.Empty,string.Empty);
				// Each of the four numeric itk fields reads its own precision value, SCT_ITKPR_1
				// to SCT_ITKPR_4, and matches the ITKPR_1 to ITKPR_4 tags used in the service
				// bindings.
				m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric",string.Empty,(string)oContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
				m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric",string.Empty,(string)oContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
				m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric",string.Empty,(string)oContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
				m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric",string.Empty,(string)oContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
				m_conitk_select_link.AddView("itk_select_link", true, "char",string.Empty,string.Empty);
				// The _hv view holds the dynamic-link task key, and the visible view holds its
				// description. GetScreenData fills both under the same list index.
				m_conitk_select_link.AddView("itk_select_link_hv", false, "char",string.Empty,string.Empty);
				m_conitk_text_01.AddView("itk_text_01", true, "char",string.Empty,string.Empty);
				m_conitk_text_02.AddView("itk_text_02", true, "char",string.Empty,string.Empty);
				m_conitk_text_03.AddView("itk_text_03", true, "char",string.Empty,string.Empty);
				m_conitk_text_04.AddView("itk_text_04", true, "char",string.Empty,string.Empty);
				m_conitk_text_05.AddView("itk_text_05", true, "char",string.Empty,string.Empty);
				// Context holders get a single view each. SetContextValue and GetContextValue read
				// and write them through these view names.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char",string.Empty,string.Empty);
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char",string.Empty,string.Empty);
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char",string.Empty,string.Empty);
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char",string.Empty,string.Empty);
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautawrd : AddViewInfo()", "ILBO0003", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Maps a client control ID to its control object, ignoring case because the ID is
		/// lower-cased first. An unknown ID throws "Invalid ControlID", which is logged as ILBO0004
		/// and rethrown; a null ID fails on ToLower and is handled the same way.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
					// Every case label is lower case, so mixed-case IDs such as "CilboAssNo" still
					// match.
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
					case "cilboawdagency":
						return m_concilboawdagency;
					case "cilboawdby":
						return m_concilboawdby;
					case "cilboawdname":
						return m_concilboawdname;
					case "cilboawdon":
						return m_concilboawdon;
					case "cilboawno":
						return m_concilboawno;
					case "cilboawtype":
						return m_concilboawtype;
					case "cilbocur":
						return m_concilbocur;
					case "cilbodateformat":
						return m_concilbodateformat;
					case "cilbodeptdes":
						return m_concilbodeptdes;
					case "cilboefffrom":
						return m_concilboefffrom;
					case "cilboeffto":
						return m_concilboeffto;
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
					case "cilbopayprodetails":
						return m_concilbopayprodetails;
					case "cilbopaythru":
						return m_concilbopaythru;
					case "cilboposndes":
						return m_concilboposndes;
					case "cilborejreas":
						return m_concilborejreas;
					case "cilboremarks":
						return m_concilboremarks;
					case "cilboreqfordel":
						return m_concilboreqfordel;
					case "cilbovalofawd":
						return m_concilbovalofawd;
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
					case "plfrt_glv_ctrlpublish":
						return plfrt_glv_ctrlpublish;
					// The rvwrt context holders are reachable here even though they are never
					// rendered, so helpers that receive `this` can read them.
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
				// The logged method text includes the requested ID, so the failing name can be
				// found in the message object.
				FillMessageObject("empinauthmoautawrd : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Answers a link data-item read. Control extensions win when bCE is true, then dynamic
		/// links when bLink is true. With both false the result is an empty string, not null.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				if(bCE)
				{
					// When bCE is true the dynamic-link helper is never asked, even if it also
					// knows the item.
					return oCE.GetCEDataItem(this,  "empinauempin",  "empinauthmoautawrd",  sLinkID, sDataItemName, nInstance);
				}

				if(bLink)
				{
					return oDlink.GetDynamicLinkDataItem(this,  "empinauempin",  "empinauthmoautawrd",  sLinkID,  sDataItemName, nInstance);
				}			
				return string.Empty;
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautawrd : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName  + "\", nInstance = " + nInstance  + ")", "ILBO0005", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Returns how many instances of a linked data item exist, using the same priority as
		/// GetDataItem. If neither helper is active the count is 0.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
			if(bCE)
				{
				return oCE.GetCEDataItemIntstances(this,  "empinauempin",  "empinauthmoautawrd",  sLinkID,  sDataItemName);
				}

				if(bLink)
				{
					return oDlink.GetDynamicLinkDataItemIntstances(this,  "empinauempin",  "empinauthmoautawrd",  sLinkID,  sDataItemName);
				}			
				// Returning 0 rather than throwing lets a caller loop over instances safely when
				// no helper is active.
				return 0;
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautawrd : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message, e);
			}
		}        
		
		/// <summary>
		/// Receives values pushed from linked screens. Links "1811" and "336150" are written
		/// directly into controls at instance 0, whatever nInstance is. Every other link goes to
		/// the extension and dynamic-link helpers.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				// Link ID and item names are compared exactly, with no lower-casing, so a case
				// mismatch matches nothing and the value is silently dropped.
				switch(sLinkID)
				{
					// Each matching item name writes one control. For example, SetDataItem("1811",
					// "orgunit", 0, "X") puts "X" into cilboou, and unknown names for this link
					// are ignored.
					case "1811":
						if(sDataItemName=="assno")
							m_concilboassno.SetControlValue("cilboassno",sValue,0);
						if(sDataItemName=="dateformat")
							m_concilbodateformat.SetControlValue("cilbodateformat",sValue,0);
						if(sDataItemName=="deptdes")
							m_concilbodeptdes.SetControlValue("cilbodeptdes",sValue,0);
						// The link item name can differ from the control, as here where
						// effectivefrom goes to cilboefffrom.
						if(sDataItemName=="effectivefrom")
							m_concilboefffrom.SetControlValue("cilboefffrom",sValue,0);
						if(sDataItemName=="employeecode")
							m_concilboemployeecode.SetControlValue("cilboemployeecode",sValue,0);
						if(sDataItemName=="employeename")
							m_concilboemployeename.SetControlValue("cilboemployeename",sValue,0);
						if(sDataItemName=="emptype")
							m_concilboemptype.SetControlValue("cilboemptype",sValue,0);
						if(sDataItemName=="hdndirectentry")
							m_conhdndirectentry.SetControlValue("hdndirectentry",sValue,0);
						if(sDataItemName=="hdnguid")
							m_conhdnguid.SetControlValue("hdnguid",sValue,0);
						if(sDataItemName=="hdnorgunitid")
							m_conhdnorgunitid.SetControlValue("hdnorgunitid",sValue,0);
						if(sDataItemName=="hdntextcontrol1")
							m_conhdntextcontrol1.SetControlValue("hdntextcontrol1",sValue,0);
						if(sDataItemName=="hdntextcontrol2")
							m_conhdntextcontrol2.SetControlValue("hdntextcontrol2",sValue,0);
						if(sDataItemName=="hdntimestamp")
							m_conhdntimestamp.SetControlValue("hdntimestamp",sValue,0);
						if(sDataItemName=="jobdes")
							m_concilbojobdes.SetControlValue("cilbojobdes",sValue,0);
						if(sDataItemName=="orgunit")
							m_concilboou.SetControlValue("cilboou",sValue,0);
						if(sDataItemName=="posndes")
							m_concilboposndes.SetControlValue("cilboposndes",sValue,0);
						break;

					// The workflow keys go into the hidden controls that ExecuteService later
					// binds as wfdockey and wforgunit.
					case "336150":
						if(sDataItemName=="hdnwfdockey")
							m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey",sValue,0);
						if(sDataItemName=="hdnwforgunit")
							m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit",sValue,0);
						// wfcontextou is written into the launching-OU holder, so it is what
						// GetContextValue("ICT_LAUNCHINGOU") later returns.
						if(sDataItemName=="wfcontextou")
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",sValue,0);
						break;

					// Unlike the read methods, which pick one helper, this branch writes to both
					// helpers when both flags are true.
					default:
						if(bCE)
						{
							oCE.SetCEDataItem(this,  "empinauempin",  "empinauthmoautawrd",  sLinkID,  sDataItemName, nInstance, sValue);
						}

						if(bLink)
						{
							oDlink.SetDynamicLinkDataItem(this,  "empinauempin",  "empinauthmoautawrd",  sLinkID,  sDataItemName, nInstance,  sValue);
						}
						break;
				}
			}
			catch(Exception e)
			{
				// The logged text includes the value being set, along with the link, item and
				// instance.
				FillMessageObject("empinauthmoautawrd : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = "  + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception(e.Message, e);
			}
		}       
		
		/// <summary>
		/// The screen has no global variables, so this always returns null; the catch cannot be
		/// reached by the return alone.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautawrd : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		
		/// <summary>
		/// Handles a user event and may set sTargetURL for navigation. Unknown events return true
		/// with an empty URL. Unlike the other public methods, an exception here is logged as
		/// ILBO0009 and turned into a false return instead of being rethrown.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// The out value must be assigned before any return, including the catch path, so it
			// starts empty.
			sTargetURL=string.Empty;
			
			string     sReportPath=string.Empty;
			string     sReportParam=string.Empty;
			string     sReportName=string.Empty;
			
			try
			{
				// The per-event extension and dynamic-link markers are cleared on every call, so a
				// value from the previous event cannot leak into this one.
				if(bCE)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID",string.Empty);

				}  

				if(bLink)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME",string.Empty);

				}  

				// The context object is fetched twice, once cast to IReportManager and once as
				// IContext.
				ISessionManager oSessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker oDataBroker=oSessionManager.GetDataBroker();
				IScreenObjectLauncher oScreenObjectLauncher=oSessionManager.GetScreenObjectLauncher();
				oSessionManager.GetMessageObject();
				IReportManager oReportManager=(IReportManager)oSessionManager.GetContextObject();
				IContext oContext=oSessionManager.GetContextObject();

			// Event names are matched exactly, without lower-casing.
			switch(sEventName)
			{
			// Report launch. It subscribes a link to the report screen, has EzReport fill the
			// name, parameters and path, stores them in the hidden report controls, and subscribes
			// each as a lookup on that link instance before launching.
			case "tskstdezreport":
				{
					// SCT_LASTTASK_TYPE is set to "LINK" here and to "TRANS" for the service
					// events. GetScreenData compares it against "HELP" when deciding the help-task
					// type.
					oContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
					long nReportInst = oDataBroker.SubscribeLink("empinauempin", "empinauthmoautawrd",  "ezreports", "ezreports",  "12429");
					// The three ref strings start empty, so if EzReport does not set one, the
					// matching hidden control is written with an empty string.
					oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN","empinauempin","empinauthmoautawrd",sEventDetails, ref sReportName, ref sReportParam, ref sReportPath);
				
					m_contxtreportid.SetControlValue("txtreportid", sReportName);
					m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sReportParam);
					m_contxtreportpath.SetControlValue("txtreportpath", sReportPath);

					// Subscriptions refer to controls by screen and view name, so the values
					// written just above are the ones the report screen reads through the broker.
					oDataBroker.SubscribeData(nReportInst, "reportid", FlowAttribute.Lookup, false, "empinauthmoautawrd", "txtreportid", "txtreportid");
					oDataBroker.SubscribeData(nReportInst, "reportparamvalue", FlowAttribute.Lookup, false, "empinauthmoautawrd", "txtreportparamvalue", "txtreportparamvalue");
					oDataBroker.SubscribeData(nReportInst, "reportpath", FlowAttribute.Lookup, false, "empinauthmoautawrd", "txtreportpath", "txtreportpath");

					// The URL of the launched report screen is returned to the caller through
					// sTargetURL, and the method reports success.
					sTargetURL = oScreenObjectLauncher.LaunchScreenObject("ezreports", "ezreports", "empinauempin", "empinauthmoautawrd",sControlID);
					return true;
				}
			// Submits through ei_aad_srv_autws. A false return from the service turns into a false
			// event result, while an exception from ExecuteService is caught below and also yields
			// false.
			case "empinzaeintaaw1":
				{
					oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
					if(!ExecuteService("ei_aad_srv_autws")) return false;
					return true;
				}
			// Same pattern with ei_aad_srv_rejws. Both services bind the same controls and differ
			// only in service and event names.
			case "empinzaeintaaw2":
				{
					oContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
					if(!ExecuteService("ei_aad_srv_rejws")) return false;
					return true;
				}
			// Extension task. Its result is returned directly when extensions are enabled;
			// otherwise the break falls through to return true with an empty URL.
			case "tskstdclink":
				sTargetURL=string.Empty;
				if(bCE)
				{
					return oCE.ExecuteCETask(this,  "empinauempin", "empinauthmoautawrd", sControlID, sEventDetails, ref sTargetURL);
				}
				break;
			// Dynamic-link task. The key of the entry chosen in itk_select_link is recorded as
			// ICT_DYNAMIC_EVENTNAME and passed on as the event to run.
			case "tskstdlink":
				sTargetURL=string.Empty;
				if(bLink)
				{
					// This sets ICT_DYNAMIC_EVENTNAME again after the reset at the top of the
					// method, so only a tskstdlink event leaves a non-empty value.
					this.SetContextValue("ICT_DYNAMIC_EVENTNAME",  m_conitk_select_link.GetControlValue("itk_select_link_hv"));
					return oDlink.ExecuteDynamicLinkTask("empinauempin", "empinauthmoautawrd", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
				}
				break;
			}
			// Reached by unknown events and by the link events when their helper is off.
			return true;

			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautawrd : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				return false;				
			}			
		}
		
		/// <summary>
		/// Copies posted client values into the controls. Only the empty tab name is accepted. The
		/// node's fc, ihsp and ivsp attributes are stored as focus and scroll context, and its
		/// first child holds one element per control, named by its "n" attribute.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
			XmlNode nodeDE;
			XmlNode nodeDataElements;
			ISessionManager	oSessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
			IContext oContext=oSessionManager.GetContextObject();
			string sLastTaskType=(string)oContext.GetContextValue("SCT_CURRENT_TASK");
			sTabName.ToLower();

				// Any non-empty tab name throws "Invalid TabName", which is logged as ILBO0010 and
				// rethrown.
				if(sTabName==string.Empty)
				{
				// A missing fc, ihsp or ivsp attribute makes Attributes[...] return null, and the
				// .Value access throws before any control is updated.
				SetContextValue("ICT_FOCUSCONTROL",  nodeScreenInfo.Attributes["fc"].Value);
				SetContextValue("ICT_ILBOHSP",  nodeScreenInfo.Attributes["ihsp"].Value);
				SetContextValue("ICT_ILBOVSP",  nodeScreenInfo.Attributes["ivsp"].Value);
					// Only the first child is read, so any data elements in later children are
					// ignored.
					nodeDataElements=nodeScreenInfo.ChildNodes[0];
					for(int i=0;i<nodeDataElements.ChildNodes.Count;i++)
					{
						nodeDE=nodeDataElements.ChildNodes[i];
						// Elements are applied in document order. An unlisted name, including the
						// report and rvwrt controls, throws "Invalid ControlID", and controls
						// updated before it keep their new values.
						switch(nodeDE.Attributes["n"].Value)
						{
					case "cilboassno":
						m_concilboassno.UpdateControlData(nodeDE);
						break;
					case "cilboauthstat":
						m_concilboauthstat.UpdateControlData(nodeDE);
						break;
					case "cilboawdagency":
						m_concilboawdagency.UpdateControlData(nodeDE);
						break;
					case "cilboawdby":
						m_concilboawdby.UpdateControlData(nodeDE);
						break;
					case "cilboawdname":
						m_concilboawdname.UpdateControlData(nodeDE);
						break;
					case "cilboawdon":
						m_concilboawdon.UpdateControlData(nodeDE);
						break;
					case "cilboawno":
						m_concilboawno.UpdateControlData(nodeDE);
						break;
					case "cilboawtype":
						m_concilboawtype.UpdateControlData(nodeDE);
						break;
					case "cilbocur":
						m_concilbocur.UpdateControlData(nodeDE);
						break;
					case "cilbodateformat":
						m_concilbodateformat.UpdateControlData(nodeDE);
						break;
					case "cilbodeptdes":
						m_concilbodeptdes.UpdateControlData(nodeDE);
						break;
					case "cilboefffrom":
						m_concilboefffrom.UpdateControlData(nodeDE);
						break;
					case "cilboeffto":
						m_concilboeffto.UpdateControlData(nodeDE);
						break;
					case "cilboemployeecode":
						m_concilboemployeecode.UpdateControlData(nodeDE);
						break;
					case "cilboemployeename":
						m_concilboemployeename.UpdateControlData(nodeDE);
						break;
					case "cilboemptype":
						m_concilboemptype.UpdateControlData(nodeDE);
						break;
					case "cilbojobdes":
						m_concilbojobdes.UpdateControlData(nodeDE);
						break;
					case "cilboou":
						m_concilboou.UpdateControlData(nodeDE);
						break;
					case "cilbopayprodetails":
						m_concilbopayprodetails.UpdateControlData(nodeDE);
						break;
					case "cilbopaythru":
						m_concilbopaythru.UpdateControlData(nodeDE);
						break;
					case "cilboposndes":
						m_concilboposndes.UpdateControlData(nodeDE);
						break;
					case "cilborejreas":
						m_concilborejreas.UpdateControlData(nodeDE);
						break;
					case "cilboremarks":
						m_concilboremarks.UpdateControlData(nodeDE);
						break;
					case "cilboreqfordel":
						m_concilboreqfordel.UpdateControlData(nodeDE);
						break;
					case "cilbovalofawd":
						m_concilbovalofawd.UpdateControlData(nodeDE);
						break;
					case "hdndirectentry":
						m_conhdndirectentry.UpdateControlData(nodeDE);
						break;
					case "hdnguid":
						m_conhdnguid.UpdateControlData(nodeDE);
						break;
					case "hdnhdnrt_stcontrol":
						m_conhdnhdnrt_stcontrol.UpdateControlData(nodeDE);
						break;
					case "hdnhdnwfdockey":
						m_conhdnhdnwfdockey.UpdateControlData(nodeDE);
						break;
					case "hdnhdnwforgunit":
						m_conhdnhdnwforgunit.UpdateControlData(nodeDE);
						break;
					case "hdnorgunitid":
						m_conhdnorgunitid.UpdateControlData(nodeDE);
						break;
					case "hdntextcontrol1":
						m_conhdntextcontrol1.UpdateControlData(nodeDE);
						break;
					case "hdntextcontrol2":
						m_conhdntextcontrol2.UpdateControlData(nodeDE);
						break;
					case "hdntimestamp":
						m_conhdntimestamp.UpdateControlData(nodeDE);
						break;
					case "itk_date_01":
						m_conitk_date_01.UpdateControlData(nodeDE);
						break;
					case "itk_date_02":
						m_conitk_date_02.UpdateControlData(nodeDE);
						break;
					case "itk_datetime_01":
						m_conitk_datetime_01.UpdateControlData(nodeDE);
						break;
					case "itk_datetime_02":
						m_conitk_datetime_02.UpdateControlData(nodeDE);
						break;
					case "itk_longtext_01":
						m_conitk_longtext_01.UpdateControlData(nodeDE);
						break;
					case "itk_numeric_01":
						m_conitk_numeric_01.UpdateControlData(nodeDE);
						break;
					case "itk_numeric_02":
						m_conitk_numeric_02.UpdateControlData(nodeDE);
						break;
					case "itk_numeric_03":
						m_conitk_numeric_03.UpdateControlData(nodeDE);
						break;
					case "itk_numeric_04":
						m_conitk_numeric_04.UpdateControlData(nodeDE);
						break;
					case "itk_select_link":
						m_conitk_select_link.UpdateControlData(nodeDE);
						break;
					case "itk_text_01":
						m_conitk_text_01.UpdateControlData(nodeDE);
						break;
					case "itk_text_02":
						m_conitk_text_02.UpdateControlData(nodeDE);
						break;
					case "itk_text_03":
						m_conitk_text_03.UpdateControlData(nodeDE);
						break;
					case "itk_text_04":
						m_conitk_text_04.UpdateControlData(nodeDE);
						break;
					case "itk_text_05":
						m_conitk_text_05.UpdateControlData(nodeDE);
						break;
					case "plfrt_glv_ctrlpublish":
						plfrt_glv_ctrlpublish.UpdateControlData(nodeDE);
						break;
						default:
							throw new Exception("Invalid ControlID");
						}
				}
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
			}
			catch(Exception e)
			{
				// The whole posted XML is written into the logged text, which helps trace which
				// element was rejected.
				FillMessageObject("empinauthmoautawrd : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		
		/// <summary>
		/// Clears any tracked control state and transfers inbound link data into this screen. It
		/// returns true unless the first transfer throws.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				if(ctrlState!=null)
				{
					ctrlState.Clear();
				}
				IDataBroker oDataBroker;									
				ISessionManager oSessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
				oDataBroker=oSessionManager.GetDataBroker();
				// The first inbound transfer is outside the inner try, so its failure is logged as
				// ILBO0011 and rethrown.
				oDataBroker.Transfer(TransferDirection.In,"empinauempin","empinauthmoautawrd");
				
				// A second inbound transfer follows inside a try whose catch is empty, so any
				// exception it raises is discarded and the method still returns true.
				try
				{							
					oDataBroker.Transfer(TransferDirection.In,"empinauempin","empinauthmoautawrd");
																															
				}
				catch(Exception)
				{
					
				}
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautawrd : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		
		/// <summary>
		/// Runs the ei_aadd_srv_inws service, which fills the four combos and workflow data, then
		/// transfers inbound link data. It returns the service's success flag.
		/// </summary>
		public bool PreProcess2()
		{
			bool bReturn=false;
			try
			{
				IDataBroker oDataBroker;
				ISessionManager oSessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
				oDataBroker=oSessionManager.GetDataBroker();
				
				bReturn=ExecuteService("ei_aadd_srv_inws");
				// The transfer runs even when the service reports failure, because only an
				// exception skips it.
				oDataBroker.Transfer(TransferDirection.In,"empinauempin","empinauthmoautawrd");	
				return bReturn;
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautawrd : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Runs ei_aad_srv_fews and returns its success flag. That service submits the workflow
		/// keys and award fields, and its output is handed to ctrlState under the event name
		/// "tskstdscreeninit".
		/// </summary>
		public bool PreProcess3()
		{
			bool bReturn=false;
			try
			{				
				bReturn=ExecuteService("ei_aad_srv_fews");				
				return bReturn;
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautawrd : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Context lookup for helpers and for this screen. The three reserved keys are read from
		/// their hidden controls; every other key comes from htContextItems, where a missing key
		/// gives null.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{				
				if(((sContextName != "ICT_PARENTOU") && (sContextName != "ICT_PARENTCOMPONENT")) && (sContextName != "ICT_LAUNCHINGOU"))
				{
					// Hashtable indexing returns null for an absent key rather than throwing, so
					// callers such as GetScreenData test for null.
					return htContextItems[sContextName];
				}
				else
				{
					switch(sContextName)
					{
						case "ICT_PARENTCOMPONENT":
							return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
						case "ICT_PARENTOU":
							return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
						case "ICT_LAUNCHINGOU":
							return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					}
				}
				// Not reachable for the reserved keys, since each has a case. It exists so every
				// path returns a value.
				return null;
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautawrd : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		
		/// <summary>
		/// Stores a context value. Ordinary keys go into htContextItems, overwriting any previous
		/// value, while the three reserved keys go only into their hidden controls.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if(((sContextName != "ICT_PARENTOU") && (sContextName != "ICT_PARENTCOMPONENT")) && (sContextName != "ICT_LAUNCHINGOU"))
				{ 								
					// A null value is stored as a null entry, which reads back as null, the same
					// as a missing key.
					htContextItems[sContextName] = sContextValue;
				}
                // Reserved values are cast to string. A non-string value throws an invalid cast,
                // which is logged as ILBO0015 and rethrown.
                if (sContextName == "ICT_PARENTCOMPONENT")
                    m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",  (string)sContextValue);

                if (sContextName == "ICT_PARENTOU")
                    m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",  (string)sContextValue);

                if (sContextName == "ICT_LAUNCHINGOU")
                    m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",  (string)sContextValue);
            }
			catch(Exception e)
			{			
				// The value is concatenated into the log text; a null value appears as empty text.
				FillMessageObject("empinauthmoautawrd : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Builds the response XML under nodeScreenInfo. It appends an "ii" element with page
		/// attributes, the dynamic-link list and XML, "dti" and "ci" elements, the rendered
		/// controls, and optional st, glossary, control-extension and ddt elements.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
			// New elements are created from the owner document of the given node, because
			// System.Xml refuses to append nodes created by another document.
			XmlDocument oXMLDoc = nodeScreenInfo.OwnerDocument;
			XmlDocument oXMLDocHelpRs=new XmlDocument();
				XmlElement oXMLSecInfo;
				XmlElement oXMLTabInfo;
				XmlElement ctrlInfoNode;
				ISessionManager oSessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext=oSessionManager.GetContextObject();
				IAuthorizedInfo oAuthInfo=oSessionManager.GetAuthorizedInfoObject();

				// "ii" is appended before the tab check, so for an invalid tab it, "dti" and "ci"
				// are already attached when the exception is thrown.
				oXMLSecInfo=oXMLDoc.CreateElement("ii");
				nodeScreenInfo.AppendChild(oXMLSecInfo);

				// The page status is always reset to "0", in both the XML attribute and the
				// session context.
				oXMLSecInfo.SetAttribute("dst","0");
				oContext.SetContextValue("SCT_SETPAGE_STATUS","0");

				if(sTabName==string.Empty)
				{
					oXMLSecInfo.SetAttribute("at",(string)GetContextValue("ICT_ACTIVE_TAB"));
					// Records HELP only the first time: the last task must be HELP, a parent ILBO
					// must be set, and no help type may be stored yet. Once NOTHELP is stored it
					// sticks, because ICT_HELPTASK_TYPE is no longer null.
					if(((string)(oContext.GetContextValue("SCT_LASTTASK_TYPE")) == "HELP") && (GetContextValue("ICT_PARENTILBO") != null) && (GetContextValue("ICT_HELPTASK_TYPE") == null))
						{
							this.SetContextValue("ICT_HELPTASK_TYPE", oContext.GetContextValue("SCT_LASTTASK_TYPE"));
						}
						// Example: on a first load after a help launch, HELP is stored and
						// SCT_LASTTASK_TYPE is cleared, and later loads still emit ttype HELP. On
						// a first load with any other last task, NOTHELP is stored and emitted
						// from then on.
						if((string)(GetContextValue("ICT_HELPTASK_TYPE")) == "HELP")
						{
							oXMLSecInfo.SetAttribute("ttype","HELP");
							oContext.SetContextValue("SCT_LASTTASK_TYPE", "");
						}
						else
						{
							this.SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
							oXMLSecInfo.SetAttribute("ttype","NOTHELP");
						}

						// This depends only on oDlink being non-null, not on bLink, so the task
						// list is built even when link data initialization returned false.
						if(oDlink!=null)
						{
							// ToString on the language value throws if SCT_LOGINLANGID is missing
							// from the session context, and that ends the whole method.
							Hashtable htILBOTask=oDlink.GetIlboTasks("HRMSEMPIN", "empinauempin","empinauthmoautawrd", oContext.GetContextValue("SCT_LOGINLANGID").ToString(),  string.Empty);
							if(htILBOTask!= null && htILBOTask.Count>0)
							{				
								// The key array is one slot longer than the table and the keys are
								// copied from index 1, so list positions start at 1. For a table
								// with 3 tasks the array has 4 slots, slot 0 stays null, and items
								// 1, 2 and 3 are added.
								string[] strILbotask = new string[htILBOTask.Count+1];            
								htILBOTask.Keys.CopyTo(strILbotask,1);
								int iCount=strILbotask.Length;
								for(int i=1;i<iCount;i++)
								{
									// The key goes into the hidden _hv view and the description
									// into the visible view at the same index. tskstdlink later
									// reads the key of the chosen entry.
									m_conitk_select_link.AddListItem("itk_select_link_hv",(long)i,strILbotask[i].ToString());										
									m_conitk_select_link.AddListItem("itk_select_link",(long)i,htILBOTask[strILbotask[i]].ToString());
								}
						}
						// The link task XML is wrapped in a "dlink" element through InnerXml,
						// which reparses it into this document.
						XmlNode DynamicLinkNode = oDlink.GetIlboTaskData("HRMSEMPIN", "empinauempin", "empinauthmoautawrd", oContext.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
						if (DynamicLinkNode != null)
						{
							XmlElement xmlSC= nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							xmlSC.InnerXml = DynamicLinkNode.OuterXml;
							nodeScreenInfo.AppendChild(xmlSC);
						}
						}					

				}
                    
                // The data-tab and control-info containers are appended for every tab name. The
                // rendered controls go into "ci".
                oXMLTabInfo=oXMLDoc.CreateElement("dti");
                nodeScreenInfo.AppendChild(oXMLTabInfo);

                ctrlInfoNode=oXMLDoc.CreateElement("ci");
                nodeScreenInfo.AppendChild(ctrlInfoNode);
                // The state tracker receives nodeScreenInfo by ref, with an empty task name and
                // "USER", before any control renders its data.
                ctrlState.UpdateTaskDataState("empinauthmoautawrd",sTabName,string.Empty,"USER",ref nodeScreenInfo);
                sTabName.ToLower();

                if(sTabName==string.Empty)
                {
                // Focus and scroll positions come from context set by UpdateScreenData. Each
                // scroll value is reset to "0" right after it is emitted, so a scroll position is
                // sent back only once.
                oXMLSecInfo.SetAttribute("fc",(string)GetContextValue("ICT_FOCUSCONTROL"));
				oXMLSecInfo.SetAttribute("ihsp",(string)GetContextValue("ICT_ILBOHSP"));
				SetContextValue("ICT_ILBOHSP","0");
				oXMLSecInfo.SetAttribute("ivsp",(string)GetContextValue("ICT_ILBOVSP"));
				SetContextValue("ICT_ILBOVSP","0");
				// Every screen control is rendered into "ci" except the report, rvwrt and publish
				// controls. The dynamic-link combo is rendered last, after its list was filled
				// above.
				m_concilboassno.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboauthstat.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboawdagency.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboawdby.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboawdname.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboawdon.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboawno.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboawtype.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilbocur.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilbodateformat.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilbodeptdes.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboefffrom.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboeffto.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboemployeecode.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboemployeename.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboemptype.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilbojobdes.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboou.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilbopayprodetails.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilbopaythru.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboposndes.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilborejreas.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboremarks.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilboreqfordel.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_concilbovalofawd.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conhdndirectentry.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conhdnguid.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conhdnhdnwfdockey.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conhdnhdnwforgunit.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conhdnorgunitid.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conhdntextcontrol1.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conhdntextcontrol2.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conhdntimestamp.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_date_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_date_02.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_datetime_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_datetime_02.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_longtext_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_numeric_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_numeric_02.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_numeric_03.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_numeric_04.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_text_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_text_02.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_text_03.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_text_04.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_text_05.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
				m_conitk_select_link.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);

					// Supplementary content is best effort: the empty catch below means a failure
					// in the st, glossary, extension or ddt lookups leaves the rendered controls
					// in place and the screen still loads.
					try
					{
						string sSTcontent=string.Empty;
						MLLaunchState objLaunchState = new MLLaunchState();
						sSTcontent=objLaunchState.GetLaunchContent("HRMSEMPIN","empinauempin","empinauthmoautawrd",sTabName,null);
						objLaunchState.Clear();
						// The "st" element is always appended, empty when there is no launch
						// content, while the later sections are added only when non-empty.
						if(string.IsNullOrEmpty(sSTcontent))
						{
							sSTcontent="";					
						}

						XmlElement xmlST;
						xmlST = nodeScreenInfo.OwnerDocument.CreateElement("st");
						xmlST.InnerXml = sSTcontent;			
						nodeScreenInfo.AppendChild(xmlST);

						string sGlossaryContent=string.Empty;
                        Glossary objGlossary = new Glossary();
						// The glossary uses the login language and is added only when the lookup
						// returns text.
						sGlossaryContent = objGlossary.GetGlossaryContent("HRMSEMPIN","empinauempin","empinauthmoautawrd",sTabName,(string)oContext.GetContextValue("SCT_LOGINLANGID"),null);
						objGlossary.Clear();
						if(!string.IsNullOrEmpty(sGlossaryContent))
						{
							XmlElement xmlGlossary;
							xmlGlossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
							xmlGlossary.InnerXml = sGlossaryContent;			
							nodeScreenInfo.AppendChild(xmlGlossary);
						}
                        string sCEIconDetails =string.Empty;
                        // This does not check bCE, so extension icon details are requested even
                        // when the extension table failed to initialize.
                        sCEIconDetails = oCE.GetCEIconDetails("1", "HRMSEMPIN", "empinauempin", "empinauthmoautawrd", string.Empty);
                        if (!string.IsNullOrEmpty(sCEIconDetails))
                        {
                            XmlElement xmlCEIconDetails;
                            xmlCEIconDetails = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
                            xmlCEIconDetails.InnerXml = sCEIconDetails;
                            nodeScreenInfo.AppendChild(xmlCEIconDetails);
                        }

                        string sDDTDetails = string.Empty;
                        sDDTDetails = oDDTask.GetDDTDetails("1", "HRMSEMPIN", "empinauempin", "empinauthmoautawrd");
                        if (!string.IsNullOrEmpty(sDDTDetails))
                        {
                            XmlElement xmlDDTDetails;
                            xmlDDTDetails = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                            xmlDDTDetails.InnerXml = sDDTDetails;
                            nodeScreenInfo.AppendChild(xmlDDTDetails);
                        }
					}
					catch(Exception)
					{
						
					}
                }
                else
                {
                // Logged as ILBO0016 with the full XML, then rethrown.
                throw new Exception("Invalid TabName");

                }

			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautawrd : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \""  + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		
		/// <summary>
		/// Renders the controls a submit task returns, into a new "ci" element. Tasks
		/// empinzaeintaaw1 and empinzaeintaaw2 render the same control set, and other task names
		/// render nothing here but still reach the extension and link helpers.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			string lsActnDirtFlag=string.Empty;
			XmlDocument oXMLDocHelpRs=new XmlDocument();		
			try
			{
			ISessionManager oSessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
			IContext oContext=oSessionManager.GetContextObject();        

			XmlDocument oXMLDoc = nodeScreenInfo.OwnerDocument;

			XmlElement ctrlInfoNode;
			ctrlInfoNode=oXMLDoc.CreateElement("ci");
			nodeScreenInfo.AppendChild(ctrlInfoNode);
               
                // Task-state XML is added before the controls, the same order as in GetScreenData.
                ctrlState.UpdateTaskDataState("empinauthmoautawrd",sTabName,sTaskName,"USER",ref nodeScreenInfo);
                                sTabName.ToLower();
                if(sTabName == string.Empty)
                {
	// The task name is lower-cased here, so the mixed-case names accepted by PerformTask also
	// match.
	switch(sTaskName.ToLower())
	{
		// Unlike GetScreenData, this omits hdnguid, the workflow key controls, hdntextcontrol1 and
		// hdntextcontrol2, and the dynamic-link combo, so a submit does not re-send them.
		case "empinzaeintaaw1":
            m_concilboassno.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboauthstat.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboawdagency.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboawdby.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboawdname.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboawdon.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboawno.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboawtype.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbocur.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbodateformat.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbodeptdes.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboefffrom.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboeffto.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboemployeecode.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboemployeename.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboemptype.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbojobdes.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboou.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbopayprodetails.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbopaythru.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboposndes.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilborejreas.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboremarks.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboreqfordel.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbovalofawd.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conhdndirectentry.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conhdnorgunitid.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conhdntimestamp.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_date_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_date_02.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_datetime_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_datetime_02.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_longtext_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_numeric_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_numeric_02.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_numeric_03.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_numeric_04.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_text_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_text_02.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_text_03.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_text_04.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_text_05.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
			break;
		case "empinzaeintaaw2":
            m_concilboassno.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboauthstat.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboawdagency.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboawdby.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboawdname.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboawdon.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboawno.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboawtype.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbocur.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbodateformat.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbodeptdes.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboefffrom.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboeffto.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboemployeecode.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboemployeename.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboemptype.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbojobdes.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboou.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbopayprodetails.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbopaythru.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboposndes.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilborejreas.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboremarks.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilboreqfordel.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_concilbovalofawd.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conhdndirectentry.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conhdnorgunitid.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conhdntimestamp.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_date_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_date_02.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_datetime_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_datetime_02.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_longtext_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_numeric_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_numeric_02.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_numeric_03.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_numeric_04.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_text_01.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_text_02.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_text_03.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_text_04.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
            m_conitk_text_05.RenderAsXML(RenderType.ControlInfo,ctrlInfoNode);
			break;
	}
                }
                else
                {
                    throw new Exception("Invalid TabName");
                }

			// Extension and dynamic-link task data are added to the same "ci" node after the
			// screen controls, each only when its flag is true.
			if(bCE)
			{
				oCE.GetTaskData(this,  sTabName,  sTaskName, ctrlInfoNode);
			}

			if(bLink)
			{
				oDlink.GetTaskData(this,  sTabName,  sTaskName, ctrlInfoNode);
			}
			}
			catch(Exception e)
			{
				// Logged under ILBO0017 and rethrown.
				FillMessageObject("empinauthmoautawrd : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		
		/// <summary>
		/// Only the empty tab name is valid. It maps to a fixed page name built from the activity
		/// and screen names, and any other tab throws "Invalid TabName".
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
			sTabName.ToLower();
			
				if(sTabName == string.Empty)
				{
					return "empinauempin_empinauthmoautawrd.htm";
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautawrd : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message, e);
			}
			
		} 
		
		/// <summary>
		/// Binds the chosen service's parameters to control views, runs it through the session's
		/// service executor, and on success passes the output to ctrlState. The name is matched
		/// after lower-casing, and an unknown name throws "Invalid Service", which is logged as
		/// ILBO0019.
		/// </summary>
		private bool ExecuteService(string sServiceName)
		{
			string sResult = null;
		    bool bReturn=true;
            string eventName = null;
			try
			{
				ISessionManager oSessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
                IServiceExecutor Context = oSessionManager.GetServiceExecutor();
			switch(sServiceName.ToLower())
			{
				// Submit through ei_aad_srv_autws. It binds the award and employee fields in
				// segment hsg, the itk fields in le__hdrseg, and the state control in
				// plf_state_segment.
				case "ei_aad_srv_autws":
					{
                        // Must match the PerformTask event that calls this service, since it is
                        // the event name passed to ProcessState.
                        eventName = "empinzaeintaaw1" ;	
				// The execution context names the component in lower case, unlike the upper-case
				// component name used elsewhere.
				Context.SetExecutionContext("hrmsempin", "ei_aad_srv_autws", "empinauempin", "empinauthmoautawrd");
				Context.SetSegmentContext("hsg", "2", false, FlowAttribute.SubmitOnExit,false);
				// Each binding maps a service parameter name to a screen, control and view. The
				// last argument carries a precision tag or is empty.
				Context.SetServiceDataSource("hrassgnno", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboassno", "cilboassno", string.Empty);
				Context.SetServiceDataSource("hrawardedby", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawdby", "cilboawdby", string.Empty);
				Context.SetServiceDataSource("hrawardedon", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawdon", "cilboawdon", string.Empty);
				// Code parameters take the "h" view of a combo, so the agency, type, currency and
				// pay-through codes are submitted rather than their descriptions.
				Context.SetServiceDataSource("hrawardingagencycd", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawdagency", "hcilboawdagency", string.Empty);
				Context.SetServiceDataSource("hrawardname", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawdname", "cilboawdname", string.Empty);
				// This service uses hrawardno1 for the award number, while ei_aad_srv_fews uses
				// hrawardno.
				Context.SetServiceDataSource("hrawardno1", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawno", "cilboawno", string.Empty);
				Context.SetServiceDataSource("hrawardtypecd", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawtype", "hcilboawtype", string.Empty);
				// The "SALARY" tag corresponds by name to SCT_SALARY_PRECISION, which AddViewInfo
				// uses for this control's view.
				Context.SetServiceDataSource("hrawardvalue", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbovalofawd", "cilbovalofawd", "SALARY");
				Context.SetServiceDataSource("hrcurrcd", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbocur", "hcilbocur", string.Empty);
				Context.SetServiceDataSource("hrdateformat", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbodateformat", "cilbodateformat", string.Empty);
				Context.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbodeptdes", "cilbodeptdes", string.Empty);
				Context.SetServiceDataSource("hrdirectentry", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdndirectentry", "hdndirectentry", string.Empty);
				Context.SetServiceDataSource("hreffectivefrom", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboefffrom", "cilboefffrom", string.Empty);
				Context.SetServiceDataSource("hreffectiveto", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboeffto", "cilboeffto", string.Empty);
				Context.SetServiceDataSource("hremployeecode", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboemployeecode", "cilboemployeecode", string.Empty);
				Context.SetServiceDataSource("hrempname", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboemployeename", "cilboemployeename", string.Empty);
				Context.SetServiceDataSource("hrempunit", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboou", "cilboou", string.Empty);
				Context.SetServiceDataSource("hrhdnouid", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdnorgunitid", "hdnorgunitid", string.Empty);
				Context.SetServiceDataSource("hrjobtitle", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbojobdes", "cilbojobdes", string.Empty);
				Context.SetServiceDataSource("hrpayablethroughcd", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbopaythru", "hcilbopaythru", string.Empty);
				Context.SetServiceDataSource("hrpayrollprocdetails", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbopayprodetails", "cilbopayprodetails", string.Empty);
				Context.SetServiceDataSource("hrpositiontitle", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboposndes", "cilboposndes", string.Empty);
				Context.SetServiceDataSource("hrrejectreason", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilborejreas", "cilborejreas", string.Empty);
				Context.SetServiceDataSource("hrreqfordeln", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboreqfordel", "cilboreqfordel", string.Empty);
				Context.SetServiceDataSource("hrresremarks3", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboremarks", "cilboremarks", string.Empty);
				Context.SetServiceDataSource("hrsrchemptype", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboemptype", "cilboemptype", string.Empty);
				Context.SetServiceDataSource("hrtimestamp", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdntimestamp", "hdntimestamp", string.Empty);
				Context.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboauthstat", "cilboauthstat", string.Empty);
				// All three submit paths bind the itk fields to le__hdrseg the same way. The
				// ITKPR_1 to ITKPR_4 tags match the precision keys read in AddViewInfo.
				Context.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.SubmitOnExit,false);
				Context.SetServiceDataSource("itk_date_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_date_01", "itk_date_01", string.Empty);
				Context.SetServiceDataSource("itk_date_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_date_02", "itk_date_02", string.Empty);
				Context.SetServiceDataSource("itk_datetime_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_datetime_01", "itk_datetime_01", string.Empty);
				Context.SetServiceDataSource("itk_datetime_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_datetime_02", "itk_datetime_02", string.Empty);
				Context.SetServiceDataSource("itk_longtext_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_longtext_01", "itk_longtext_01", string.Empty);
				Context.SetServiceDataSource("itk_numeric_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
				Context.SetServiceDataSource("itk_numeric_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
				Context.SetServiceDataSource("itk_numeric_03", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
				Context.SetServiceDataSource("itk_numeric_04", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
				Context.SetServiceDataSource("itk_text_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_01", "itk_text_01", string.Empty);
				Context.SetServiceDataSource("itk_text_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_02", "itk_text_02", string.Empty);
				Context.SetServiceDataSource("itk_text_03", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_03", "itk_text_03", string.Empty);
				Context.SetServiceDataSource("itk_text_04", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_04", "itk_text_04", string.Empty);
				Context.SetServiceDataSource("itk_text_05", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_05", "itk_text_05", string.Empty);
				// The state-control hidden value is submitted in its own segment. Its current
				// value is also passed to ProcessState after the call.
				Context.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.SubmitOnExit,false);
				Context.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
				// ExecuteService reports success as a bool. The last output is fetched whether or
				// not it succeeded, but it is only processed on success.
				bReturn=Context.ExecuteService();
				sResult=Context.GetLastOutMTD();
				// The if governs only the ProcessState call below it. The method returns the
				// service result either way, so a failed service simply returns false without
				// touching control state.
				if(bReturn)
                //  Controls State Process Goes Here 
                ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautawrd", sResult, sServiceName, eventName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                return bReturn;
				}

				// Fetch service run by PreProcess3. It adds a workflow segment with wfdockey and
				// wforgunit, submits hdndirectentry as employeecode and the agency code as
				// hrassgntypecd, and leaves out hrdirectentry.
				case "ei_aad_srv_fews":
					{
                        eventName = "empinzaeinfaaw1" ;	
				Context.SetExecutionContext("hrmsempin", "ei_aad_srv_fews", "empinauempin", "empinauthmoautawrd");
				// The workflow segment is bound first. The same two hidden controls are bound
				// again later in hsg as lookups.
				Context.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.SubmitOnExit,false);
				Context.SetServiceDataSource("wfdockey", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
				Context.SetServiceDataSource("wforgunit", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
				Context.SetSegmentContext("hsg", "2", false, FlowAttribute.SubmitOnExit,false);
				Context.SetServiceDataSource("employeecode", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdndirectentry", "hdndirectentry", string.Empty);
				Context.SetServiceDataSource("hrassgnno", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboassno", "cilboassno", string.Empty);
				Context.SetServiceDataSource("hrassgntypecd", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawdagency", "hcilboawdagency", string.Empty);
				Context.SetServiceDataSource("hrawardedby", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawdby", "cilboawdby", string.Empty);
				Context.SetServiceDataSource("hrawardedon", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawdon", "cilboawdon", string.Empty);
				Context.SetServiceDataSource("hrawardname", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawdname", "cilboawdname", string.Empty);
				Context.SetServiceDataSource("hrawardno", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawno", "cilboawno", string.Empty);
				Context.SetServiceDataSource("hrawardtypecd", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawtype", "hcilboawtype", string.Empty);
				Context.SetServiceDataSource("hrawardvalue", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbovalofawd", "cilbovalofawd", "SALARY");
				Context.SetServiceDataSource("hrcurrcd", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbocur", "hcilbocur", string.Empty);
				Context.SetServiceDataSource("hrdateformat", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbodateformat", "cilbodateformat", string.Empty);
				Context.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbodeptdes", "cilbodeptdes", string.Empty);
				Context.SetServiceDataSource("hreffectivefrom", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboefffrom", "cilboefffrom", string.Empty);
				Context.SetServiceDataSource("hreffectiveto", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboeffto", "cilboeffto", string.Empty);
				Context.SetServiceDataSource("hremployeecode", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboemployeecode", "cilboemployeecode", string.Empty);
				Context.SetServiceDataSource("hrempname", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboemployeename", "cilboemployeename", string.Empty);
				Context.SetServiceDataSource("hrempunit", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboou", "cilboou", string.Empty);
				Context.SetServiceDataSource("hrhdnouid", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdnorgunitid", "hdnorgunitid", string.Empty);
				Context.SetServiceDataSource("hrjobtitle", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbojobdes", "cilbojobdes", string.Empty);
				Context.SetServiceDataSource("hrpayablethroughcd", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbopaythru", "hcilbopaythru", string.Empty);
				Context.SetServiceDataSource("hrpayrollprocdetails", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbopayprodetails", "cilbopayprodetails", string.Empty);
				Context.SetServiceDataSource("hrpositiontitle", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboposndes", "cilboposndes", string.Empty);
				Context.SetServiceDataSource("hrrejectreason", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilborejreas", "cilborejreas", string.Empty);
				Context.SetServiceDataSource("hrreqfordeln", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboreqfordel", "cilboreqfordel", string.Empty);
				Context.SetServiceDataSource("hrresremarks3", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboremarks", "cilboremarks", string.Empty);
				Context.SetServiceDataSource("hrsrchemptype", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboemptype", "cilboemptype", string.Empty);
				Context.SetServiceDataSource("hrtimestamp", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdntimestamp", "hdntimestamp", string.Empty);
				Context.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboauthstat", "cilboauthstat", string.Empty);
				// The workflow keys are also bound as lookups here, in addition to being submitted
				// in the workflow segment above.
				Context.SetServiceDataSource("wfdockey", FlowAttribute.Lookup, "empinauthmoautawrd", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
				Context.SetServiceDataSource("wforgunit", FlowAttribute.Lookup, "empinauthmoautawrd", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
				Context.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.SubmitOnExit,false);
				Context.SetServiceDataSource("itk_date_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_date_01", "itk_date_01", string.Empty);
				Context.SetServiceDataSource("itk_date_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_date_02", "itk_date_02", string.Empty);
				Context.SetServiceDataSource("itk_datetime_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_datetime_01", "itk_datetime_01", string.Empty);
				Context.SetServiceDataSource("itk_datetime_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_datetime_02", "itk_datetime_02", string.Empty);
				Context.SetServiceDataSource("itk_longtext_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_longtext_01", "itk_longtext_01", string.Empty);
				Context.SetServiceDataSource("itk_numeric_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
				Context.SetServiceDataSource("itk_numeric_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
				Context.SetServiceDataSource("itk_numeric_03", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
				Context.SetServiceDataSource("itk_numeric_04", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
				Context.SetServiceDataSource("itk_text_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_01", "itk_text_01", string.Empty);
				Context.SetServiceDataSource("itk_text_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_02", "itk_text_02", string.Empty);
				Context.SetServiceDataSource("itk_text_03", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_03", "itk_text_03", string.Empty);
				Context.SetServiceDataSource("itk_text_04", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_04", "itk_text_04", string.Empty);
				Context.SetServiceDataSource("itk_text_05", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_05", "itk_text_05", string.Empty);
				Context.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.SubmitOnExit,false);
				Context.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
				bReturn=Context.ExecuteService();
				sResult=Context.GetLastOutMTD();
				// For this service ProcessState receives "tskstdscreeninit" rather than the
				// eventName assigned above.
				if(bReturn)
                //  Controls State Process Goes Here 
                ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautawrd", sResult, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                return bReturn;
				}

				// Submit through ei_aad_srv_rejws, with the same bindings as ei_aad_srv_autws.
				// Only the service name and the eventName passed to ProcessState differ.
				case "ei_aad_srv_rejws":
					{
                        eventName = "empinzaeintaaw2" ;	
				Context.SetExecutionContext("hrmsempin", "ei_aad_srv_rejws", "empinauempin", "empinauthmoautawrd");
				Context.SetSegmentContext("hsg", "2", false, FlowAttribute.SubmitOnExit,false);
				Context.SetServiceDataSource("hrassgnno", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboassno", "cilboassno", string.Empty);
				Context.SetServiceDataSource("hrawardedby", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawdby", "cilboawdby", string.Empty);
				Context.SetServiceDataSource("hrawardedon", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawdon", "cilboawdon", string.Empty);
				Context.SetServiceDataSource("hrawardingagencycd", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawdagency", "hcilboawdagency", string.Empty);
				Context.SetServiceDataSource("hrawardname", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawdname", "cilboawdname", string.Empty);
				Context.SetServiceDataSource("hrawardno1", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawno", "cilboawno", string.Empty);
				Context.SetServiceDataSource("hrawardtypecd", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboawtype", "hcilboawtype", string.Empty);
				Context.SetServiceDataSource("hrawardvalue", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbovalofawd", "cilbovalofawd", "SALARY");
				Context.SetServiceDataSource("hrcurrcd", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbocur", "hcilbocur", string.Empty);
				Context.SetServiceDataSource("hrdateformat", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbodateformat", "cilbodateformat", string.Empty);
				Context.SetServiceDataSource("hrdeptshdesc2", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbodeptdes", "cilbodeptdes", string.Empty);
				Context.SetServiceDataSource("hrdirectentry", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdndirectentry", "hdndirectentry", string.Empty);
				Context.SetServiceDataSource("hreffectivefrom", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboefffrom", "cilboefffrom", string.Empty);
				Context.SetServiceDataSource("hreffectiveto", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboeffto", "cilboeffto", string.Empty);
				Context.SetServiceDataSource("hremployeecode", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboemployeecode", "cilboemployeecode", string.Empty);
				Context.SetServiceDataSource("hrempname", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboemployeename", "cilboemployeename", string.Empty);
				Context.SetServiceDataSource("hrempunit", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboou", "cilboou", string.Empty);
				Context.SetServiceDataSource("hrhdnouid", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdnorgunitid", "hdnorgunitid", string.Empty);
				Context.SetServiceDataSource("hrjobtitle", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbojobdes", "cilbojobdes", string.Empty);
				Context.SetServiceDataSource("hrpayablethroughcd", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbopaythru", "hcilbopaythru", string.Empty);
				Context.SetServiceDataSource("hrpayrollprocdetails", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilbopayprodetails", "cilbopayprodetails", string.Empty);
				Context.SetServiceDataSource("hrpositiontitle", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboposndes", "cilboposndes", string.Empty);
				Context.SetServiceDataSource("hrrejectreason", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilborejreas", "cilborejreas", string.Empty);
				Context.SetServiceDataSource("hrreqfordeln", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboreqfordel", "cilboreqfordel", string.Empty);
				Context.SetServiceDataSource("hrresremarks3", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboremarks", "cilboremarks", string.Empty);
				Context.SetServiceDataSource("hrsrchemptype", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboemptype", "cilboemptype", string.Empty);
				Context.SetServiceDataSource("hrtimestamp", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdntimestamp", "hdntimestamp", string.Empty);
				Context.SetServiceDataSource("hrtrgauthstatus", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "cilboauthstat", "cilboauthstat", string.Empty);
				Context.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.SubmitOnExit,false);
				Context.SetServiceDataSource("itk_date_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_date_01", "itk_date_01", string.Empty);
				Context.SetServiceDataSource("itk_date_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_date_02", "itk_date_02", string.Empty);
				Context.SetServiceDataSource("itk_datetime_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_datetime_01", "itk_datetime_01", string.Empty);
				Context.SetServiceDataSource("itk_datetime_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_datetime_02", "itk_datetime_02", string.Empty);
				Context.SetServiceDataSource("itk_longtext_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_longtext_01", "itk_longtext_01", string.Empty);
				Context.SetServiceDataSource("itk_numeric_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
				Context.SetServiceDataSource("itk_numeric_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
				Context.SetServiceDataSource("itk_numeric_03", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
				Context.SetServiceDataSource("itk_numeric_04", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
				Context.SetServiceDataSource("itk_text_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_01", "itk_text_01", string.Empty);
				Context.SetServiceDataSource("itk_text_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_02", "itk_text_02", string.Empty);
				Context.SetServiceDataSource("itk_text_03", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_03", "itk_text_03", string.Empty);
				Context.SetServiceDataSource("itk_text_04", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_04", "itk_text_04", string.Empty);
				Context.SetServiceDataSource("itk_text_05", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_05", "itk_text_05", string.Empty);
				Context.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.SubmitOnExit,false);
				Context.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
				bReturn=Context.ExecuteService();
				sResult=Context.GetLastOutMTD();
				if(bReturn)
                //  Controls State Process Goes Here 
                ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautawrd", sResult, sServiceName, eventName, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                return bReturn;
				}

				// Init service run by PreProcess2. It fills the four combo segments, submitted on
				// entry with both code and description views, and submits the workflow keys, org
				// unit id and itk fields.
				case "ei_aadd_srv_inws":
					{
                        eventName = "empinzaeiniaaw1" ;	
				Context.SetExecutionContext("hrmsempin", "ei_aadd_srv_inws", "empinauempin", "empinauthmoautawrd");
				// Each combo segment binds the code parameter to the "h" view and the description
				// parameter to the plain view. For example, hrcurrcd goes to hcilbocur and
				// hrcurrdesc to cilbocur.
				Context.SetSegmentContext("cbaa_cbsg", "1", true, FlowAttribute.SubmitOnEntry,true);
				Context.SetServiceDataSource("hrassgntypecd", FlowAttribute.SubmitOnEntry, "empinauthmoautawrd", "cilboawdagency", "hcilboawdagency", string.Empty);
				Context.SetServiceDataSource("hrawardingagency", FlowAttribute.SubmitOnEntry, "empinauthmoautawrd", "cilboawdagency", "cilboawdagency", string.Empty);
				Context.SetSegmentContext("cbat_cbsg", "1", true, FlowAttribute.SubmitOnEntry,true);
				Context.SetServiceDataSource("hrawardtype", FlowAttribute.SubmitOnEntry, "empinauthmoautawrd", "cilboawtype", "cilboawtype", string.Empty);
				Context.SetServiceDataSource("hrawardtypecd", FlowAttribute.SubmitOnEntry, "empinauthmoautawrd", "cilboawtype", "hcilboawtype", string.Empty);
				Context.SetSegmentContext("cbcur_cbsg", "1", true, FlowAttribute.SubmitOnEntry,true);
				Context.SetServiceDataSource("hrcurrcd", FlowAttribute.SubmitOnEntry, "empinauthmoautawrd", "cilbocur", "hcilbocur", string.Empty);
				Context.SetServiceDataSource("hrcurrdesc", FlowAttribute.SubmitOnEntry, "empinauthmoautawrd", "cilbocur", "cilbocur", string.Empty);
				Context.SetSegmentContext("cbpt_cbsg", "1", true, FlowAttribute.SubmitOnEntry,true);
				Context.SetServiceDataSource("hrpayablethrough", FlowAttribute.SubmitOnEntry, "empinauthmoautawrd", "cilbopaythru", "cilbopaythru", string.Empty);
				Context.SetServiceDataSource("hrpayablethroughcd", FlowAttribute.SubmitOnEntry, "empinauthmoautawrd", "cilbopaythru", "hcilbopaythru", string.Empty);
				// The remaining segments are submitted on exit like the submit services, but only
				// hrhdnouid is bound in hsg.
				Context.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.SubmitOnExit,false);
				Context.SetServiceDataSource("wfdockey", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
				Context.SetServiceDataSource("wforgunit", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
				Context.SetSegmentContext("hsg", "2", false, FlowAttribute.SubmitOnExit,false);
				Context.SetServiceDataSource("hrhdnouid", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "hdnorgunitid", "hdnorgunitid", string.Empty);
				Context.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.SubmitOnExit,false);
				Context.SetServiceDataSource("itk_date_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_date_01", "itk_date_01", string.Empty);
				Context.SetServiceDataSource("itk_date_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_date_02", "itk_date_02", string.Empty);
				Context.SetServiceDataSource("itk_datetime_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_datetime_01", "itk_datetime_01", string.Empty);
				Context.SetServiceDataSource("itk_datetime_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_datetime_02", "itk_datetime_02", string.Empty);
				Context.SetServiceDataSource("itk_longtext_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_longtext_01", "itk_longtext_01", string.Empty);
				Context.SetServiceDataSource("itk_numeric_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
				Context.SetServiceDataSource("itk_numeric_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
				Context.SetServiceDataSource("itk_numeric_03", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
				Context.SetServiceDataSource("itk_numeric_04", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
				Context.SetServiceDataSource("itk_text_01", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_01", "itk_text_01", string.Empty);
				Context.SetServiceDataSource("itk_text_02", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_02", "itk_text_02", string.Empty);
				Context.SetServiceDataSource("itk_text_03", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_03", "itk_text_03", string.Empty);
				Context.SetServiceDataSource("itk_text_04", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_04", "itk_text_04", string.Empty);
				Context.SetServiceDataSource("itk_text_05", FlowAttribute.SubmitOnExit, "empinauthmoautawrd", "itk_text_05", "itk_text_05", string.Empty);
				// No plf_state_segment is bound for this service, yet ProcessState still receives
				// the current hdnhdnrt_stcontrol value.
				bReturn=Context.ExecuteService();
				sResult=Context.GetLastOutMTD();
				// As with the fetch service, the event passed to ProcessState is
				// "tskstdscreeninit", not the eventName assigned for this case.
				if(bReturn)
                //  Controls State Process Goes Here 
                ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautawrd", sResult, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                return bReturn;
				}

				// Reached for any name not listed above; the message is logged under ILBO0019 by
				// the catch.
				default:
					throw new Exception("Invalid Service");

			}


			}
            catch (Exception e)
            {
                // Every ExecuteService failure, including an unknown service, is logged and
                // rethrown. PerformTask turns this into a false result, while the PreProcess
                // methods log it again and rethrow.
                FillMessageObject("empinauthmoautawrd : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
		}

		/// <summary>
		/// Adds one entry to the session message object with the error code, message and method
		/// text. Every method's catch calls it before rethrowing or returning.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			// Any failure while logging, such as a missing session, is swallowed, so the caller's
			// own exception is what propagates.
			try
			{				
				ISessionManager oSessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
				IMessage  oMessageObject=oSessionManager.GetMessageObject();
				// The fifth argument is always the literal "5" for every message this screen
				// records.
				oMessageObject.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");		
			}				
			catch(Exception)
			{
				
			}
		}
}
}
