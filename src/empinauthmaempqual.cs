/*
 * Backs one web screen that lists employees awaiting authorization, serving the runtime through
 * the screen and context interfaces. The constructor sets fixed context values, declares each
 * control's views and then its identity; session services reached through
 * HttpContext.Current.Session["SessionManager"] do the rest. Incoming values arrive from linked
 * screens (SetDataItem), from posted XML (UpdateScreenData) and from the single screen-init
 * service run by PreProcess3. Outgoing work either launches linked screens from PerformTask or
 * renders controls, launch state, glossary and extension data into the response XML in
 * GetScreenData. All methods share the control fields, the htContextItems table and ctrlState, and
 * every failure is logged through FillMessageObject under its own ILBO code before being rethrown,
 * except in PerformTask.
 */
namespace empinauempin
{
using System;
using System.Collections;
using System.Xml;
using System.Web;
using System.Web.SessionState;

using Ramco.VW.RT.Web.Controls;
using Plf.Ui.Ramco.Utility;

/// <summary>
/// Serves the runtime in two roles: as a screen object, it hands out controls, performs tasks and
/// renders XML; as a context, it keeps per-screen values in htContextItems, except three reserved
/// names that live in the rvwrt controls.
/// </summary>
[Serializable()]
internal class empinauthmaempqual : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext 
{
	/// <summary>
	/// Report helper, used only by the tskstdezreport task to work out the report id, parameter
	/// string and path before the report screen is launched.
	/// </summary>
	EzReport oReportCtrl;
	/// <summary>
	/// Shared control state. It is cleared in PreProcess1 and used by GetScreenData, GetTaskData
	/// and a successful ExecuteService; Clear() sets it to null, so it must be the last call made
	/// on an instance.
	/// </summary>
	ControlState ctrlState;
	/// <summary>
	/// Set up only in the constructor, where it is given the session context for this component,
	/// activity and screen.
	/// </summary>
	CustomURL oCustomURL;

	/// <summary>
	/// Control-extension helper. Its table is loaded once in the constructor, and GetScreenData
	/// asks it for icon details whether or not that load succeeded.
	/// </summary>
	ControlExtensions oCE;
	/// <summary>
	/// Result of InitializeCETable. When true, the extension paths in GetDataItem,
	/// GetDataItemInstances, SetDataItem's default branch, PerformTask and GetTaskData are used.
	/// </summary>
	bool bCE;
	/// <summary>
	/// Dynamic-link helper. It supplies the list items of the itk_select_link combo and the dlink
	/// XML in GetScreenData, and Clear() releases it.
	/// </summary>
	DynamicLink oDlink;
	/// <summary>
	/// Result of InitializeLinkData. It gates the dynamic-link branches in the same way bCE gates
	/// the extension branches.
	/// </summary>
	bool bLink;
	#region Control Declarations
	/// <summary>
	/// The three rvwrt controls back the reserved context names ICT_PARENTCOMPONENT, ICT_PARENTOU
	/// and ICT_LAUNCHINGOU. They get views but no SetIdentity call, and they are neither rendered
	/// nor accepted by UpdateScreenData.
	/// </summary>
	private Edit m_conrvwrt_cctxt_component= new Edit();
	private Edit m_conrvwrt_cctxt_ou= new Edit();
	private Edit m_conrvwrt_lctxt_ou= new Edit();
	/// <summary>
	/// The three report controls are filled by the tskstdezreport task and read back by its data
	/// subscriptions. GetControl looks them up by their view names (txtreport...), not by their
	/// identities (reportid...).
	/// </summary>
	private Edit m_contxtreportid= new Edit();
	private Edit m_contxtreportparamvalue= new Edit();
	private Edit m_contxtreportpath= new Edit();
	private Edit m_concilbodateformat= new Edit();
	private Edit m_concilboemploymentinformation= new Edit();
	private Edit m_concilbonoofrecords= new Edit();
	private Edit m_concilbosupcode= new Edit();
	private Edit m_concilbosupname= new Edit();
	private Edit m_concilbotimeformat= new Edit();
	private Edit m_conhdndept= new Edit();
	private Edit m_conhdnguid= new Edit();
	private Edit m_conhdnhdnreqno= new Edit();
	private Edit m_conhdnhdnrt_stcontrol= new Edit();
	private Edit m_conhdnhdnwfdockey= new Edit();
	private Edit m_conhdnhdnwforgunit= new Edit();
	private Edit m_conhdnjobtitle= new Edit();
	private Edit m_conhdnouid= new Edit();
	private Edit m_conhdnposntitle= new Edit();
	private Edit m_conhdnreqarea= new Edit();
	private Edit m_conhdntextcontrol1= new Edit();
	private Edit m_conhdntextcontrol2= new Edit();
	private Edit m_conhdntimestamp= new Edit();
	private Edit m_conitk_date_01= new Edit();
	private Edit m_conitk_date_02= new Edit();
	private Edit m_conitk_datetime_01= new Edit();
	private Edit m_conitk_datetime_02= new Edit();
	private Edit m_conitk_longtext_01= new Edit();
	private Edit m_conitk_numeric_01= new Edit();
	private Edit m_conitk_numeric_02= new Edit();
	private Edit m_conitk_numeric_03= new Edit();
	private Edit m_conitk_numeric_04= new Edit();
	/// <summary>
	/// Combo with two views. itk_select_link receives the display values of the dynamic-link table,
	/// and itk_select_link_hv receives its keys; tskstdlink reads the _hv value as the link to run.
	/// </summary>
	private Combo m_conitk_select_link= new Combo();
	private Edit m_conitk_text_01= new Edit();
	private Edit m_conitk_text_02= new Edit();
	private Edit m_conitk_text_03= new Edit();
	private Edit m_conitk_text_04= new Edit();
	private Edit m_conitk_text_05= new Edit();
	/// <summary>
	/// Grid of employees whose columns are named "1" to "14". Columns 1 to 7 feed link 1818, and
	/// columns 1 to 8 are bound to the screen-init service.
	/// </summary>
	private Multiline m_conmlemployeedetails= new Multiline();
	/// <summary>
	/// Holds every context value whose name is not one of the three reserved names. A missing key
	/// reads back as null, and setting an existing key overwrites it.
	/// </summary>
	private Hashtable htContextItems= new Hashtable();

	#endregion

	#region Global Variables
	private Edit plfrt_glv_ctrlpublish= new Edit();
	#endregion

