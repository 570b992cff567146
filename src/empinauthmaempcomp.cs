/*
 * Backs one screen in the platform's UI runtime, and all of its state lives in the control fields
 * plus a hashtable of screen context values. The constructor registers each control's views and
 * then its identity. UpdateScreenData copies posted XML into the controls, and GetScreenData and
 * GetTaskData render them back out as XML. PerformTask subscribes control values to a data broker
 * and launches linked screens, and PreProcess3 runs the one service through ExecuteService, which
 * binds service segments to the same controls. Each method looks up the session manager from
 * HttpContext.Current.Session, so every call must run inside a web request that has a
 * "SessionManager" entry.
 */
using System; 
using Ramco.VW.RT.Web.Core; 
using Plf.Ui.Ramco.Utility; 
using System.Web;
using System.Xml;
using System.Collections;
using Ramco.VW.RT.Web.Controls;


namespace empinauempin
{
	/// <summary>
	/// The class implements both IILBO and IContext. Most members report a failure through
	/// FillMessageObject with their own ILBO error number, then throw a new Exception that keeps
	/// the original as its inner exception. PerformTask is the exception: it reports the failure
	/// and returns false instead of throwing.
	/// </summary>
	[ Serializable ]
	internal class empinauthmaempcomp : IILBO, IContext
	{
		/// <summary>
		/// Report helper. Only the "tskstdezreport" task in PerformTask uses it, to work out the
		/// report id, parameter values and path.
		/// </summary>
		EzReport oReportCtrl;
		/// <summary>
		/// Per-screen control state. PreProcess1 clears it, and GetScreenData, GetTaskData and
		/// ExecuteService read and feed it. Clear() sets it to null, after which those methods
		/// throw.
		/// </summary>
		private ControlState ctrlState;
		/// <summary>
		/// Used only in the constructor, where IsCustomised is called with the session context
		/// passed by reference.
		/// </summary>
		CustomURL oCustomURL;
		/// <summary>
		/// Control-extension helper. It is used only when bCE is true, except in GetScreenData,
		/// which asks it for icon details regardless of the flag.
		/// </summary>
		private ControlExtensions oCE;
		/// <summary>
		/// Result of InitializeCETable. When it is true, GetDataItem and GetDataItemInstances
		/// answer from control extensions and never consult the dynamic link.
		/// </summary>
		private bool bCE;
		/// <summary>
		/// Dynamic-link helper. It supplies the task list for itk_select_link and runs the selected
		/// task. Clear() releases it and sets it to null.
		/// </summary>
		private DynamicLink oDlink;
		/// <summary>
		/// Result of InitializeLinkData. It routes data items and the "tskstdlink" task to oDlink.
		/// </summary>
		private bool bLink;
		/// <summary>
		/// Unlike the m_con fields, this control is cleared, identified, given a view and updated
		/// from posted XML, but GetScreenData does not render it.
		/// </summary>
		private Edit plfrt_glv_ctrlpublish = new Edit();
		/// <summary>
		/// The three report controls are filled only by the report task. SetIdentity names them
		/// "reportid" and similar, while their views and their GetControl keys carry the "txt"
		/// prefix. They are neither rendered nor accepted by UpdateScreenData.
		/// </summary>
		private Edit m_contxtreportid = new Edit(  );
		private Edit m_contxtreportparamvalue = new Edit(  );
		private Edit m_contxtreportpath = new Edit(  );
		/// <summary>
		/// Declared as Edit, yet InitializeControls gives this field and the other five cilbo
		/// fields ControlType.Combo.
		/// </summary>
		private Edit m_concilbodateformat = new Edit(  );
		private Edit m_concilboemploymentinformation = new Edit(  );
		private Edit m_concilbonoofrecords = new Edit(  );
		private Edit m_concilbosupcode = new Edit(  );
		private Edit m_concilbosupname = new Edit(  );
		private Edit m_concilbotimeformat = new Edit(  );
		/// <summary>
		/// Hidden fields (hdn...). Link 1822 in SetDataItem and the service segments fill them, and
		/// they travel to linked screens as subscribed data.
		/// </summary>
		private Edit m_conhdndept = new Edit(  );
		private Edit m_conhdnguid = new Edit(  );
		private Edit m_conhdnhdnreqno = new Edit(  );
		private Edit m_conhdnhdnrt_stcontrol = new Edit(  );
		private Edit m_conhdnhdnwfdockey = new Edit(  );
		private Edit m_conhdnhdnwforgunit = new Edit(  );
		private Edit m_conhdnjobtitle = new Edit(  );
		private Edit m_conhdnouid = new Edit(  );
		private Edit m_conhdnposntitle = new Edit(  );
		private Edit m_conhdnreqarea = new Edit(  );
		private Edit m_conhdntextcontrol1 = new Edit(  );
		private Edit m_conhdntextcontrol2 = new Edit(  );
		private Edit m_conhdntimestamp = new Edit(  );
		/// <summary>
		/// The itk_ fields are bound as InputOutput in the service's "le__hdrseg" segment.
		/// </summary>
		private Edit m_conitk_date_01 = new Edit(  );
		private Edit m_conitk_date_02 = new Edit(  );
		private Edit m_conitk_datetime_01 = new Edit(  );
		private Edit m_conitk_datetime_02 = new Edit(  );
		private Edit m_conitk_longtext_01 = new Edit(  );
		/// <summary>
		/// The numeric itk fields take their precision from the session values
		/// SCT_ITKPR_n_PRECISION when their views are added.
		/// </summary>
		private Edit m_conitk_numeric_01 = new Edit(  );
		private Edit m_conitk_numeric_02 = new Edit(  );
		private Edit m_conitk_numeric_03 = new Edit(  );
		private Edit m_conitk_numeric_04 = new Edit(  );
		/// <summary>
		/// Dynamic task list. The visible view "itk_select_link" holds each task's display text,
		/// and the hidden view "itk_select_link_hv" holds its key, which "tskstdlink" reads.
		/// </summary>
		private Combo m_conitk_select_link = new Combo(  );
		private Edit m_conitk_text_01 = new Edit(  );
		private Edit m_conitk_text_02 = new Edit(  );
		private Edit m_conitk_text_03 = new Edit(  );
		private Edit m_conitk_text_04 = new Edit(  );
		private Edit m_conitk_text_05 = new Edit(  );
		/// <summary>
		/// Grid with columns named "1" to "14". Columns 1 to 8 are display-only, and columns 9 to
		/// 14 are edit boxes hidden by the default launch state.
		/// </summary>
		private Multiline m_conmlemployeedetails = new Multiline(  );
		/// <summary>
		/// These three controls hold the ICT_PARENTOU, ICT_PARENTCOMPONENT and ICT_LAUNCHINGOU
		/// context values. They have views but no identity, and ResetControls does not clear them.
		/// </summary>
		private Edit m_conrvwrt_cctxt_component = new Edit(  );
		private Edit m_conrvwrt_cctxt_ou = new Edit(  );
		private Edit m_conrvwrt_lctxt_ou = new Edit(  );
		/// <summary>
		/// Backing store for every other context name. A name that was never set reads back as
		/// null, because the Hashtable indexer returns null for a missing key.
		/// </summary>
		private Hashtable htContextItems = new Hashtable(  );
		/// <summary>
		/// Data-driven task helper. It is used only for the optional "ddt" section in
		/// GetScreenData.
		/// </summary>
		DataDrivenTask oDDTask=new DataDrivenTask();
		/// <summary>
		/// Link and extension data are loaded first, so that bLink and bCE are set before any other
		/// member runs. The ICT_ descriptors then go into htContextItems, which the field
		/// initializers created before this body runs.
		/// </summary>
		public empinauthmaempcomp() {
			oDlink = new DynamicLink();
			bLink = oDlink.InitializeLinkData(
			                                  "HRMSEMPIN",
			                                  "empinauempin",
			                                  "empinauthmaempcomp");
			oCE = new ControlExtensions();
			bCE = oCE.InitializeCETable("HRMSEMPIN", "empinauempin", "empinauthmaempcomp", string.Empty);
		
			try
			{
				ctrlState = new ControlState();
				oReportCtrl = new EzReport();
				// These names are not among the three control-backed context names, so each one
				// lands in htContextItems.
				this.SetContextValue( "ICT_COMPONENTNAME", "HRMSEMPIN");
				this.SetContextValue( "ICT_COMPONENTDESCRIPTION", "Employment Information");
				this.SetContextValue( "ICT_ACTIVITYNAME", "empinauempin");
				this.SetContextValue( "ICT_ACTIVITYDESCRIPTION", "Authorize Employment Information");
				this.SetContextValue( "ICT_ILBOCODE", "empinauthmaempcomp");
				this.SetContextValue( "ICT_ILBODESCRIPTION", "Select Employee to Authorize");
				// The cast requires an active HTTP session holding an ISessionManager under
				// "SessionManager". Outside a request this throws, and the failure is rethrown
				// from the catch below.
				ISessionManager iSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext context1=iSessionMgr.GetContextObject();
				oCustomURL=new CustomURL();oCustomURL.IsCustomised(ref context1,"HRMSEMPIN","empinauempin","empinauthmaempcomp");
				// Views are registered before identities. ResetControls repeats only
				// InitializeControls, not AddViewInfo.
				AddViewInfo();
				InitializeControls();
			}
			catch(Exception e)
			{
				// Only the message is kept at the top level, and the original exception stays
				// available as InnerException. No message object is filled here, unlike in the
				// other methods.
				throw new Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Releases the control state and the dynamic link only; oCE, oReportCtrl and the controls
		/// stay. bCE and bLink are not reset, so any later call that reaches oDlink or ctrlState
		/// throws, and Clear() should be treated as the last call on the instance.
		/// </summary>
		public void Clear()
		{
			if (ctrlState != null)
			{
				ctrlState.Clear();
				ctrlState = null;
			}
			if( oDlink != null )
			{
				oDlink.Clear();
				oDlink = null;
			}
		}

		/// <summary>
		/// Gives each control its runtime identity and control type. itk_text_01 and
		/// itk_longtext_01 are typed PasswordBox, itk_select_link is DynaLinkTasks and the grid is
		/// Multiline. The three rvwrt context controls receive no identity here.
		/// </summary>
		private void InitializeControls()
		{
			try
			{
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish",ControlType.NormalControl);
m_contxtreportid.SetIdentity("reportid", ControlType.NormalControl);
m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.NormalControl);
m_contxtreportpath.SetIdentity("reportpath", ControlType.NormalControl);
m_concilbodateformat.SetIdentity("cilbodateformat", ControlType.Combo);
m_concilboemploymentinformation.SetIdentity("cilboemploymentinformation", ControlType.Combo);
m_concilbonoofrecords.SetIdentity("cilbonoofrecords", ControlType.Combo);
m_concilbosupcode.SetIdentity("cilbosupcode", ControlType.Combo);
m_concilbosupname.SetIdentity("cilbosupname", ControlType.Combo);
m_concilbotimeformat.SetIdentity("cilbotimeformat", ControlType.Combo);
m_conhdndept.SetIdentity("hdndept", ControlType.NormalControl);
m_conhdnguid.SetIdentity("hdnguid", ControlType.NormalControl);
m_conhdnhdnreqno.SetIdentity("hdnhdnreqno", ControlType.NormalControl);
m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.NormalControl);
m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey", ControlType.NormalControl);
m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit", ControlType.NormalControl);
m_conhdnjobtitle.SetIdentity("hdnjobtitle", ControlType.NormalControl);
m_conhdnouid.SetIdentity("hdnouid", ControlType.NormalControl);
m_conhdnposntitle.SetIdentity("hdnposntitle", ControlType.NormalControl);
m_conhdnreqarea.SetIdentity("hdnreqarea", ControlType.NormalControl);
m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", ControlType.NormalControl);
m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", ControlType.NormalControl);
m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.NormalControl);
m_conitk_date_01.SetIdentity("itk_date_01", ControlType.NormalControl);
m_conitk_date_02.SetIdentity("itk_date_02", ControlType.NormalControl);
m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.NormalControl);
m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.NormalControl);
m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.PasswordBox);
m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.NormalControl);
m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.NormalControl);
m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.NormalControl);
m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.NormalControl);
m_conitk_select_link.SetIdentity("itk_select_link", ControlType.DynaLinkTasks);
m_conitk_text_01.SetIdentity("itk_text_01", ControlType.PasswordBox);
m_conitk_text_02.SetIdentity("itk_text_02", ControlType.NormalControl);
m_conitk_text_03.SetIdentity("itk_text_03", ControlType.NormalControl);
m_conitk_text_04.SetIdentity("itk_text_04", ControlType.NormalControl);
m_conitk_text_05.SetIdentity("itk_text_05", ControlType.NormalControl);
m_conmlemployeedetails.SetIdentity("mlemployeedetails", ControlType.Multiline);
			}
			catch(Exception e)
			{
				// Error numbers run from ILBO0001 to ILBO0019, one per method, so a logged number
				// identifies which method failed.
				this.FillMessageObject("empinauthmaempcomp : InitializeControls()", "ILBO0001", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		/// <summary>
		/// Empties every screen control, including the publish control, and then reapplies
		/// identities through InitializeControls. The rvwrt context controls are left untouched, so
		/// parent and launching OU values survive a reset.
		/// </summary>
		public void ResetControls()
		{
			try{m_contxtreportid.Clear();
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
plfrt_glv_ctrlpublish.Clear();InitializeControls();
			}catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : ResetControls()", "ILBO0002", e.Message);
				throw new Exception( e.Message, e );
			}
		}

		/// <summary>
		/// Registers the views each control exposes. Each call passes the view name, a flag, a data
		/// type, an empty string and a precision. The flag is false only for the report fields, the
		/// hidden select-link view, the rvwrt context controls and the publish control.
		/// </summary>
		private void AddViewInfo()
		{
			try
			{
				// The session context is needed here only to read numeric precisions for the itk
				// numerics and grid columns 13 and 14.
				ISessionManager iSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext context1=iSessionMgr.GetContextObject();
				m_contxtreportid.AddView("txtreportid",false, "char", "", "");
m_contxtreportparamvalue.AddView("txtreportparamvalue",false, "char", "", "");
m_contxtreportpath.AddView("txtreportpath",false, "char", "", "");
m_concilbodateformat.AddView("cilbodateformat",true, "char", "","");
m_concilboemploymentinformation.AddView("cilboemploymentinformation",true, "char", "","");
m_concilbonoofrecords.AddView("cilbonoofrecords",true, "integer", "","");
m_concilbosupcode.AddView("cilbosupcode",true, "char", "","");
m_concilbosupname.AddView("cilbosupname",true, "char", "","");
m_concilbotimeformat.AddView("cilbotimeformat",true, "char", "","");
m_conhdndept.AddView("hdndept",true, "char", "", "");
m_conhdnguid.AddView("hdnguid",true, "char", "", "");
m_conhdnhdnreqno.AddView("hdnhdnreqno",true, "integer", "", "");
m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true, "char", "", "");
m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey",true, "char", "", "");
m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit",true, "integer", "", "");
m_conhdnjobtitle.AddView("hdnjobtitle",true, "char", "", "");
m_conhdnouid.AddView("hdnouid",true, "integer", "", "");
m_conhdnposntitle.AddView("hdnposntitle",true, "char", "", "");
m_conhdnreqarea.AddView("hdnreqarea",true, "char", "", "");
m_conhdntextcontrol1.AddView("hdntextcontrol1",true, "char", "", "");
m_conhdntextcontrol2.AddView("hdntextcontrol2",true, "char", "", "");
m_conhdntimestamp.AddView("hdntimestamp",true, "integer", "", "");
m_conitk_date_01.AddView("itk_date_01",true, "date", "", "");
m_conitk_date_02.AddView("itk_date_02",true, "date", "", "");
m_conitk_datetime_01.AddView("itk_datetime_01",true, "date-time", "", "");
m_conitk_datetime_02.AddView("itk_datetime_02",true, "date-time", "", "");
m_conitk_longtext_01.AddView("itk_longtext_01",true, "char", "", "");
// A precision that is missing from the session context casts to null. A value that is not a string
// throws InvalidCastException, which is reported as ILBO0003.
m_conitk_numeric_01.AddView("itk_numeric_01",true, "numeric", "",  (string)context1.GetContextValue("SCT_ITKPR_1_PRECISION"));
m_conitk_numeric_02.AddView("itk_numeric_02",true, "numeric", "",  (string)context1.GetContextValue("SCT_ITKPR_2_PRECISION"));
m_conitk_numeric_03.AddView("itk_numeric_03",true, "numeric", "",  (string)context1.GetContextValue("SCT_ITKPR_3_PRECISION"));
m_conitk_numeric_04.AddView("itk_numeric_04",true, "numeric", "",  (string)context1.GetContextValue("SCT_ITKPR_4_PRECISION"));
m_conitk_select_link.AddView("itk_select_link",true, "char", "","");
m_conitk_select_link.AddView("itk_select_link_hv",false, "char", "","");
m_conitk_text_01.AddView("itk_text_01",true, "char", "", "");
m_conitk_text_02.AddView("itk_text_02",true, "char", "", "");
m_conitk_text_03.AddView("itk_text_03",true, "char", "", "");
m_conitk_text_04.AddView("itk_text_04",true, "char", "", "");
m_conitk_text_05.AddView("itk_text_05",true, "char", "", "");
// Grid columns are added in string order (1, 10 to 14, 2 to 9), and each is followed by its column
// kind. Column 3 is an integer, 12 a date, and 13 and 14 are numerics with their own precision
// values.
m_conmlemployeedetails.AddView("1", true, "char", "", "");
// The grid pages 30 rows at a time and shows 10 of them.
m_conmlemployeedetails.SetPageRowCount(30);
m_conmlemployeedetails.SetVisibleRowCount(10);
m_conmlemployeedetails.SetColumnProperties("1","displayonly","");
m_conmlemployeedetails.AddView("10", true, "char", "", "");
m_conmlemployeedetails.SetColumnProperties("10","editbox","");
m_conmlemployeedetails.AddView("11", true, "char", "", "");
m_conmlemployeedetails.SetColumnProperties("11","editbox","");
m_conmlemployeedetails.AddView("12", true, "date", "", "");
m_conmlemployeedetails.SetColumnProperties("12","editbox","");
m_conmlemployeedetails.AddView("13", true, "numeric", "",  (string)context1.GetContextValue("SCT_ITKPR_G1_PRECISION"));
m_conmlemployeedetails.SetColumnProperties("13","editbox","");
m_conmlemployeedetails.AddView("14", true, "numeric", "",  (string)context1.GetContextValue("SCT_ITKPR_G2_PRECISION"));
m_conmlemployeedetails.SetColumnProperties("14","editbox","");
m_conmlemployeedetails.AddView("2", true, "char", "", "");
m_conmlemployeedetails.SetColumnProperties("2","displayonly","");
m_conmlemployeedetails.AddView("3", true, "integer", "", "");
m_conmlemployeedetails.SetColumnProperties("3","displayonly","");
m_conmlemployeedetails.AddView("4", true, "char", "", "");
m_conmlemployeedetails.SetColumnProperties("4","displayonly","");
m_conmlemployeedetails.AddView("5", true, "char", "", "");
m_conmlemployeedetails.SetColumnProperties("5","displayonly","");
m_conmlemployeedetails.AddView("6", true, "char", "", "");
m_conmlemployeedetails.SetColumnProperties("6","displayonly","");
m_conmlemployeedetails.AddView("7", true, "char", "", "");
m_conmlemployeedetails.SetColumnProperties("7","displayonly","");
m_conmlemployeedetails.AddView("8", true, "char", "", "");
m_conmlemployeedetails.SetColumnProperties("8","displayonly","");
m_conmlemployeedetails.AddView("9", true, "char", "", "");
m_conmlemployeedetails.SetColumnProperties("9","editbox","");
// Views only, with no identity or rendering. These controls are reached through GetContextValue
// and SetContextValue and through link 336143.
m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false, "char", "","");
m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false, "char", "","");
m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false, "char", "","");
plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false, "char", "", "");
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : AddViewInfo()", "ILBO0003", e.Message);
				throw new Exception(e.Message, e );
			}
		}

		/// <summary>
		/// Maps a view name to its control, with the name lowercased first so matching ignores
		/// case. For example, "MLEmployeeDetails" returns the grid. The report fields answer to
		/// "txtreportid" and the like, not to their identity names. An unknown id throws "Invalid
		/// ControlID", which is reported as ILBO0004 and rethrown.
		/// </summary>
		public IControl GetControl( string sControlID )
		{
			try
			{
				switch( sControlID.ToLower())
				{
					case "txtreportid":  return m_contxtreportid;
case "txtreportparamvalue":  return m_contxtreportparamvalue;
case "txtreportpath":  return m_contxtreportpath;
case "cilbodateformat":  return m_concilbodateformat;
case "cilboemploymentinformation":  return m_concilboemploymentinformation;
case "cilbonoofrecords":  return m_concilbonoofrecords;
case "cilbosupcode":  return m_concilbosupcode;
case "cilbosupname":  return m_concilbosupname;
case "cilbotimeformat":  return m_concilbotimeformat;
case "hdndept":  return m_conhdndept;
case "hdnguid":  return m_conhdnguid;
case "hdnhdnreqno":  return m_conhdnhdnreqno;
case "hdnhdnrt_stcontrol":  return m_conhdnhdnrt_stcontrol;
case "hdnhdnwfdockey":  return m_conhdnhdnwfdockey;
case "hdnhdnwforgunit":  return m_conhdnhdnwforgunit;
case "hdnjobtitle":  return m_conhdnjobtitle;
case "hdnouid":  return m_conhdnouid;
case "hdnposntitle":  return m_conhdnposntitle;
case "hdnreqarea":  return m_conhdnreqarea;
case "hdntextcontrol1":  return m_conhdntextcontrol1;
case "hdntextcontrol2":  return m_conhdntextcontrol2;
case "hdntimestamp":  return m_conhdntimestamp;
case "itk_date_01":  return m_conitk_date_01;
case "itk_date_02":  return m_conitk_date_02;
case "itk_datetime_01":  return m_conitk_datetime_01;
case "itk_datetime_02":  return m_conitk_datetime_02;
case "itk_longtext_01":  return m_conitk_longtext_01;
case "itk_numeric_01":  return m_conitk_numeric_01;
case "itk_numeric_02":  return m_conitk_numeric_02;
case "itk_numeric_03":  return m_conitk_numeric_03;
case "itk_numeric_04":  return m_conitk_numeric_04;
case "itk_select_link":  return m_conitk_select_link;
case "itk_text_01":  return m_conitk_text_01;
case "itk_text_02":  return m_conitk_text_02;
case "itk_text_03":  return m_conitk_text_03;
case "itk_text_04":  return m_conitk_text_04;
case "itk_text_05":  return m_conitk_text_05;
case "mlemployeedetails":  return m_conmlemployeedetails;
case "plfrt_glv_ctrlpublish":  return plfrt_glv_ctrlpublish;
case "rvwrt_cctxt_component":  return m_conrvwrt_cctxt_component;
case "rvwrt_cctxt_ou":  return m_conrvwrt_cctxt_ou;
case "rvwrt_lctxt_ou":  return m_conrvwrt_lctxt_ou;
					default: throw new Exception("Invalid ControlID");
				}
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// Control extensions take precedence: when bCE is true, the dynamic link is never asked,
		/// even if bLink is also true. When neither is initialised the result is an empty string.
		/// </summary>
		public string GetDataItem( string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				if(bCE)
				{
					return oCE.GetCEDataItem(this, "empinauempin", "empinauthmaempcomp", sLinkID, sDataItemName, nInstance);
				}
				else if (bLink)
				{
					return oDlink.GetDynamicLinkDataItem(this, "empinauempin", "empinauthmaempcomp", sLinkID, sDataItemName, nInstance);
				}
				else
				{
					return string.Empty;
				}
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// Follows the same precedence as GetDataItem. It returns 0 when neither helper was
		/// initialised.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				if(bCE)
				{
					return oCE.GetCEDataItemIntstances(this, "empinauempin", "empinauthmaempcomp", sLinkID, sDataItemName);
				}
				else if (bLink)
				{
					return oDlink.GetDynamicLinkDataItemIntstances(this, "empinauempin", "empinauthmaempcomp", sLinkID, sDataItemName);
				}
				else
				{
					return 0;
				}
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// Receives values pushed back from other screens. Links "1822" and "336143" are matched
		/// exactly and case-sensitively, and each write goes to instance 0 whatever nInstance
		/// holds; data item names not listed under a link are ignored. Every other link id is
		/// passed to control extensions and to the dynamic link, both when both flags are set.
		/// </summary>
		public void SetDataItem( string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				switch(sLinkID ) 
				{
					case "1822":
						// Data item names do not always equal control names. Under link 1822, for
						// example, "supervisorcode" with value "E01" sets cilbosupcode to "E01",
						// and "noofrecords" feeds cilbonoofrecords.
						if (sDataItemName == "employmentinformation")
						{
							m_concilboemploymentinformation.SetControlValue("cilboemploymentinformation", sValue, 0);
						}
						if (sDataItemName == "hdndept")
						{
							m_conhdndept.SetControlValue("hdndept", sValue, 0);
						}
						if (sDataItemName == "hdnguid")
						{
							m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
						}
						if (sDataItemName == "hdnjobtitle")
						{
							m_conhdnjobtitle.SetControlValue("hdnjobtitle", sValue, 0);
						}
						if (sDataItemName == "hdnouid")
						{
							m_conhdnouid.SetControlValue("hdnouid", sValue, 0);
						}
						if (sDataItemName == "hdnposntitle")
						{
							m_conhdnposntitle.SetControlValue("hdnposntitle", sValue, 0);
						}
						if (sDataItemName == "hdntextcontrol1")
						{
							m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0);
						}
						if (sDataItemName == "hdntextcontrol2")
						{
							m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0);
						}
						if (sDataItemName == "hdntimestamp")
						{
							m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
						}
						if (sDataItemName == "noofrecords")
						{
							m_concilbonoofrecords.SetControlValue("cilbonoofrecords", sValue, 0);
						}
						if (sDataItemName == "supervisorcode")
						{
							m_concilbosupcode.SetControlValue("cilbosupcode", sValue, 0);
						}
						if (sDataItemName == "supervisorname")
						{
							m_concilbosupname.SetControlValue("cilbosupname", sValue, 0);
						}
					break;

					// "wfcontextou" writes the control behind ICT_LAUNCHINGOU, so
					// GetContextValue("ICT_LAUNCHINGOU") returns that value afterwards.
					case "336143":
						if (sDataItemName == "hdnwfdockey")
						{
							m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey", sValue, 0);
						}
						if (sDataItemName == "hdnwforgunit")
						{
							m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit", sValue, 0);
						}
						if (sDataItemName == "wfcontextou")
						{
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
						}
					break;

					// Unlike GetDataItem, this is not either/or: when both bCE and bLink are true,
					// the value is set through both helpers.
					default:
						if(bCE)
						{
							oCE.SetCEDataItem(this, "empinauempin", "empinauthmaempcomp", sLinkID, sDataItemName, nInstance, sValue);
						}
						if (bLink)
						{
							oDlink.SetDynamicLinkDataItem(this, "empinauempin", "empinauthmaempcomp", sLinkID, sDataItemName, nInstance, sValue);
						}
					break;
				}
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception( e.Message, e );
			}
		}

		/// <summary>
		/// No screen-level global variables exist, so every name yields null.
		/// </summary>
		public IGlobalVariable GetVariable( string sVariable )
		{
			try
			{
				return null;
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// Runs the task named by sEventName and reports through sTargetURL which screen to open.
		/// The extension link id and the dynamic event name are cleared first, so values from an
		/// earlier task do not leak into this one. Unknown event names, and the link tasks when
		/// their helper is not initialised, return true with an empty URL.
		/// </summary>
		public bool PerformTask( string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = string.Empty;
			string sParamInValue = string.Empty;
			string sParamOutValue = string.Empty;
			string sReportPath = string.Empty;
			long mtdHandle=0;
			try
			{
				if(bCE)
				{
					this.SetContextValue( "ICT_CONTROLEXT_LINKID", string.Empty);
				}
				if(bLink)
				{
					this.SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				ISessionManager iSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker dBroker = iSessionMgr.GetDataBroker();
				IScreenObjectLauncher sLauncher = iSessionMgr.GetScreenObjectLauncher();
				IMessage iMessage = iSessionMgr.GetMessageObject();
				// The session context object is cast to IReportManager. If it does not implement
				// that interface, the cast throws and the method returns false.
				IReportManager iReportMgr = (IReportManager)iSessionMgr.GetContextObject();
				IContext context1=iSessionMgr.GetContextObject();
				switch(sEventName)
				{
					// The order matters here. The link is subscribed, the report helper writes the
					// id, parameters and path into the three report controls, and only then are
					// those controls subscribed as input data for the launched "ezreports" screen.
					case "tskstdezreport":
					context1.SetContextValue("SCT_LASTTASK_TYPE","LINK");
					mtdHandle = dBroker.SubscribeLink( "empinauempin", "empinauthmaempcomp", "ezreports", "ezreports", "12429");
					oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN", "empinauempin", "empinauthmaempcomp", sEventDetails, ref sParamInValue, ref sParamOutValue, ref sReportPath);
					m_contxtreportid.SetControlValue( "txtreportid", sParamInValue );
					m_contxtreportparamvalue.SetControlValue( "txtreportparamvalue", sParamOutValue );
					m_contxtreportpath.SetControlValue( "txtreportpath", sReportPath );
					dBroker.SubscribeData( mtdHandle, "reportid", FlowAttribute.Input, false, "empinauthmaempcomp", "txtreportid", "txtreportid" );
					dBroker.SubscribeData( mtdHandle, "reportparamvalue", FlowAttribute.Input, false, "empinauthmaempcomp", "txtreportparamvalue", "txtreportparamvalue" );
					dBroker.SubscribeData( mtdHandle, "reportpath", FlowAttribute.Input, false, "empinauthmaempcomp", "txtreportpath", "txtreportpath" );
					sTargetURL = sLauncher.LaunchScreenObject( "ezreports", "ezreports", "empinauempin", "empinauthmaempcomp", sControlID);
					return true;
					// Opens a screen in the same activity and passes it the selected grid row.
					// Columns map as 1 to employeecode, 2 to employeename, 3 to assignmentno, 4 to
					// position, 5 to department, 6 to job and 7 to employmentunit. The header date
					// format and hidden fields go with them, and hdnouid is sent as
					// "hdnorgunitid".
					case "empinzaeinlemc1":
					context1.SetContextValue("SCT_LASTTASK_TYPE","LINK");
					mtdHandle = dBroker.SubscribeLink( "empinauempin", "empinauthmaempcomp", "empinauempin", "empinauthmoautcomp", "1817");
					dBroker.SubscribeData( mtdHandle, "assignmentno", FlowAttribute.Input, false, "empinauthmaempcomp", "mlemployeedetails", "3" );
					dBroker.SubscribeData( mtdHandle, "dateformat", FlowAttribute.Input, false, "empinauthmaempcomp", "cilbodateformat", "cilbodateformat" );
					dBroker.SubscribeData( mtdHandle, "department", FlowAttribute.Input, false, "empinauthmaempcomp", "mlemployeedetails", "5" );
					dBroker.SubscribeData( mtdHandle, "employeecode", FlowAttribute.Input, false, "empinauthmaempcomp", "mlemployeedetails", "1" );
					dBroker.SubscribeData( mtdHandle, "employeename", FlowAttribute.Input, false, "empinauthmaempcomp", "mlemployeedetails", "2" );
					dBroker.SubscribeData( mtdHandle, "employmentunit", FlowAttribute.Input, false, "empinauthmaempcomp", "mlemployeedetails", "7" );
					dBroker.SubscribeData( mtdHandle, "hdnguid", FlowAttribute.Input, false, "empinauthmaempcomp", "hdnguid", "hdnguid" );
					dBroker.SubscribeData( mtdHandle, "hdnorgunitid", FlowAttribute.Input, false, "empinauthmaempcomp", "hdnouid", "hdnouid" );
					dBroker.SubscribeData( mtdHandle, "hdntextcontrol1", FlowAttribute.Input, false, "empinauthmaempcomp", "hdntextcontrol1", "hdntextcontrol1" );
					dBroker.SubscribeData( mtdHandle, "hdntextcontrol2", FlowAttribute.Input, false, "empinauthmaempcomp", "hdntextcontrol2", "hdntextcontrol2" );
					dBroker.SubscribeData( mtdHandle, "hdntimestamp", FlowAttribute.Input, false, "empinauthmaempcomp", "hdntimestamp", "hdntimestamp" );
					dBroker.SubscribeData( mtdHandle, "job", FlowAttribute.Input, false, "empinauthmaempcomp", "mlemployeedetails", "6" );
					dBroker.SubscribeData( mtdHandle, "position", FlowAttribute.Input, false, "empinauthmaempcomp", "mlemployeedetails", "4" );
					sTargetURL = sLauncher.LaunchScreenObject( "empinauempin", "empinauthmoautcomp", "empinauempin", "empinauthmaempcomp", sControlID);
					return true;
					// Control-extension task. The helper fills sTargetURL by reference and its
					// result is returned directly.
					case "tskstdclink":
					sTargetURL = string.Empty;
					if(bCE)
					{
					return oCE.ExecuteCETask(this, "empinauempin", "empinauthmaempcomp", sControlID, sEventDetails, ref sTargetURL);
					}
					break;
					// Takes the key of the chosen entry from the hidden list view and records it
					// as ICT_DYNAMIC_EVENTNAME, the same item cleared at the start, before running
					// that dynamic task.
					case "tskstdlink":
					sTargetURL = string.Empty;
					if(bLink)
					{
						this.SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
						return oDlink.ExecuteDynamicLinkTask("empinauempin", "empinauthmaempcomp", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
					}
					break;
				}
				// Reached by unmatched event names and by link tasks whose helper flag is false.
				return true;
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				// Failures are not rethrown here, so callers must check the returned false; the
				// reason sits in the session message object.
				return false;
			}
		}
		/// <summary>
		/// Copies posted screen XML into the controls, and only the empty tab name is accepted. The
		/// root's "fc", "ihsp" and "ivsp" attributes go into context, and a missing one throws.
		/// Then each child of the root's first child names a control in its "n" attribute. An
		/// unknown name throws part way through, leaving the earlier controls already updated.
		/// </summary>
		public void UpdateScreenData( string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				ISessionManager iSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext context1=iSessionMgr.GetContextObject();
				string sCurrentTask=(string)context1.GetContextValue("SCT_CURRENT_TASK");
				sTabName.ToLower();
				// Any non-empty tab name, even whitespace, fails here with "Invalid TabName".
				if( sTabName == string.Empty )
				{
					this.SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
					this.SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
					this.SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
					
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
				XmlNode nodePageControl;
				XmlNode nodeControl;
				// The first child of the root is taken to be the container of the per-control
				// nodes.
				nodePageControl = nodeScreenInfo.ChildNodes[0];
				for ( int i = 0;i < nodePageControl.ChildNodes.Count;i++ )
				{
					nodeControl = nodePageControl.ChildNodes[i];
					switch( nodeControl.Attributes["n"].Value.ToString())
					{
						case "cilbodateformat" : m_concilbodateformat.UpdateControlData( nodeControl ); break;
case "cilboemploymentinformation" : m_concilboemploymentinformation.UpdateControlData( nodeControl ); break;
case "cilbonoofrecords" : m_concilbonoofrecords.UpdateControlData( nodeControl ); break;
case "cilbosupcode" : m_concilbosupcode.UpdateControlData( nodeControl ); break;
case "cilbosupname" : m_concilbosupname.UpdateControlData( nodeControl ); break;
case "cilbotimeformat" : m_concilbotimeformat.UpdateControlData( nodeControl ); break;
case "hdndept" : m_conhdndept.UpdateControlData( nodeControl ); break;
case "hdnguid" : m_conhdnguid.UpdateControlData( nodeControl ); break;
case "hdnhdnreqno" : m_conhdnhdnreqno.UpdateControlData( nodeControl ); break;
case "hdnhdnrt_stcontrol" : m_conhdnhdnrt_stcontrol.UpdateControlData( nodeControl ); break;
case "hdnhdnwfdockey" : m_conhdnhdnwfdockey.UpdateControlData( nodeControl ); break;
case "hdnhdnwforgunit" : m_conhdnhdnwforgunit.UpdateControlData( nodeControl ); break;
case "hdnjobtitle" : m_conhdnjobtitle.UpdateControlData( nodeControl ); break;
case "hdnouid" : m_conhdnouid.UpdateControlData( nodeControl ); break;
case "hdnposntitle" : m_conhdnposntitle.UpdateControlData( nodeControl ); break;
case "hdnreqarea" : m_conhdnreqarea.UpdateControlData( nodeControl ); break;
case "hdntextcontrol1" : m_conhdntextcontrol1.UpdateControlData( nodeControl ); break;
case "hdntextcontrol2" : m_conhdntextcontrol2.UpdateControlData( nodeControl ); break;
case "hdntimestamp" : m_conhdntimestamp.UpdateControlData( nodeControl ); break;
case "itk_date_01" : m_conitk_date_01.UpdateControlData( nodeControl ); break;
case "itk_date_02" : m_conitk_date_02.UpdateControlData( nodeControl ); break;
case "itk_datetime_01" : m_conitk_datetime_01.UpdateControlData( nodeControl ); break;
case "itk_datetime_02" : m_conitk_datetime_02.UpdateControlData( nodeControl ); break;
case "itk_longtext_01" : m_conitk_longtext_01.UpdateControlData( nodeControl ); break;
case "itk_numeric_01" : m_conitk_numeric_01.UpdateControlData( nodeControl ); break;
case "itk_numeric_02" : m_conitk_numeric_02.UpdateControlData( nodeControl ); break;
case "itk_numeric_03" : m_conitk_numeric_03.UpdateControlData( nodeControl ); break;
case "itk_numeric_04" : m_conitk_numeric_04.UpdateControlData( nodeControl ); break;
case "itk_select_link" : m_conitk_select_link.UpdateControlData( nodeControl ); break;
case "itk_text_01" : m_conitk_text_01.UpdateControlData( nodeControl ); break;
case "itk_text_02" : m_conitk_text_02.UpdateControlData( nodeControl ); break;
case "itk_text_03" : m_conitk_text_03.UpdateControlData( nodeControl ); break;
case "itk_text_04" : m_conitk_text_04.UpdateControlData( nodeControl ); break;
case "itk_text_05" : m_conitk_text_05.UpdateControlData( nodeControl ); break;
case "mlemployeedetails" : m_conmlemployeedetails.UpdateControlData( nodeControl ); break;
case "plfrt_glv_ctrlpublish" : plfrt_glv_ctrlpublish.UpdateControlData( nodeControl ); break;
						default: throw new Exception("Invalid ControlID");
					}
				}
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// Clears the per-request control state and pulls the posted HTML data into the server-side
		/// controls through the data broker. A failure in the first Transfer is reported and
		/// rethrown, while any exception from the second Transfer is silently ignored.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				if (ctrlState != null)
				{
					ctrlState.Clear();
				}
				ISessionManager iSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker dBroker = iSessionMgr.GetDataBroker();
				dBroker.Transfer( TransferDirection.HtmlToServer, "empinauempin", "empinauthmaempcomp");
				try
				{
					dBroker.Transfer( TransferDirection.HtmlToServer, "empinauempin", "empinauthmaempcomp");

				}
				catch(Exception)
				{
				}
				return true;
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// A single HTML-to-server transfer, with errors reported as ILBO0012.
		/// </summary>
		public bool PreProcess2()
		{
			try
			{
				ISessionManager iSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker dBroker = iSessionMgr.GetDataBroker();
				dBroker.Transfer( TransferDirection.HtmlToServer, "empinauempin", "empinauthmaempcomp");
				return true;
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// Runs the screen's only service and returns whether it succeeded. ExecuteService throws
		/// on its own errors, so false means the executor itself reported failure.
		/// </summary>
		public bool PreProcess3()
		{
			bool bSuccess = false;
			try
			{
				bSuccess = ExecuteService("ei_sau3_srv_fews");
				return bSuccess;
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception( e.Message, e );
			}
		}

		/// <summary>
		/// The three parent and launching context names read from their controls, and anything else
		/// reads from htContextItems. The default label comes first, but C# matches case labels
		/// regardless of their order.
		/// </summary>
		public object GetContextValue( string sContextName )
		{
			try
			{
				switch( sContextName )
				{
					default : return htContextItems[sContextName];
					case "ICT_PARENTOU" : return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					case "ICT_PARENTCOMPONENT" : return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					case "ICT_LAUNCHINGOU" : return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
				}
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// Mirrors GetContextValue. For example, SetContextValue("ICT_PARENTOU", "OU1") writes the
		/// rvwrt_cctxt_ou control, and GetContextValue then returns "OU1". For those three names
		/// the value is cast to string, so a non-string value throws and is reported as ILBO0015.
		/// </summary>
		public void SetContextValue( string sContextName, Object sContextValue )
		{
			try
			{
				switch( sContextName )
				{
					default : htContextItems[sContextName] = sContextValue; break;
					case "ICT_PARENTOU" : m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue); break;
					case "ICT_PARENTCOMPONENT" : m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue); break;
					case "ICT_LAUNCHINGOU" : m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue); break;
				}
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// Builds the response XML under nodeScreenInfo. It always appends an "ii" element with
		/// dst="0" and sets SCT_SETPAGE_STATUS to "0". For the empty tab it adds the active tab,
		/// the task type and the dynamic task list, then "dti" and "ci" elements and the control
		/// state, and renders the controls into "ci". Optional state, glossary, extension and ddt
		/// sections follow. A non-empty tab throws only after "ii", "dti" and "ci" were appended.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				XmlDocument xmlDoc = nodeScreenInfo.OwnerDocument;
				XmlDocument xmlInput = new XmlDocument();
				XmlElement elementScreenInfo;
				ISessionManager iSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext context1=iSessionMgr.GetContextObject();
				IAuthorizedInfo authorizedInfo1 = iSessionMgr.GetAuthorizedInfoObject();
				elementScreenInfo = xmlDoc.CreateElement( "ii" );
				nodeScreenInfo.AppendChild( elementScreenInfo );
				elementScreenInfo.SetAttribute("dst", "0");
				context1.SetContextValue("SCT_SETPAGE_STATUS","0");
				if(sTabName == string.Empty)
				{
					elementScreenInfo.SetAttribute( "at", (string)this.GetContextValue( "ICT_ACTIVE_TAB") );
					// The HELP task type is latched into this screen's own context only once, and
					// only when the screen was opened from a parent screen by a help task and the
					// screen holds no ICT_HELPTASK_TYPE yet.
					if	(((string)context1.GetContextValue("SCT_LASTTASK_TYPE")=="HELP")&&(this.GetContextValue("ICT_PARENTILBO")!=null)&&(this.GetContextValue("ICT_HELPTASK_TYPE")==null))
					{
						this.SetContextValue("ICT_HELPTASK_TYPE",context1.GetContextValue("SCT_LASTTASK_TYPE"));
					}
					// From here on, ICT_HELPTASK_TYPE decides which task type is sent on every
					// render of this screen.
					if((string)this.GetContextValue("ICT_HELPTASK_TYPE")=="HELP")
					{
						elementScreenInfo.SetAttribute( "ttype",  "HELP");
						// Once the HELP type is latched into this screen, the session-wide value
						// is emptied so screens opened later do not inherit it.
						context1.SetContextValue("SCT_LASTTASK_TYPE","");
					}
					else
					{
						// Storing "NOTHELP" makes ICT_HELPTASK_TYPE non-null, so the latch above
						// can no longer switch this screen to HELP on later renders.
						this.SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
						elementScreenInfo.SetAttribute( "ttype", "NOTHELP");
					}
					if(oDlink != null)
					{
						// The login language id is converted with ToString(). If it is missing,
						// this throws, and the failure is reported as ILBO0016.
						Hashtable htDynamicTasks =oDlink.GetIlboTasks("HRMSEMPIN", "empinauempin", "empinauthmaempcomp",context1.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
						if (htDynamicTasks != null && htDynamicTasks.Count > 0)
						{
							// The array is one slot longer and the keys are copied from index 1,
							// so list positions start at 1. With two tasks, the array length is 3,
							// the loop runs for positions 1 and 2, the hidden view gets each key
							// and the visible view gets each value. Order follows Hashtable
							// enumeration, not sorting.
							string[] taskKeys = new string[htDynamicTasks.Count + 1];
							htDynamicTasks.Keys.CopyTo(taskKeys , 1);
                            for (int loop = taskKeys.Length, taskLoop = 1; taskLoop < loop; taskLoop++)
							{
								m_conitk_select_link.AddListItem("itk_select_link_hv", taskLoop,taskKeys[taskLoop].ToString());
								m_conitk_select_link.AddListItem("itk_select_link", taskLoop,htDynamicTasks[taskKeys[taskLoop]].ToString());
							}
						}
						XmlNode taskData=oDlink.GetIlboTaskData("HRMSEMPIN", "empinauempin", "empinauthmaempcomp",context1.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
						if (taskData != null)
						{
							XmlElement gldata = nodeScreenInfo.OwnerDocument.CreateElement( "dlink");
							// The dynamic-link task data is copied as XML text into a new "dlink"
							// element on the response.
							gldata.InnerXml = taskData.OuterXml.ToString();
							nodeScreenInfo.AppendChild( gldata );
						}
					}
				}
				XmlElement elementDataItems = xmlDoc.CreateElement("dti" );
				nodeScreenInfo.AppendChild( elementDataItems );
				XmlElement elementControls = xmlDoc.CreateElement("ci" );
				nodeScreenInfo.AppendChild( elementControls );
				// Lets the control state add its task data to the response, using an empty task
				// name and "USER" for a full screen render.
				ctrlState.UpdateTaskDataState("empinauthmaempcomp", sTabName, string.Empty, "USER", ref nodeScreenInfo);
				sTabName.ToLower();
				if( sTabName == string.Empty )
				{
					elementScreenInfo.SetAttribute("fc", (string)this.GetContextValue("ICT_FOCUSCONTROL"));
					elementScreenInfo.SetAttribute("ihsp", (string)this.GetContextValue("ICT_ILBOHSP"));
					// The scroll positions are sent once and then reset to "0", so a later render
					// does not reuse them unless UpdateScreenData posts new ones.
					this.SetContextValue("ICT_ILBOHSP", "0");
					elementScreenInfo.SetAttribute("ivsp", (string)this.GetContextValue("ICT_ILBOVSP"));
					this.SetContextValue("ICT_ILBOVSP", "0");


					// Full render of the visible controls into "ci", with the task list last. The
					// report, rvwrt and publish controls are not rendered.
					m_concilbodateformat.RenderAsXML( RenderType.Full, elementControls );
m_concilboemploymentinformation.RenderAsXML( RenderType.Full, elementControls );
m_concilbonoofrecords.RenderAsXML( RenderType.Full, elementControls );
m_concilbosupcode.RenderAsXML( RenderType.Full, elementControls );
m_concilbosupname.RenderAsXML( RenderType.Full, elementControls );
m_concilbotimeformat.RenderAsXML( RenderType.Full, elementControls );
m_conhdndept.RenderAsXML( RenderType.Full, elementControls );
m_conhdnguid.RenderAsXML( RenderType.Full, elementControls );
m_conhdnhdnreqno.RenderAsXML( RenderType.Full, elementControls );
m_conhdnhdnrt_stcontrol.RenderAsXML( RenderType.Full, elementControls );
m_conhdnhdnwfdockey.RenderAsXML( RenderType.Full, elementControls );
m_conhdnhdnwforgunit.RenderAsXML( RenderType.Full, elementControls );
m_conhdnjobtitle.RenderAsXML( RenderType.Full, elementControls );
m_conhdnouid.RenderAsXML( RenderType.Full, elementControls );
m_conhdnposntitle.RenderAsXML( RenderType.Full, elementControls );
m_conhdnreqarea.RenderAsXML( RenderType.Full, elementControls );
m_conhdntextcontrol1.RenderAsXML( RenderType.Full, elementControls );
m_conhdntextcontrol2.RenderAsXML( RenderType.Full, elementControls );
m_conhdntimestamp.RenderAsXML( RenderType.Full, elementControls );
m_conitk_date_01.RenderAsXML( RenderType.Full, elementControls );
m_conitk_date_02.RenderAsXML( RenderType.Full, elementControls );
m_conitk_datetime_01.RenderAsXML( RenderType.Full, elementControls );
m_conitk_datetime_02.RenderAsXML( RenderType.Full, elementControls );
m_conitk_longtext_01.RenderAsXML( RenderType.Full, elementControls );
m_conitk_numeric_01.RenderAsXML( RenderType.Full, elementControls );
m_conitk_numeric_02.RenderAsXML( RenderType.Full, elementControls );
m_conitk_numeric_03.RenderAsXML( RenderType.Full, elementControls );
m_conitk_numeric_04.RenderAsXML( RenderType.Full, elementControls );
m_conitk_text_01.RenderAsXML( RenderType.Full, elementControls );
m_conitk_text_02.RenderAsXML( RenderType.Full, elementControls );
m_conitk_text_03.RenderAsXML( RenderType.Full, elementControls );
m_conitk_text_04.RenderAsXML( RenderType.Full, elementControls );
m_conitk_text_05.RenderAsXML( RenderType.Full, elementControls );
m_conmlemployeedetails.RenderAsXML( RenderType.Full, elementControls );
m_conitk_select_link.RenderAsXML( RenderType.Full, elementControls );
					// Each optional section is appended only when its source returns content. Any
					// exception in this block is swallowed, so sections appended before the
					// failure stay and later ones are missing.
					try
					{
						string stateinfo = string.Empty;
						MLLaunchState mlState = new MLLaunchState();
						stateinfo=mlState.GetLaunchContent("HRMSEMPIN", "empinauempin", "empinauthmaempcomp", sTabName, null);
						mlState.Clear();
						// With no stored launch state, the default marks grid columns 9 to 14, the
						// edit-box columns, as not visible.
						if(string.IsNullOrEmpty(stateinfo))
						{stateinfo="<mlemployeedetails><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='9' visible='n'/></views></mlemployeedetails>";}
						XmlElement stateData = nodeScreenInfo.OwnerDocument.CreateElement( "st");
						stateData.InnerXml = stateinfo;
						nodeScreenInfo.AppendChild( stateData );
						string glossaryData=string.Empty;
						Glossary glossary=new Glossary();
						glossaryData= glossary.GetGlossaryContent("HRMSEMPIN", "empinauempin", "empinauthmaempcomp", sTabName, (string)context1.GetContextValue("SCT_LOGINLANGID"), null);
						glossary.Clear();
						if (!string.IsNullOrEmpty(glossaryData))
						{
							XmlElement glData = nodeScreenInfo.OwnerDocument.CreateElement( "glossary");
							glData.InnerXml = glossaryData;
							nodeScreenInfo.AppendChild( glData );
						}
						string ceData=string.Empty;
						// Icon details are requested even when bCE is false, and an empty result
						// adds nothing.
						ceData=oCE.GetCEIconDetails("1","HRMSEMPIN","empinauempin","empinauthmaempcomp", string.Empty);
						if (!string.IsNullOrEmpty(ceData))
						{
							XmlElement ceInfo = nodeScreenInfo.OwnerDocument.CreateElement( "controlextensions");
							ceInfo.InnerXml = ceData;
							nodeScreenInfo.AppendChild( ceInfo );
						}
						string ddtData=string.Empty;
						ddtData=oDDTask.GetDDTDetails("1","HRMSEMPIN","empinauempin","empinauthmaempcomp");
						if (!string.IsNullOrEmpty(ddtData))
						{
							XmlElement ddtInfo = nodeScreenInfo.OwnerDocument.CreateElement( "ddt");
							ddtInfo.InnerXml = ddtData;
							nodeScreenInfo.AppendChild( ddtInfo );
						}
					}
					catch( Exception )
					{
						
					}

				}
				else
				{
					// Reached only for a non-empty tab. By then the "ii", "dti" and "ci" elements
					// are already in nodeScreenInfo.
					throw new Exception("Invalid TabName");
				}
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// Appends a "ci" element and lets the control state fill it for the given task. For the
		/// empty tab, control extensions and the dynamic link may both add their task data to the
		/// same element when both flags are set.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			string strData=string.Empty;
			XmlDocument xmlInput = new XmlDocument();
			try
			{
				ISessionManager iSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext context1=iSessionMgr.GetContextObject();
				XmlDocument xmlDoc = nodeScreenInfo.OwnerDocument;
				XmlElement elementControls = xmlDoc.CreateElement("ci" );
				nodeScreenInfo.AppendChild( elementControls );
				ctrlState.UpdateTaskDataState("empinauthmaempcomp", sTabName, sTaskName, "USER", ref nodeScreenInfo);
				sTabName.ToLower();
				if( sTabName == string.Empty )
				{
					if(bCE)
					{
						oCE.GetTaskData(this, sTabName, sTaskName, elementControls);
					}
					if(bLink)
					{
						oDlink.GetTaskData(this, sTabName, sTaskName, elementControls);
					}
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// Only the empty tab has a page. Any other name is reported as ILBO0018 and rethrown.
		/// </summary>
		public string GetDisplayURL( string sTabName )
		{
			try
			{
				sTabName.ToLower();
				if( sTabName == string.Empty )
				{
					return "empinauempin_empinauthmaempcomp.htm";
				}
				throw new Exception("Invalid TabName");
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// Configures and runs the screen's one service, matched ignoring case. Each block opens a
		/// segment with SetSegmentContext and then binds that segment's fields to controls, and a
		/// new binding must stay inside the block of its segment. Any other name skips every block
		/// and throws "Invalid Service" before anything runs.
		/// </summary>
		private bool ExecuteService( string sServiceName )
		{
			string sLastOutMTD=null;
			bool bSuccess = true;
			try
			{
				ISessionManager iSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor serviceExecuter=iSessionMgr.GetServiceExecutor();
				if( sServiceName.ToLower() == "ei_sau3_srv_fews" )
				{
					serviceExecuter.SetExecutionContext( "hrmsempin", "ei_sau3_srv_fews", "empinauempin", "empinauthmaempcomp" );
					// wfdockey and wforgunit are bound InputOutput here and bound again as Input
					// only in the "hsg" segment below.
					serviceExecuter.SetSegmentContext( "empin_wfmypage_s_seg", "2", false, FlowAttribute.InputOutput, false );
					serviceExecuter.SetServiceDataSource( "wfdockey", FlowAttribute.InputOutput, "empinauthmaempcomp", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
					serviceExecuter.SetServiceDataSource( "wforgunit", FlowAttribute.InputOutput, "empinauthmaempcomp", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
				}
				if( sServiceName.ToLower() == "ei_sau3_srv_fews" )
				{
					// The grid segment is the only one opened with the third argument true. It
					// sends grid columns 1 to 8 as input, while the edit-box columns 9 to 14 are
					// not bound.
					serviceExecuter.SetSegmentContext( "gd1_msre", "2", true, FlowAttribute.Input, false );
					serviceExecuter.SetServiceDataSource( "hrassgnno1", FlowAttribute.Input, "empinauthmaempcomp", "mlemployeedetails", "3", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrdeptshdesc3", FlowAttribute.Input, "empinauthmaempcomp", "mlemployeedetails", "5", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrempcode", FlowAttribute.Input, "empinauthmaempcomp", "mlemployeedetails", "1", string.Empty);
					serviceExecuter.SetServiceDataSource( "hremployeename", FlowAttribute.Input, "empinauthmaempcomp", "mlemployeedetails", "2", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrempunit1", FlowAttribute.Input, "empinauthmaempcomp", "mlemployeedetails", "7", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrjobtitle1", FlowAttribute.Input, "empinauthmaempcomp", "mlemployeedetails", "6", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrpositiontitle1", FlowAttribute.Input, "empinauthmaempcomp", "mlemployeedetails", "4", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrtrgreqstatus1", FlowAttribute.Input, "empinauthmaempcomp", "mlemployeedetails", "8", string.Empty);
				}
				if( sServiceName.ToLower() == "ei_sau3_srv_fews" )
				{
					// Header segment. Its outputs refresh the header combos and hidden fields,
					// including the record counts, the date and time formats and the timestamp.
					serviceExecuter.SetSegmentContext( "hsg", "2", false, FlowAttribute.InputOutput, false );
					serviceExecuter.SetServiceDataSource( "hrassncompdesc", FlowAttribute.InputOutput, "empinauthmaempcomp", "cilboemploymentinformation", "cilboemploymentinformation", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrauthorizer", FlowAttribute.InputOutput, "empinauthmaempcomp", "cilbosupname", "cilbosupname", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrauthorizerc", FlowAttribute.InputOutput, "empinauthmaempcomp", "cilbosupcode", "cilbosupcode", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrdateformat", FlowAttribute.InputOutput, "empinauthmaempcomp", "cilbodateformat", "cilbodateformat", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrempinfo", FlowAttribute.InputOutput, "empinauthmaempcomp", "hdnreqarea", "hdnreqarea", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrhdnouid", FlowAttribute.InputOutput, "empinauthmaempcomp", "hdnouid", "hdnouid", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrnoofreq", FlowAttribute.InputOutput, "empinauthmaempcomp", "cilbonoofrecords", "cilbonoofrecords", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrnoofreq1", FlowAttribute.InputOutput, "empinauthmaempcomp", "hdnhdnreqno", "hdnhdnreqno", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrtimefmt", FlowAttribute.InputOutput, "empinauthmaempcomp", "cilbotimeformat", "cilbotimeformat", string.Empty);
					serviceExecuter.SetServiceDataSource( "hrtimestamp", FlowAttribute.InputOutput, "empinauthmaempcomp", "hdntimestamp", "hdntimestamp", string.Empty);
					serviceExecuter.SetServiceDataSource( "wfdockey", FlowAttribute.Input, "empinauthmaempcomp", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
					serviceExecuter.SetServiceDataSource( "wforgunit", FlowAttribute.Input, "empinauthmaempcomp", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);
				}
				if( sServiceName.ToLower() == "ei_sau3_srv_fews" )
				{
					// The last argument on the numerics, ITKPR_1 to ITKPR_4, shares its stem with
					// the SCT_ITKPR_n_PRECISION values read in AddViewInfo.
					serviceExecuter.SetSegmentContext( "le__hdrseg", "3", false, FlowAttribute.InputOutput, false );
					serviceExecuter.SetServiceDataSource( "itk_date_01", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_date_01", "itk_date_01", string.Empty);
					serviceExecuter.SetServiceDataSource( "itk_date_02", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_date_02", "itk_date_02", string.Empty);
					serviceExecuter.SetServiceDataSource( "itk_datetime_01", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_datetime_01", "itk_datetime_01", string.Empty);
					serviceExecuter.SetServiceDataSource( "itk_datetime_02", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_datetime_02", "itk_datetime_02", string.Empty);
					serviceExecuter.SetServiceDataSource( "itk_longtext_01", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_longtext_01", "itk_longtext_01", string.Empty);
					serviceExecuter.SetServiceDataSource( "itk_numeric_01", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					serviceExecuter.SetServiceDataSource( "itk_numeric_02", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					serviceExecuter.SetServiceDataSource( "itk_numeric_03", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					serviceExecuter.SetServiceDataSource( "itk_numeric_04", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					serviceExecuter.SetServiceDataSource( "itk_text_01", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_text_01", "itk_text_01", string.Empty);
					serviceExecuter.SetServiceDataSource( "itk_text_02", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_text_02", "itk_text_02", string.Empty);
					serviceExecuter.SetServiceDataSource( "itk_text_03", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_text_03", "itk_text_03", string.Empty);
					serviceExecuter.SetServiceDataSource( "itk_text_04", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_text_04", "itk_text_04", string.Empty);
					serviceExecuter.SetServiceDataSource( "itk_text_05", FlowAttribute.InputOutput, "empinauthmaempcomp", "itk_text_05", "itk_text_05", string.Empty);
				}
				if( sServiceName.ToLower() == "ei_sau3_srv_fews" )
				{
					// The returned hdnrt_stcontrol value is what ProcessState receives after a
					// successful run.
					serviceExecuter.SetSegmentContext( "plf_state_segment", "1", false, FlowAttribute.InputOutput, false );
					serviceExecuter.SetServiceDataSource( "hdnrt_stcontrol", FlowAttribute.InputOutput, "empinauthmaempcomp", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);
				}
				if( sServiceName.ToLower() != "ei_sau3_srv_fews" )
				{
					throw new Exception("Invalid Service");
				}
				// A false result is returned as is, and the control state is then left
				// unprocessed.
				bSuccess = serviceExecuter.ExecuteService();
				sLastOutMTD = serviceExecuter.GetLastOutMTD();
				if(bSuccess )
				{
					// The last output data and the state-control value are handed to the control
					// state under the task name "tskstdscreeninit".
					ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmaempcomp", sLastOutMTD, sServiceName, "tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
				}
				return bSuccess;
			}
			catch(Exception e)
			{
				this.FillMessageObject("empinauthmaempcomp : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception( e.Message, e );
			}
		}
		/// <summary>
		/// Adds the error to the session message object with the method text as its source. Its own
		/// failures are swallowed, so reporting never replaces the exception the caller is about to
		/// rethrow.
		/// </summary>
		private void	FillMessageObject( string sMethod, string sErrNumber, string sErrMessage )
		{
			try
			{
				ISessionManager iSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IMessage errMsg = iSessionMgr.GetMessageObject();
				errMsg.AddMessage(sErrNumber, sErrMessage,sMethod,string.Empty,"5");
			}
			catch(Exception)
			{
			}
		}
	}// Class ends here ...
}// Namespace ends here ...