	/// <summary>
	/// Used only in GetScreenData, to add the ddt element.
	/// </summary>
	DataDrivenTask oDDTask = new DataDrivenTask();
	/// <summary>
	/// Fails if the session holds no session manager, because the context is fetched from it. The
	/// dynamic-link and extension tables load before the try block, so errors there propagate
	/// without the wrapping applied below.
	/// </summary>
	public empinauthmaempqual() 
	{
		// Dynamic Link Details
		oDlink = new DynamicLink();
		bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empinauempin", "empinauthmaempqual");
		// Control Extensions
		oCE = new ControlExtensions();
		bCE = oCE.InitializeCETable("HRMSEMPIN", "empinauempin", "empinauthmaempqual", string.Empty);

		try
		{
			ctrlState = new ControlState();
			// Initialize Report control
			oReportCtrl = new EzReport();
			// These six values go into htContextItems, because none of them is a reserved name.
			SetContextValue("ICT_COMPONENTNAME", "HRMSEMPIN");
			SetContextValue("ICT_COMPONENTDESCRIPTION", "Employment Information");
			SetContextValue("ICT_ACTIVITYNAME", "empinauempin");
			SetContextValue("ICT_ACTIVITYDESCRIPTION", "Authorize Employment Information");
			SetContextValue("ICT_ILBOCODE", "empinauthmaempqual");
			SetContextValue("ICT_ILBODESCRIPTION", "Select Employee to Authorize");

			Ramco.VW.RT.Web.Core.ISessionManager oSessionManager;
			oSessionManager=(Ramco.VW.RT.Web.Core.ISessionManager) HttpContext.Current.Session["SessionManager"];
			Ramco.VW.RT.Web.Core.IContext context;
			context=oSessionManager.GetContextObject();
			oCustomURL= new CustomURL();  
			// Receives the session context by reference. The context is used only here and is not
			// kept on the instance.
			oCustomURL.IsCustomised(ref context , "HRMSEMPIN" , "empinauempin" , "empinauthmaempqual");
			// Views are declared before identities are set. ResetControls later repeats only
			// InitializeControls, not AddViewInfo.
			AddViewInfo();
			InitializeControls();
		}
		catch(Exception e)
		{
			// Rethrows with the same message and keeps the original exception as the inner one. No
			// message is logged here, unlike the other methods.
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Releases control state and dynamic-link data and nulls both fields; oCE is left alone. Each
	/// release is skipped when its field is already null, so a second call does nothing.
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
	/// Gives each control its identity and type. Most are GlobalVariable; the cilbo controls are
	/// Hidden, itk_longtext_01 and itk_text_01 are LongText, the select link is a Lookup, and the
	/// grid is MultiLine.
	/// </summary>
	private void InitializeControls()
	{
		try
		{
			#region Global Variables
			plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.GlobalVariable);
			#endregion

			#region Controls
			m_contxtreportid.SetIdentity("reportid", ControlType.GlobalVariable);
			m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.GlobalVariable);
			m_contxtreportpath.SetIdentity("reportpath", ControlType.GlobalVariable);
			m_concilbodateformat.SetIdentity("cilbodateformat", ControlType.Hidden);
			m_concilboemploymentinformation.SetIdentity("cilboemploymentinformation", ControlType.Hidden);
			m_concilbonoofrecords.SetIdentity("cilbonoofrecords", ControlType.Hidden);
			m_concilbosupcode.SetIdentity("cilbosupcode", ControlType.Hidden);
			m_concilbosupname.SetIdentity("cilbosupname", ControlType.Hidden);
			m_concilbotimeformat.SetIdentity("cilbotimeformat", ControlType.Hidden);
			m_conhdndept.SetIdentity("hdndept", ControlType.GlobalVariable);
			m_conhdnguid.SetIdentity("hdnguid", ControlType.GlobalVariable);
			m_conhdnhdnreqno.SetIdentity("hdnhdnreqno", ControlType.GlobalVariable);
			m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.GlobalVariable);
			m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey", ControlType.GlobalVariable);
			m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit", ControlType.GlobalVariable);
			m_conhdnjobtitle.SetIdentity("hdnjobtitle", ControlType.GlobalVariable);
			m_conhdnouid.SetIdentity("hdnouid", ControlType.GlobalVariable);
			m_conhdnposntitle.SetIdentity("hdnposntitle", ControlType.GlobalVariable);
			m_conhdnreqarea.SetIdentity("hdnreqarea", ControlType.GlobalVariable);
			m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", ControlType.GlobalVariable);
			m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", ControlType.GlobalVariable);
			m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.GlobalVariable);
			m_conitk_date_01.SetIdentity("itk_date_01", ControlType.GlobalVariable);
			m_conitk_date_02.SetIdentity("itk_date_02", ControlType.GlobalVariable);
			m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.GlobalVariable);
			m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.GlobalVariable);
			m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.LongText);
			m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.GlobalVariable);
			m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.GlobalVariable);
			m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.GlobalVariable);
			m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.GlobalVariable);
			m_conitk_select_link.SetIdentity("itk_select_link", ControlType.Lookup);
			m_conitk_text_01.SetIdentity("itk_text_01", ControlType.LongText);
			m_conitk_text_02.SetIdentity("itk_text_02", ControlType.GlobalVariable);
			m_conitk_text_03.SetIdentity("itk_text_03", ControlType.GlobalVariable);
			m_conitk_text_04.SetIdentity("itk_text_04", ControlType.GlobalVariable);
			m_conitk_text_05.SetIdentity("itk_text_05", ControlType.GlobalVariable);
			m_conmlemployeedetails.SetIdentity("mlemployeedetails", ControlType.MultiLine);
			#endregion
		}
		catch(Exception e)
		{
			// Each method logs under its own code (ILBO0001 to ILBO0019), so a message names the
			// method that failed.
			FillMessageObject("empinauthmaempqual : InitializeControls()","ILBO0001",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Clears every control that InitializeControls names, including the global variable, and then
	/// reapplies identities. The three rvwrt controls are not cleared, so reserved context values
	/// set earlier keep their values.
	/// </summary>
	public void ResetControls()
	{
		try
		{
			#region Controls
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
			#endregion

			#region Global Variables
			plfrt_glv_ctrlpublish.Clear();
			#endregion
			InitializeControls();
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : ResetControls()","ILBO0002",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Declares the views of each control: its name, a flag, a data type and, for numeric views, a
	/// precision read from the session context. The flag is false only for the three report views,
	/// itk_select_link_hv, the three rvwrt views and the global variable.
	/// </summary>
	private void AddViewInfo()
	{
		try
		{
			Ramco.VW.RT.Web.Core.ISessionManager oSessionManager;
			oSessionManager=(Ramco.VW.RT.Web.Core.ISessionManager) HttpContext.Current.Session["SessionManager"];
			Ramco.VW.RT.Web.Core.IContext context;
			context=oSessionManager.GetContextObject();
			#region Views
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
			// Precisions come from the context keys SCT_ITKPR_1 to SCT_ITKPR_4_PRECISION. These
			// match the ITKPR_1 to ITKPR_4 tags used when the same controls are bound in
			// ExecuteService, and a context value that is not a string fails the cast.
			m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", string.Empty, (String) context.GetContextValue("SCT_ITKPR_1_PRECISION"));
			m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", string.Empty, (String) context.GetContextValue("SCT_ITKPR_2_PRECISION"));
			m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", string.Empty, (String) context.GetContextValue("SCT_ITKPR_3_PRECISION"));
			m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", string.Empty, (String) context.GetContextValue("SCT_ITKPR_4_PRECISION"));
			m_conitk_select_link.AddView("itk_select_link", true, "char", string.Empty, string.Empty);
			m_conitk_select_link.AddView("itk_select_link_hv", false, "char", string.Empty, string.Empty);
			m_conitk_text_01.AddView("itk_text_01", true, "char", string.Empty, string.Empty);
			m_conitk_text_02.AddView("itk_text_02", true, "char", string.Empty, string.Empty);
			m_conitk_text_03.AddView("itk_text_03", true, "char", string.Empty, string.Empty);
			m_conitk_text_04.AddView("itk_text_04", true, "char", string.Empty, string.Empty);
			m_conitk_text_05.AddView("itk_text_05", true, "char", string.Empty, string.Empty);
			// The grid pages 30 rows and shows 10 at a time. Columns 1 to 8 are display-only and 9
			// to 14 are edit boxes; column 3 is an integer, 12 is a date, and 13 and 14 are
			// numeric with the G1 and G2 precisions.
			m_conmlemployeedetails.AddView("1", true, "char", string.Empty, string.Empty);
			m_conmlemployeedetails.SetPageRowCount(30);
			m_conmlemployeedetails.SetVisibleRowCount(10);
			m_conmlemployeedetails.SetColumnProperties("1","displayonly",string.Empty);
			m_conmlemployeedetails.AddView("10", true, "char", string.Empty, string.Empty);
			m_conmlemployeedetails.SetColumnProperties("10","editbox",string.Empty);
			m_conmlemployeedetails.AddView("11", true, "char", string.Empty, string.Empty);
			m_conmlemployeedetails.SetColumnProperties("11","editbox",string.Empty);
			m_conmlemployeedetails.AddView("12", true, "date", string.Empty, string.Empty);
			m_conmlemployeedetails.SetColumnProperties("12","editbox",string.Empty);
			m_conmlemployeedetails.AddView("13", true, "numeric", string.Empty, (String) context.GetContextValue("SCT_ITKPR_G1_PRECISION"));
			m_conmlemployeedetails.SetColumnProperties("13","editbox",string.Empty);
			m_conmlemployeedetails.AddView("14", true, "numeric", string.Empty, (String) context.GetContextValue("SCT_ITKPR_G2_PRECISION"));
			m_conmlemployeedetails.SetColumnProperties("14","editbox",string.Empty);
			m_conmlemployeedetails.AddView("2", true, "char", string.Empty, string.Empty);
			m_conmlemployeedetails.SetColumnProperties("2","displayonly",string.Empty);
			m_conmlemployeedetails.AddView("3", true, "integer", string.Empty, string.Empty);
			m_conmlemployeedetails.SetColumnProperties("3","displayonly",string.Empty);
			m_conmlemployeedetails.AddView("4", true, "char", string.Empty, string.Empty);
			m_conmlemployeedetails.SetColumnProperties("4","displayonly",string.Empty);
			m_conmlemployeedetails.AddView("5", true, "char", string.Empty, string.Empty);
			m_conmlemployeedetails.SetColumnProperties("5","displayonly",string.Empty);
			m_conmlemployeedetails.AddView("6", true, "char", string.Empty, string.Empty);
			m_conmlemployeedetails.SetColumnProperties("6","displayonly",string.Empty);
			m_conmlemployeedetails.AddView("7", true, "char", string.Empty, string.Empty);
			m_conmlemployeedetails.SetColumnProperties("7","displayonly",string.Empty);
			m_conmlemployeedetails.AddView("8", true, "char", string.Empty, string.Empty);
			m_conmlemployeedetails.SetColumnProperties("8","displayonly",string.Empty);
			m_conmlemployeedetails.AddView("9", true, "char", string.Empty, string.Empty);
			m_conmlemployeedetails.SetColumnProperties("9","editbox",string.Empty);
			// The rvwrt and global-variable views are declared last, after all screen controls.
			m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char", string.Empty, string.Empty);
			m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char", string.Empty, string.Empty);
			m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char", string.Empty, string.Empty);
			plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", string.Empty, string.Empty);
			#endregion
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : AddViewInfo()","ILBO0003",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Lowercases the id before matching, so the lookup ignores case: "HdnGuid" becomes "hdnguid"
	/// and returns m_conhdnguid. An unknown id throws "Invalid ControlID", and a null id fails in
	/// ToLower; both are logged and rethrown.
	/// </summary>
	public Ramco.VW.RT.Web.Controls.IControl GetControl(string sControlID)
	{
		try
		{
			switch(sControlID.ToLower())
			{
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
					throw new Exception("Invalid ControlID");
			}
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// An enabled extension table takes precedence: when bCE is true, the dynamic-link table is
	/// never asked. With neither table loaded, every request returns an empty string.
	/// </summary>
	public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
	{
		try
		{
			// dynamic   link support
			if (bCE)
			{
				return oCE.GetCEDataItem(this, "empinauempin", "empinauthmaempqual", sLinkID, sDataItemName, nInstance);
			}
			if (bLink)
			{
				return oDlink.GetDynamicLinkDataItem(this, "empinauempin", "empinauthmaempqual", sLinkID, sDataItemName, nInstance);
			}
			return string.Empty;
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Uses the same precedence as GetDataItem and returns 0 when neither table is loaded.
	/// </summary>
	public long GetDataItemInstances(string sLinkID, string sDataItemName)
	{
		try
		{
   // dynamic  link support
			if (bCE)
			{
				return oCE.GetCEDataItemIntstances(this, "empinauempin", "empinauthmaempqual",  sLinkID, sDataItemName);
			}
			if (bLink)
			{
				return oDlink.GetDynamicLinkDataItemIntstances(this, "empinauempin", "empinauthmaempqual", sLinkID, sDataItemName);
			}
			return 0;
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// The two fixed link ids are matched exactly and their item names are compared
	/// case-sensitively; every value is written to instance 0 whatever nInstance is. An unknown
	/// item name under a fixed link is ignored. For example, link "1826" with "supervisorcode"
	/// writes cilbosupcode.
	/// </summary>
	public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
	{
		try
		{
			switch(sLinkID)
			{
				case "1826" :
					if(sDataItemName == "employmentinformation")
						m_concilboemploymentinformation.SetControlValue("cilboemploymentinformation",  sValue, 0);
					if(sDataItemName == "hdndept")
						m_conhdndept.SetControlValue("hdndept",  sValue, 0);
					if(sDataItemName == "hdnguid")
						m_conhdnguid.SetControlValue("hdnguid",  sValue, 0);
					if(sDataItemName == "hdnjobtitle")
						m_conhdnjobtitle.SetControlValue("hdnjobtitle",  sValue, 0);
					if(sDataItemName == "hdnouid")
						m_conhdnouid.SetControlValue("hdnouid",  sValue, 0);
					if(sDataItemName == "hdnposntitle")
						m_conhdnposntitle.SetControlValue("hdnposntitle",  sValue, 0);
					if(sDataItemName == "hdntextcontrol1")
						m_conhdntextcontrol1.SetControlValue("hdntextcontrol1",  sValue, 0);
					if(sDataItemName == "hdntextcontrol2")
						m_conhdntextcontrol2.SetControlValue("hdntextcontrol2",  sValue, 0);
					if(sDataItemName == "hdntimestamp")
						m_conhdntimestamp.SetControlValue("hdntimestamp",  sValue, 0);
					if(sDataItemName == "noofrecords")
						m_concilbonoofrecords.SetControlValue("cilbonoofrecords",  sValue, 0);
					if(sDataItemName == "supervisorcode")
						m_concilbosupcode.SetControlValue("cilbosupcode",  sValue, 0);
					if(sDataItemName == "supervisorname")
						m_concilbosupname.SetControlValue("cilbosupname",  sValue, 0);
					break;
				// Fills the two workflow controls that the screen-init service binds. It also
				// fills rvwrt_lctxt_ou, which GetContextValue returns for ICT_LAUNCHINGOU.
				case "336146" :
					if(sDataItemName == "hdnwfdockey")
						m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey",  sValue, 0);
					if(sDataItemName == "hdnwforgunit")
						m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit",  sValue, 0);
					if(sDataItemName == "wfcontextou")
						m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",  sValue, 0);
					break;
				// Any other link id goes to both helpers when both are enabled, extensions first,
				// unlike the get methods, which consult only one.
				default :
					// dynamic   link support
					if (bCE)
					{
						oCE.SetCEDataItem(this, "empinauempin",  "empinauthmaempqual", sLinkID, sDataItemName, nInstance, sValue);
					}
					if (bLink)
					{
						oDlink.SetDynamicLinkDataItem(this, "empinauempin", "empinauthmaempqual", sLinkID, sDataItemName, nInstance, sValue);
					}
					break;
				}
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Always returns null, so no variable is exposed by name here. plfrt_glv_ctrlpublish can still
	/// be reached through GetControl.
	/// </summary>
	public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(string sVariable)
	{
		try
		{
			return null;
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Returns a success flag and sets sTargetURL. Unlike the other public methods, it catches
	/// every exception, logs it and returns false instead of rethrowing, and unknown events succeed
	/// with an empty URL.
	/// </summary>
	public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
	{
		sTargetURL = string.Empty;
		string sPRID = string.Empty;
		string sPRParameters = string.Empty;
		string sOutParameters=string.Empty;
		long nISubLinkID;
		Ramco.VW.RT.Web.Core.IDataBroker oDataBroker;
		Ramco.VW.RT.Web.Core.IScreenObjectLauncher oSOBJLauncher;
		Ramco.VW.RT.Web.Core.IContext context;
		Ramco.VW.RT.Web.Core.IMessage oMessageObject;
		Ramco.VW.RT.Web.Core.IReportManager oReportManager;
		Ramco.VW.RT.Web.Core.ISessionManager oSessionManager;
		bool bSucess;
		try
		{
   // dynamic link support
			if (bCE)
			{
				// Clears the previous extension link id and dynamic event name before dispatch;
				// only the tskstdlink path sets the event name again.
				SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
			}
			if(bLink)
			{
				SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
			}
			nISubLinkID=0;
			oSessionManager=(Ramco.VW.RT.Web.Core.ISessionManager) HttpContext.Current.Session["SessionManager"];
			oDataBroker = oSessionManager.GetDataBroker();
			oSOBJLauncher = oSessionManager.GetScreenObjectLauncher();
			oMessageObject = oSessionManager.GetMessageObject();
			oReportManager = (Ramco.VW.RT.Web.Core.IReportManager) oSessionManager.GetContextObject();
			context = oSessionManager.GetContextObject();
			switch(sEventName)
			{
 // ezReport 
				case "tskstdezreport" :
					// Marks the last task as LINK. GetScreenData only records HELP when this value
					// is "HELP".
					context.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
					nISubLinkID = oDataBroker.SubscribeLink("empinauempin", "empinauthmaempqual", "ezreports", "ezreports", "12429");
					// PopulateReportParameter fills sPRID, sPRParameters and sOutParameters. They
					// are stored in the report controls so the three subscriptions below, which
					// name those controls, can carry them to the report screen.
					oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN","empinauempin","empinauthmaempqual", sEventDetails,ref sPRID,ref sPRParameters, ref sOutParameters);
					m_contxtreportid.SetControlValue("txtreportid", sPRID);
					m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", sPRParameters);
					m_contxtreportpath.SetControlValue("txtreportpath", sOutParameters);
					oDataBroker.SubscribeData(nISubLinkID, "reportid", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "txtreportid", "txtreportid");
					oDataBroker.SubscribeData(nISubLinkID, "reportparamvalue", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "txtreportparamvalue", "txtreportparamvalue");
					oDataBroker.SubscribeData(nISubLinkID, "reportpath", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "txtreportpath", "txtreportpath");
					sTargetURL =oSOBJLauncher.LaunchScreenObject("ezreports", "ezreports", "empinauempin", "empinauthmaempqual", sControlID);
					bSucess = true;
					break;
 // ezReport End
				case "empinzaeinleah1" :
					context.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
					// Link 1818 maps grid columns to the target's items: 1 employee code, 2 name,
					// 3 assignment number, 4 position, 5 department, 6 job and 7 employment unit.
					// Hidden header values go with them.
					nISubLinkID = oDataBroker.SubscribeLink("empinauempin", "empinauthmaempqual", "empinauempin", "empinauthmoautqual", "1818");
					oDataBroker.SubscribeData(nISubLinkID, "assignmentno", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "mlemployeedetails", "3");
					oDataBroker.SubscribeData(nISubLinkID, "dateformat", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "cilbodateformat", "cilbodateformat");
					oDataBroker.SubscribeData(nISubLinkID, "department", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "mlemployeedetails", "5");
					oDataBroker.SubscribeData(nISubLinkID, "employeecode", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "mlemployeedetails", "1");
					oDataBroker.SubscribeData(nISubLinkID, "employeename", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "mlemployeedetails", "2");
					oDataBroker.SubscribeData(nISubLinkID, "employmentunit", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "mlemployeedetails", "7");
					oDataBroker.SubscribeData(nISubLinkID, "hdnguid", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "hdnguid", "hdnguid");
					oDataBroker.SubscribeData(nISubLinkID, "hdnorgunitid", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "hdnouid", "hdnouid");
					oDataBroker.SubscribeData(nISubLinkID, "hdntextcontrol1", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "hdntextcontrol1", "hdntextcontrol1");
					oDataBroker.SubscribeData(nISubLinkID, "hdntextcontrol2", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "hdntextcontrol2", "hdntextcontrol2");
					oDataBroker.SubscribeData(nISubLinkID, "hdntimestamp", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "hdntimestamp", "hdntimestamp");
					oDataBroker.SubscribeData(nISubLinkID, "job", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "mlemployeedetails", "6");
					oDataBroker.SubscribeData(nISubLinkID, "position", Ramco.VW.RT.Web.Core.FlowAttribute.None, false, "empinauthmaempqual", "mlemployeedetails", "4");
					sTargetURL =oSOBJLauncher.LaunchScreenObject("empinauempin", "empinauthmoautqual", "empinauempin", "empinauthmaempqual", sControlID);
					bSucess = true;
					break;
    // dynamic link support
				case "tskstdclink" :
					// Without the extension table this event succeeds with an empty URL. With it,
					// the result and URL come from ExecuteCETask.
					sTargetURL = string.Empty;
					if(bCE)
					{
						bSucess = oCE.ExecuteCETask(this, "empinauempin", "empinauthmaempqual", sControlID, sEventDetails, ref sTargetURL);
						break;
					}
					bSucess=true;
					break;
				case "tskstdlink" :
					sTargetURL = string.Empty;
					if (bLink)
					{
						// The hidden value of the selected combo item names the link. It is stored
						// as ICT_DYNAMIC_EVENTNAME and also passed directly to the dynamic-link
						// helper.
						this.SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
						bSucess = oDlink.ExecuteDynamicLinkTask("empinauempin", "empinauthmaempqual", sControlID,m_conitk_select_link.GetControlValue("itk_select_link_hv") , string.Empty, ref sTargetURL);
						break;
					}
					bSucess=true;
				break;
				default :
					bSucess = true;
				break;
			}
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",e.Message);
			// Any failure, including a missing session manager, reports false with whatever target
			// URL was set before the error.
			bSucess=false;
		}
		return bSucess;	
	}
	/// <summary>
	/// Accepts only the root tab, given as an empty string. Focus and scroll attributes are read
	/// into context, and each child of the first child node is routed by its "n" attribute to that
	/// control's UpdateControlData.
	/// </summary>
	public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
	{
		try
		{
			XmlNode nodeScreenData;
			XmlNode nodeControl;
			Ramco.VW.RT.Web.Core.ISessionManager oSessionManager;
			Ramco.VW.RT.Web.Core.IContext context;
			oSessionManager=(Ramco.VW.RT.Web.Core.ISessionManager) HttpContext.Current.Session["SessionManager"];
			context=oSessionManager.GetContextObject();
			string sCurrentTask = (string) context.GetContextValue("SCT_CURRENT_TASK");
			sTabName.ToLower();
			if(sTabName==string.Empty)
			{
				// A missing fc, ihsp or ivsp attribute fails with a null reference, which is
				// logged and rethrown.
				SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
				SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
				SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
			}
			else
			{
				throw new Exception("Invalid TabName");
			}
			nodeScreenData = nodeScreenInfo.ChildNodes[0];
			for(int iCnt=0 ; iCnt<nodeScreenData.ChildNodes.Count ; iCnt++)
			{
				nodeControl = nodeScreenData.ChildNodes[iCnt];
				// An unknown name throws and stops the loop, so earlier nodes stay applied and
				// later ones are skipped. Report and rvwrt controls are not accepted here.
				switch(nodeControl.Attributes["n"].Value)
				{
					case "cilbodateformat" :
						m_concilbodateformat.UpdateControlData(nodeControl);
						break;
					case "cilboemploymentinformation" :
						m_concilboemploymentinformation.UpdateControlData(nodeControl);
						break;
					case "cilbonoofrecords" :
						m_concilbonoofrecords.UpdateControlData(nodeControl);
						break;
					case "cilbosupcode" :
						m_concilbosupcode.UpdateControlData(nodeControl);
						break;
					case "cilbosupname" :
						m_concilbosupname.UpdateControlData(nodeControl);
						break;
					case "cilbotimeformat" :
						m_concilbotimeformat.UpdateControlData(nodeControl);
						break;
					case "hdndept" :
						m_conhdndept.UpdateControlData(nodeControl);
						break;
					case "hdnguid" :
						m_conhdnguid.UpdateControlData(nodeControl);
						break;
					case "hdnhdnreqno" :
						m_conhdnhdnreqno.UpdateControlData(nodeControl);
						break;
					case "hdnhdnrt_stcontrol" :
						m_conhdnhdnrt_stcontrol.UpdateControlData(nodeControl);
						break;
					case "hdnhdnwfdockey" :
						m_conhdnhdnwfdockey.UpdateControlData(nodeControl);
						break;
					case "hdnhdnwforgunit" :
						m_conhdnhdnwforgunit.UpdateControlData(nodeControl);
						break;
					case "hdnjobtitle" :
						m_conhdnjobtitle.UpdateControlData(nodeControl);
						break;
					case "hdnouid" :
						m_conhdnouid.UpdateControlData(nodeControl);
						break;
					case "hdnposntitle" :
						m_conhdnposntitle.UpdateControlData(nodeControl);
						break;
					case "hdnreqarea" :
						m_conhdnreqarea.UpdateControlData(nodeControl);
						break;
					case "hdntextcontrol1" :
						m_conhdntextcontrol1.UpdateControlData(nodeControl);
						break;
					case "hdntextcontrol2" :
						m_conhdntextcontrol2.UpdateControlData(nodeControl);
						break;
					case "hdntimestamp" :
						m_conhdntimestamp.UpdateControlData(nodeControl);
						break;
					case "itk_date_01" :
						m_conitk_date_01.UpdateControlData(nodeControl);
						break;
					case "itk_date_02" :
						m_conitk_date_02.UpdateControlData(nodeControl);
						break;
					case "itk_datetime_01" :
						m_conitk_datetime_01.UpdateControlData(nodeControl);
						break;
					case "itk_datetime_02" :
						m_conitk_datetime_02.UpdateControlData(nodeControl);
						break;
					case "itk_longtext_01" :
						m_conitk_longtext_01.UpdateControlData(nodeControl);
						break;
					case "itk_numeric_01" :
						m_conitk_numeric_01.UpdateControlData(nodeControl);
						break;
					case "itk_numeric_02" :
						m_conitk_numeric_02.UpdateControlData(nodeControl);
						break;
					case "itk_numeric_03" :
						m_conitk_numeric_03.UpdateControlData(nodeControl);
						break;
					case "itk_numeric_04" :
						m_conitk_numeric_04.UpdateControlData(nodeControl);
						break;
					case "itk_select_link" :
						m_conitk_select_link.UpdateControlData(nodeControl);
						break;
					case "itk_text_01" :
						m_conitk_text_01.UpdateControlData(nodeControl);
						break;
					case "itk_text_02" :
						m_conitk_text_02.UpdateControlData(nodeControl);
						break;
					case "itk_text_03" :
						m_conitk_text_03.UpdateControlData(nodeControl);
						break;
					case "itk_text_04" :
						m_conitk_text_04.UpdateControlData(nodeControl);
						break;
					case "itk_text_05" :
						m_conitk_text_05.UpdateControlData(nodeControl);
						break;
					case "mlemployeedetails" :
						m_conmlemployeedetails.UpdateControlData(nodeControl);
						break;
					case "plfrt_glv_ctrlpublish" :
						plfrt_glv_ctrlpublish.UpdateControlData(nodeControl);
						break;
					default :
						throw new Exception("Invalid ControlID");
				}
			}
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Clears control state and then runs the broker's Out transfer for this screen twice. A
	/// failure in the first transfer is logged and rethrown, while a failure in the second is
	/// discarded by the empty catch.
	/// </summary>
	public bool PreProcess1()
	{
		try
		{
			if(ctrlState!=null)
			{
				ctrlState.Clear();
			}
			Ramco.VW.RT.Web.Core.ISessionManager oSessionManager;
			Ramco.VW.RT.Web.Core.IDataBroker oDataBroker;
			oSessionManager=(Ramco.VW.RT.Web.Core.ISessionManager) HttpContext.Current.Session["SessionManager"];
			oDataBroker = oSessionManager.GetDataBroker();
			oDataBroker.Transfer(Ramco.VW.RT.Web.Core.TransferDirection.Out, "empinauempin", "empinauthmaempqual");
			try
			{
				oDataBroker.Transfer(Ramco.VW.RT.Web.Core.TransferDirection.Out, "empinauempin", "empinauthmaempqual");
			}
			catch(Exception)
			{
			}
			return true;
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : PreProcess1()","ILBO0011",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Runs the same Out transfer once and returns true on success.
	/// </summary>
	public bool PreProcess2()
	{
		try
		{
			Ramco.VW.RT.Web.Core.ISessionManager oSessionManager;
			Ramco.VW.RT.Web.Core.IDataBroker oDataBroker;
			oSessionManager=(Ramco.VW.RT.Web.Core.ISessionManager) HttpContext.Current.Session["SessionManager"];
			oDataBroker = oSessionManager.GetDataBroker();
			oDataBroker.Transfer(Ramco.VW.RT.Web.Core.TransferDirection.Out, "empinauempin", "empinauthmaempqual");
			return true;
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : PreProcess2()","ILBO0012",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Runs the screen-init service and returns its success flag. A failed service returns false,
	/// while an exception is logged and rethrown.
	/// </summary>
	public bool PreProcess3()
	{
		bool bSucess = false;
		try
		{
			bSucess = ExecuteService("ei_sau7_srv_fews");
			return bSucess ;
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : PreProcess3()","ILBO0013",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// The three reserved names read their rvwrt controls; any other name is looked up in
	/// htContextItems, giving null when absent. For example, ICT_LAUNCHINGOU returns the
	/// wfcontextou value that link 336146 wrote.
	/// </summary>
	public object GetContextValue(string sContextName)
	{
		try
		{
			if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
			{
				return htContextItems[sContextName];
			}
			else if(sContextName == "ICT_PARENTCOMPONENT")
			{
				return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
			}
			else if(sContextName == "ICT_PARENTOU")
			{
				return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
			}
			else if(sContextName == "ICT_LAUNCHINGOU")
			{
				return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
			}
			return null;
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Reserved names are cast to string before being stored in their control, so a value of
	/// another type fails and is logged under ILBO0015. Other names are stored in htContextItems as
	/// given, null included.
	/// </summary>
	public void SetContextValue(string sContextName, object sContextValue)
	{
		try
		{
			if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
			{
				htContextItems[sContextName] = sContextValue;
			}
			else if(sContextName == "ICT_PARENTCOMPONENT")
			{
				m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
			}
			else if(sContextName == "ICT_PARENTOU")
			{
				m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
			}
			else if(sContextName == "ICT_LAUNCHINGOU")
			{
				m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
			}
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Appends, in order, the ii element holding the tab, help, focus and scroll info, an optional
	/// dlink element, then dti and ci. It then adds control-state data and the rendered controls,
	/// and finally the optional st, glossary, controlextensions and ddt elements.
	/// </summary>
	public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
	{
		try
		{
			Ramco.VW.RT.Web.Core.ISessionManager oSessionManager;
			Ramco.VW.RT.Web.Core.IContext context;
			Ramco.VW.RT.Web.Core.IAuthorizedInfo oAuthorizedInfo;
			XmlDocument oOwnerDoc = nodeScreenInfo.OwnerDocument;
			XmlDocument oAuth_doc = new XmlDocument();
			oSessionManager = (Ramco.VW.RT.Web.Core.ISessionManager) HttpContext.Current.Session["SessionManager"];
			context = oSessionManager.GetContextObject();
			oAuthorizedInfo = oSessionManager.GetAuthorizedInfoObject();
			XmlElement oIsRootNode = oOwnerDoc.CreateElement("ii");
			nodeScreenInfo.AppendChild(oIsRootNode);
			// The page-status context value is reset to "0" on every render, together with the dst
			// attribute.
			oIsRootNode.SetAttribute("dst","0");
			context.SetContextValue("SCT_SETPAGE_STATUS","0");
			if(sTabName==string.Empty)
			{
				oIsRootNode.SetAttribute("at",(string) GetContextValue("ICT_ACTIVE_TAB"));
				// HELP is recorded only when the last task was a help launch, this screen has a
				// parent, and this screen holds no help type yet.
				if( (string) context.GetContextValue("SCT_LASTTASK_TYPE")=="HELP" && GetContextValue("ICT_PARENTILBO")!=null && GetContextValue("ICT_HELPTASK_TYPE")==null)
				{
					SetContextValue("ICT_HELPTASK_TYPE", (string)context.GetContextValue("SCT_LASTTASK_TYPE"));
				}
				// Once NOTHELP is stored, the null check above blocks any later switch to HELP.
				// Once HELP is stored, it stays HELP, and each render clears SCT_LASTTASK_TYPE.
				if((string)GetContextValue("ICT_HELPTASK_TYPE")=="HELP")
				{
					oIsRootNode.SetAttribute("ttype","HELP");
					context.SetContextValue("SCT_LASTTASK_TYPE","");
				}
				else
				{
					SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
					oIsRootNode.SetAttribute("ttype","NOTHELP");
				}
				if(oDlink!=null)
				{
					// A null SCT_LOGINLANGID fails in ToString, which aborts the whole render with
					// a logged error.
					Hashtable htLinks = oDlink.GetIlboTasks("HRMSEMPIN", "empinauempin", "empinauthmaempqual", context.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
					if(htLinks !=null && htLinks.Count > 0 )
					{ 	
						// Keys are copied starting at index 1, so item numbers begin at 1 and slot
						// 0 stays unused. With two links the array has length 3 and items 1 and 2
						// are added, in the Hashtable's unspecified key order.
						string [] strArray = new string [htLinks.Count+1];
						htLinks.Keys.CopyTo(strArray,1);
						for(int nCnt = 1, nLen = strArray.Length ; nCnt < nLen; nCnt ++ )
						{
							m_conitk_select_link.AddListItem("itk_select_link_hv", nCnt, strArray[nCnt].ToString());
							m_conitk_select_link.AddListItem("itk_select_link",  nCnt,  htLinks[strArray[nCnt]].ToString());
						}
					}
					XmlNode xNode = oDlink.GetIlboTaskData("HRMSEMPIN", "empinauempin", "empinauthmaempqual", context.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
					if(xNode != null)
					{
						// The task data is wrapped in a dlink element by copying its outer XML, so
						// the document receives new nodes rather than the node itself.
						XmlElement oChild = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
						oChild.InnerXml = xNode.OuterXml;
						nodeScreenInfo.AppendChild(oChild);
					}
				}
			}
			XmlNode oScreenData = oOwnerDoc.CreateElement("dti");
			nodeScreenInfo.AppendChild(oScreenData);
			XmlNode oControls = oOwnerDoc.CreateElement("ci");
			nodeScreenInfo.AppendChild(oControls);
			// Adds control-state data for the whole screen, with an empty task name and "USER".
			ctrlState.UpdateTaskDataState("empinauthmaempqual", sTabName, string.Empty, "USER" , ref nodeScreenInfo);
			sTabName.ToLower();
			if(sTabName==string.Empty)
			{
				// Sends back the focus and scroll values stored by UpdateScreenData. Both scroll
				// values are reset to "0" after being written, so each one is sent only once.
				oIsRootNode.SetAttribute("fc",(string) GetContextValue("ICT_FOCUSCONTROL"));
				oIsRootNode.SetAttribute("ihsp",(string) GetContextValue("ICT_ILBOHSP"));
				SetContextValue("ICT_ILBOHSP", "0");
				oIsRootNode.SetAttribute("ivsp",(string) GetContextValue("ICT_ILBOVSP"));
				SetContextValue("ICT_ILBOVSP", "0");
				// Renders every screen control into ci, with the select combo last. Report, rvwrt
				// and global-variable controls are not rendered.
				m_concilbodateformat.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_concilboemploymentinformation.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_concilbonoofrecords.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_concilbosupcode.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_concilbosupname.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_concilbotimeformat.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdndept.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdnguid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdnhdnreqno.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdnhdnrt_stcontrol.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdnhdnwfdockey.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdnhdnwforgunit.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdnjobtitle.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdnouid.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdnposntitle.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdnreqarea.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdntextcontrol1.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdntextcontrol2.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conhdntimestamp.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_date_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_date_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_datetime_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_datetime_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_longtext_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_numeric_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_numeric_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_numeric_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_numeric_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_text_01.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_text_02.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_text_03.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_text_04.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_text_05.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conmlemployeedetails.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				m_conitk_select_link.RenderAsXML(Ramco.VW.RT.Web.Core.RenderType.All, oControls);
				// Launch state, glossary, extension icons and ddt are optional. Any failure among
				// them is swallowed, skips the rest of them and still returns the rendered
				// controls.
				try
				{
					string sMulLangTaskData = string.Empty;
					Plf.Ui.Ramco.Utility.MLLaunchState oMLLaunchState = new Plf.Ui.Ramco.Utility.MLLaunchState();
					sMulLangTaskData= oMLLaunchState.GetLaunchContent("HRMSEMPIN", "empinauempin", "empinauthmaempqual", sTabName, null);
					oMLLaunchState.Clear();
					if (string.IsNullOrEmpty(sMulLangTaskData))
					{
						// When no launch state is stored, this default hides grid columns 9 to 14,
						// the edit-box columns.
						sMulLangTaskData = "<mlemployeedetails><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='9' visible='n'/></views></mlemployeedetails>";
					}
					XmlElement oMLState = nodeScreenInfo.OwnerDocument.CreateElement("st");
					oMLState.InnerXml = sMulLangTaskData;
					nodeScreenInfo.AppendChild(oMLState);
					string sGlossaryXml = string.Empty;
					Plf.Ui.Ramco.Utility.Glossary oGlossary = new Plf.Ui.Ramco.Utility.Glossary();
					sGlossaryXml = oGlossary.GetGlossaryContent("HRMSEMPIN", "empinauempin", "empinauthmaempqual", sTabName, (string)context.GetContextValue("SCT_LOGINLANGID"), null);
					oGlossary.Clear();					
					// The glossary, extension and ddt elements are appended only when their
					// content is non-empty.
					if (!string.IsNullOrEmpty(sGlossaryXml))
					{
						XmlElement oGlossaryNode = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
						oGlossaryNode.InnerXml = sGlossaryXml;
						nodeScreenInfo.AppendChild(oGlossaryNode);
					}
					string sceXml = string.Empty;
					sceXml = oCE.GetCEIconDetails("1", "HRMSEMPIN", "empinauempin",   "empinauthmaempqual", string.Empty);
					if (!string.IsNullOrEmpty(sceXml))
					{
						XmlElement oCENode = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
						oCENode.InnerXml = sceXml;
						nodeScreenInfo.AppendChild(oCENode);
					}
					string ddtXml = string.Empty;
					ddtXml = oDDTask.GetDDTDetails("1", "HRMSEMPIN", "empinauempin", "empinauthmaempqual");
					if(!string.IsNullOrEmpty(ddtXml))
					{
						XmlElement oDDTNode = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
						oDDTNode.InnerXml = ddtXml;
						nodeScreenInfo.AppendChild(oDDTNode);
					}	
				}
				catch(Exception)
				{
				}
			}
			else
			{
				// Any tab other than the root throws before controls are rendered. The dti and ci
				// elements are already appended by then.
				throw new Exception("Invalid TabName");
			}
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Appends an empty ci element and adds control-state data for the named task. It then lets the
	/// extension and dynamic-link helpers, when enabled, write their control XML into ci; only the
	/// root tab is accepted.
	/// </summary>
	public void GetTaskData(string sTabName,string sTaskName, XmlNode nodeScreenInfo)
	{
		string sContent=string.Empty;
		XmlDocument oAuth_doc = new XmlDocument();
		try
		{
			Ramco.VW.RT.Web.Core.ISessionManager oSessionManager;
			Ramco.VW.RT.Web.Core.IContext context;
			oSessionManager=(Ramco.VW.RT.Web.Core.ISessionManager) HttpContext.Current.Session["SessionManager"];
			context=oSessionManager.GetContextObject();
			XmlDocument oOwner_doc = nodeScreenInfo.OwnerDocument;	
			XmlElement oControls = oOwner_doc.CreateElement("ci");
			nodeScreenInfo.AppendChild(oControls);
			ctrlState.UpdateTaskDataState("empinauthmaempqual", sTabName, sTaskName, "USER" , ref nodeScreenInfo);
			sTabName.ToLower();
			if(sTabName==string.Empty)
			{
			}
			else
			{
				throw new Exception("Invalid TabName");
			}
			
			#region Control Extensions
			if (bCE)
			{
				oCE.GetTaskData(this, sTabName, sTaskName, oControls);
			}
   	#endregion
			#region Dynamic Link
			if (bLink)
			{
				oDlink.GetTaskData(this, sTabName, sTaskName, oControls);
			}
   	#endregion
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Only the root tab has a page. Any other name is logged and rethrown as "Invalid TabName".
	/// </summary>
	public string GetDisplayURL(string sTabName)
	{
		try
		{
			sTabName.ToLower();
			if(sTabName==string.Empty)
			{
				return "empinauempin_empinauthmaempqual.htm";
			}
			else
			{
				throw new Exception("Invalid TabName");
			}
		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Accepts one service name, compared case-insensitively, and binds segments and data items to
	/// this screen's controls before running it. Control state is processed only when the service
	/// succeeds; other names throw "Invalid Service".
	/// </summary>
	private bool ExecuteService(string sServiceName)
	{
		string sServiceID = null;
		bool bSucess=true;
		try
		{
			Ramco.VW.RT.Web.Core.ISessionManager oSessionManager;       
			oSessionManager=(Ramco.VW.RT.Web.Core.ISessionManager) HttpContext.Current.Session["SessionManager"];
			Ramco.VW.RT.Web.Core.IServiceExecutor oService = oSessionManager.GetServiceExecutor();
			if(sServiceName.ToLower() == "ei_sau7_srv_fews")
			{
				oService.SetExecutionContext("hrmsempin", "ei_sau7_srv_fews", "empinauempin", "empinauthmaempqual");
				// The workflow document key and org unit bound here are the controls that link
				// 336146 fills in SetDataItem.
				oService.SetSegmentContext("empin_wfmypage_s_seg","2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Out, false);
				oService.SetServiceDataSource("wfdockey", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
				oService.SetServiceDataSource("wforgunit", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
				// The grid segment is the only one whose third argument is true. It binds columns
				// 1 to 8, including column 8, which link 1818 does not carry.
				oService.SetSegmentContext("gd1_msre","2", true, Ramco.VW.RT.Web.Core.FlowAttribute.In, false);
				oService.SetServiceDataSource("hrassgnno1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmaempqual", "mlemployeedetails", "3", string.Empty);
				oService.SetServiceDataSource("hrdeptshdesc3", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmaempqual", "mlemployeedetails", "5", string.Empty);
				oService.SetServiceDataSource("hrempcode", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmaempqual", "mlemployeedetails", "1", string.Empty);
				oService.SetServiceDataSource("hremployeename", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmaempqual", "mlemployeedetails", "2", string.Empty);
				oService.SetServiceDataSource("hrempunit1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmaempqual", "mlemployeedetails", "7", string.Empty);
				oService.SetServiceDataSource("hrjobtitle1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmaempqual", "mlemployeedetails", "6", string.Empty);
				oService.SetServiceDataSource("hrpositiontitle1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmaempqual", "mlemployeedetails", "4", string.Empty);
				oService.SetServiceDataSource("hrtrgreqstatus1", Ramco.VW.RT.Web.Core.FlowAttribute.In, "empinauthmaempqual", "mlemployeedetails", "8", string.Empty);
				oService.SetSegmentContext("hsg","2", false, Ramco.VW.RT.Web.Core.FlowAttribute.Out, false);
				// Service output names differ from control names; for example, hrauthorizerc fills
				// cilbosupcode, and hrnoofreq1 fills hdnhdnreqno.
				oService.SetServiceDataSource("hrassnqualdesc", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "cilboemploymentinformation", "cilboemploymentinformation", string.Empty);
				oService.SetServiceDataSource("hrauthorizer", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "cilbosupname", "cilbosupname", string.Empty);
				oService.SetServiceDataSource("hrauthorizerc", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "cilbosupcode", "cilbosupcode", string.Empty);
				oService.SetServiceDataSource("hrdateformat", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "cilbodateformat", "cilbodateformat", string.Empty);
				oService.SetServiceDataSource("hrempinfo", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "hdnreqarea", "hdnreqarea", string.Empty);
				oService.SetServiceDataSource("hrhdnouid", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "hdnouid", "hdnouid", string.Empty);
				oService.SetServiceDataSource("hrnoofreq", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "cilbonoofrecords", "cilbonoofrecords", string.Empty);
				oService.SetServiceDataSource("hrnoofreq1", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "hdnhdnreqno", "hdnhdnreqno", string.Empty);
				oService.SetServiceDataSource("hrtimefmt", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "cilbotimeformat", "cilbotimeformat", string.Empty);
				// The same two workflow controls are bound a second time within the hsg segment,
				// here with FlowAttribute.None.
				oService.SetServiceDataSource("wfdockey", Ramco.VW.RT.Web.Core.FlowAttribute.None, "empinauthmaempqual", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
				oService.SetServiceDataSource("wforgunit", Ramco.VW.RT.Web.Core.FlowAttribute.None, "empinauthmaempqual", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
				oService.SetSegmentContext("le__hdrseg","3", false, Ramco.VW.RT.Web.Core.FlowAttribute.Out, false);
				// The numeric extension fields carry ITKPR_1 to ITKPR_4 tags, which match the
				// precision context keys read in AddViewInfo.
				oService.SetServiceDataSource("itk_date_01", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_date_01", "itk_date_01", string.Empty);
				oService.SetServiceDataSource("itk_date_02", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_date_02", "itk_date_02", string.Empty);
				oService.SetServiceDataSource("itk_datetime_01", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_datetime_01", "itk_datetime_01", string.Empty);
				oService.SetServiceDataSource("itk_datetime_02", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_datetime_02", "itk_datetime_02", string.Empty);
				oService.SetServiceDataSource("itk_longtext_01", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_longtext_01", "itk_longtext_01", string.Empty);
				oService.SetServiceDataSource("itk_numeric_01", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
				oService.SetServiceDataSource("itk_numeric_02", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
				oService.SetServiceDataSource("itk_numeric_03", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
				oService.SetServiceDataSource("itk_numeric_04", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
				oService.SetServiceDataSource("itk_text_01", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_text_01", "itk_text_01", string.Empty);
				oService.SetServiceDataSource("itk_text_02", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_text_02", "itk_text_02", string.Empty);
				oService.SetServiceDataSource("itk_text_03", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_text_03", "itk_text_03", string.Empty);
				oService.SetServiceDataSource("itk_text_04", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_text_04", "itk_text_04", string.Empty);
				oService.SetServiceDataSource("itk_text_05", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "itk_text_05", "itk_text_05", string.Empty);
				oService.SetSegmentContext("plf_state_segment","1", false, Ramco.VW.RT.Web.Core.FlowAttribute.Out, false);
				// The state segment fills hdnhdnrt_stcontrol, whose value is passed to
				// ProcessState below.
				oService.SetServiceDataSource("hdnrt_stcontrol", Ramco.VW.RT.Web.Core.FlowAttribute.Out, "empinauthmaempqual", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
				bSucess = oService.ExecuteService();
				// The service's last out id is taken even when execution failed, but it is used
				// only on success.
				sServiceID = oService.GetLastOutMTD();
				#region ProcessState
				if ( bSucess )
				{
					// Control state is processed under the task name "tskstdscreeninit", using the
					// state value this service returned.
					ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmaempqual", sServiceID, sServiceName, "tskstdscreeninit", this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				#endregion
				return bSucess;
			}
			else
			{
				throw new Exception("Invalid Service");
			}

		}
		catch(Exception e)
		{
			FillMessageObject("empinauthmaempqual : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019",e.Message);
			throw new Exception(e.Message, e);
		}
	}
	/// <summary>
	/// Adds an error message to the session's message object. Every exception is swallowed, so a
	/// logging failure never replaces the exception the caller is about to rethrow.
	/// </summary>
	private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
	{
		try
		{
			Ramco.VW.RT.Web.Core.ISessionManager oSessionManager;
			Ramco.VW.RT.Web.Core.IMessage oMessageObject;
			oSessionManager=(Ramco.VW.RT.Web.Core.ISessionManager) HttpContext.Current.Session["SessionManager"];
			oMessageObject = oSessionManager.GetMessageObject();
			oMessageObject.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
		}
		catch(Exception){}
	}
}
}
