/*
 * Backs a single screen that lists employees for authorization. Every screen control is held as a
 * field, and data moves between posted XML, a shared session context, a data broker and one
 * back-end service. The constructor first stores context values, then declares the views, then
 * assigns the identities. PreProcess1 and PreProcess2 pull data in through the broker, and
 * PreProcess3 runs the service that fills the header fields and the employee grid.
 * UpdateScreenData applies posted control values, GetScreenData renders them back as XML, and
 * PerformTask launches linked screens or the report screen. Most methods reach shared services
 * through the "SessionManager" entry of the current HTTP session.
 */
using System;
using System.Collections;
using System.Xml;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;

namespace empinauempin
{
/// <summary>
/// One instance keeps one screen's control values and its private context table in instance fields,
/// so that state lasts as long as the object does.
/// </summary>
[Serializable]
    	internal class empinauthmaempin1 : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext
	{
    		/// <summary>
    		/// Report helper used only by the "tskstdezreport" event, where it turns the event
    		/// details into report id, parameter and path values.
    		/// </summary>
    		private Plf.Ui.Ramco.Utility.EzReport oReportCtrl;		//MTV2.0 Additional object declarations Start
		/// <summary>
		/// Control-state tracker: PreProcess1 clears it, GetScreenData and GetTaskData record task
		/// state through it, and a successful service call hands it the service output.
		/// </summary>
		private Plf.Ui.Ramco.Utility.ControlState ctrlState;
		private Plf.Ui.Ramco.Utility.CustomURL oCustomURL;
		/// <summary>
		/// Extension helper; every extension path in this class (data items, task execution, task
		/// data, icon details) goes through it.
		/// </summary>
		private Plf.Ui.Ramco.Utility.ControlExtensions oCE;
		/// <summary>
		/// Set from InitializeCETable in the constructor and never changed afterwards; the
		/// extension branches in GetDataItem, SetDataItem, PerformTask and GetTaskData run only
		/// when it is true.
		/// </summary>
		private bool bCE;
		/// <summary>
		/// Dynamic-link helper; besides link data items it supplies the task list and link XML that
		/// GetScreenData puts into the select-link combo and the "dlink" element.
		/// </summary>
		private Plf.Ui.Ramco.Utility.DynamicLink oDlink;
		/// <summary>
		/// Set from InitializeLinkData in the constructor; it gates every dynamic-link branch,
		/// including the "tskstdlink" event.
		/// </summary>
		private bool bLink;	//MTV2.0 Additional object declarations End
		/// <summary>
		/// These three controls back the context keys ICT_PARENTCOMPONENT, ICT_PARENTOU and
		/// ICT_LAUNCHINGOU instead of the hashtable. ResetControls does not clear them, so those
		/// values survive a reset.
		/// </summary>
		private Edit m_conrvwrt_cctxt_component=new Edit();
		private Edit m_conrvwrt_cctxt_ou=new Edit();
		private Edit m_conrvwrt_lctxt_ou=new Edit();
		/// <summary>
		/// The three report controls are written only in PerformTask and handed to the report
		/// screen; GetScreenData does not render them and UpdateScreenData rejects them.
		/// </summary>
		private Edit m_contxtreportid=new Edit();
		private Edit m_contxtreportparamvalue=new Edit();
		private Edit m_contxtreportpath=new Edit();
		private Edit m_concilbodateformat=new Edit();
		private Edit m_concilboemploymentinformation=new Edit();
		private Edit m_concilbonoofrecords=new Edit();
		private Edit m_concilbosupcode=new Edit();
		private Edit m_concilbosupname=new Edit();
		private Edit m_concilbotimeformat=new Edit();
		private Edit m_conhdndept=new Edit();
		private Edit m_conhdnguid=new Edit();
		private Edit m_conhdnhdnreqno=new Edit();
		private Edit m_conhdnhdnrt_stcontrol=new Edit();
		private Edit m_conhdnhdnwfdockey=new Edit();
		private Edit m_conhdnhdnwforgunit=new Edit();
		private Edit m_conhdnjobtitle=new Edit();
		private Edit m_conhdnouid=new Edit();
		private Edit m_conhdnposntitle=new Edit();
		private Edit m_conhdnreqarea=new Edit();
		private Edit m_conhdntextcontrol1=new Edit();
		private Edit m_conhdntextcontrol2=new Edit();
		private Edit m_conhdntimestamp=new Edit();
		private Edit m_conitk_date_01=new Edit();
		private Edit m_conitk_date_02=new Edit();
		private Edit m_conitk_datetime_01=new Edit();
		private Edit m_conitk_datetime_02=new Edit();
		private Edit m_conitk_longtext_01=new Edit();
		private Edit m_conitk_numeric_01=new Edit();
		private Edit m_conitk_numeric_02=new Edit();
		private Edit m_conitk_numeric_03=new Edit();
		private Edit m_conitk_numeric_04=new Edit();
		/// <summary>
		/// The combo has two views at matching indexes: "itk_select_link" holds display names and
		/// "itk_select_link_hv" holds the task keys.
		/// </summary>
		private Combo m_conitk_select_link=new Combo();
		private Edit m_conitk_text_01=new Edit();
		private Edit m_conitk_text_02=new Edit();
		private Edit m_conitk_text_03=new Edit();
		private Edit m_conitk_text_04=new Edit();
		private Edit m_conitk_text_05=new Edit();
		/// <summary>
		/// Employee grid whose columns are views named "1" to "15"; the service fills columns 1 to
		/// 9 row by row.
		/// </summary>
		private Multiline m_conmlemployeedetails=new Multiline();
    		/// <summary>
    		/// Holds every context key except the three parent keys; a missing key reads as null
    		/// because the Hashtable indexer returns null rather than throwing.
    		/// </summary>
    		private Hashtable htContextItems=new Hashtable();
		/// <summary>
		/// Publish control: declared, identified and cleared, and accepted from posted screen data,
		/// but not rendered back by GetScreenData.
		/// </summary>
		private Edit plfrt_glv_ctrlpublish=new Edit();
		/// <summary>
		/// Data-driven task helper, used only to append the "ddt" section when the screen is
		/// rendered.
		/// </summary>
		private Plf.Ui.Ramco.Utility.DataDrivenTask oDDTask = new Plf.Ui.Ramco.Utility.DataDrivenTask();

		/// <summary>
		/// The link and extension tables load before the try block, so a failure there propagates
		/// unwrapped; inside the try, the identification keys go into htContextItems before
		/// AddViewInfo and InitializeControls run.
		/// </summary>
		public empinauthmaempin1()	//Constructor
		{
		oDlink = new Plf.Ui.Ramco.Utility.DynamicLink();
		// The result decides once, for the life of this object, whether dynamic-link behaviour is
		// on.
		bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empinauempin", "empinauthmaempin1");		//MTV2.0 Additional implementation Start
		oCE = new Plf.Ui.Ramco.Utility.ControlExtensions();
		bCE = oCE.InitializeCETable("HRMSEMPIN", "empinauempin", "empinauthmaempin1", string.Empty);	//MTV2.0 Additional implementation End
			try
            		{
			ctrlState=new Plf.Ui.Ramco.Utility.ControlState();
			oReportCtrl = new Plf.Ui.Ramco.Utility.EzReport();
				// None of these six keys is a parent key, so SetContextValue's default branch
				// stores them in htContextItems.
				SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
				SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");
				SetContextValue("ICT_ACTIVITYNAME","empinauempin");
				SetContextValue("ICT_ACTIVITYDESCRIPTION","Authorize Employment Information");
				SetContextValue("ICT_ILBOCODE","empinauthmaempin1");
				SetContextValue("ICT_ILBODESCRIPTION","Select Employee to Authorize");
                		// The session must already hold a "SessionManager" entry; without it the
                		// cast yields null and the next call throws, and the catch rewraps that
                		// error with the same message.
                		ISessionManager sessionmanager  = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
                		IContext icontext = sessionmanager.GetContextObject();
				oCustomURL=new Plf.Ui.Ramco.Utility.CustomURL();
				// The shared context is passed by ref so the customisation check works on the
				// session's own context object for this screen.
				oCustomURL.IsCustomised(ref icontext,"HRMSEMPIN","empinauempin","empinauthmaempin1");
                		// AddViewInfo reads numeric precision strings from the shared context, so
                		// those entries should exist before this object is built; if they are
                		// absent, the precisions are null.
                		AddViewInfo();
                		InitializeControls();
            		}
            		catch(Exception e)
            		{
                		// Rewrapping keeps the original message and sets the caught exception as
                		// the inner exception, so callers see the first failure's text.
                		throw new Exception(e.Message, e);
            		}
		}

		/// <summary>
		/// Releases the control-state and dynamic-link helpers and sets both to null; each step
		/// checks for null first, so a second call does nothing.
		/// </summary>
		public void Clear()
		{
		if (ctrlState != null)
		{
		ctrlState.Clear();		//MTV2.0 Additional code
		ctrlState = null;
		}
		if (oDlink != null)
		{
                oDlink.Clear();		//MTV2.0 Additional code
		oDlink = null;
		}
		}

        	/// <summary>
        	/// Gives each control its runtime id and kind. The cilbo fields are Hidden,
        	/// itk_longtext_01 and itk_text_01 are Editbox, the link selector is a Combo, the grid
        	/// is Multiline, and every other control is Literal. The three context controls get no
        	/// identity here.
        	/// </summary>
        	private void InitializeControls()
        	{	
			try
			{
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish",ControlType.Literal);
				// The identity "reportid" differs from the view and lookup name "txtreportid" used
				// by GetControl and PerformTask; the same holds for the other two report controls.
				m_contxtreportid.SetIdentity("reportid",ControlType.Literal);
				m_contxtreportparamvalue.SetIdentity("reportparamvalue",ControlType.Literal);
				m_contxtreportpath.SetIdentity("reportpath",ControlType.Literal);
				m_concilbodateformat.SetIdentity("cilbodateformat",ControlType.Hidden);
				m_concilboemploymentinformation.SetIdentity("cilboemploymentinformation",ControlType.Hidden);
				m_concilbonoofrecords.SetIdentity("cilbonoofrecords",ControlType.Hidden);
				m_concilbosupcode.SetIdentity("cilbosupcode",ControlType.Hidden);
				m_concilbosupname.SetIdentity("cilbosupname",ControlType.Hidden);
				m_concilbotimeformat.SetIdentity("cilbotimeformat",ControlType.Hidden);
				m_conhdndept.SetIdentity("hdndept",ControlType.Literal);
				m_conhdnguid.SetIdentity("hdnguid",ControlType.Literal);
				m_conhdnhdnreqno.SetIdentity("hdnhdnreqno",ControlType.Literal);
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol",ControlType.Literal);
				m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey",ControlType.Literal);
				m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit",ControlType.Literal);
				m_conhdnjobtitle.SetIdentity("hdnjobtitle",ControlType.Literal);
				m_conhdnouid.SetIdentity("hdnouid",ControlType.Literal);
				m_conhdnposntitle.SetIdentity("hdnposntitle",ControlType.Literal);
				m_conhdnreqarea.SetIdentity("hdnreqarea",ControlType.Literal);
				m_conhdntextcontrol1.SetIdentity("hdntextcontrol1",ControlType.Literal);
				m_conhdntextcontrol2.SetIdentity("hdntextcontrol2",ControlType.Literal);
				m_conhdntimestamp.SetIdentity("hdntimestamp",ControlType.Literal);
				m_conitk_date_01.SetIdentity("itk_date_01",ControlType.Literal);
				m_conitk_date_02.SetIdentity("itk_date_02",ControlType.Literal);
				m_conitk_datetime_01.SetIdentity("itk_datetime_01",ControlType.Literal);
				m_conitk_datetime_02.SetIdentity("itk_datetime_02",ControlType.Literal);
				m_conitk_longtext_01.SetIdentity("itk_longtext_01",ControlType.Editbox);
				m_conitk_numeric_01.SetIdentity("itk_numeric_01",ControlType.Literal);
				m_conitk_numeric_02.SetIdentity("itk_numeric_02",ControlType.Literal);
				m_conitk_numeric_03.SetIdentity("itk_numeric_03",ControlType.Literal);
				m_conitk_numeric_04.SetIdentity("itk_numeric_04",ControlType.Literal);
				m_conitk_select_link.SetIdentity("itk_select_link",ControlType.Combo);
				m_conitk_text_01.SetIdentity("itk_text_01",ControlType.Editbox);
				m_conitk_text_02.SetIdentity("itk_text_02",ControlType.Literal);
				m_conitk_text_03.SetIdentity("itk_text_03",ControlType.Literal);
				m_conitk_text_04.SetIdentity("itk_text_04",ControlType.Literal);
				m_conitk_text_05.SetIdentity("itk_text_05",ControlType.Literal);
				m_conmlemployeedetails.SetIdentity("mlemployeedetails",ControlType.Multiline);
			}
				catch(Exception e)
				{
				// Each method's catch records its own code, from ILBO0001 upward, through
				// FillMessageObject and then rethrows, so the session message list names the
				// method that failed.
				FillMessageObject("empinauthmaempin1 : InitializeControls()", "ILBO0001", e.Message);
				throw new Exception(e.Message, e);
				}
		}

		/// <summary>
		/// Empties every control except the three context controls, then reruns InitializeControls
		/// so identities are applied again after clearing.
		/// </summary>
		public void ResetControls()
		{
			try
			{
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
				plfrt_glv_ctrlpublish.Clear();
				InitializeControls();
			}
				catch(Exception e)
				{
				// A failure in InitializeControls is recorded twice: once as ILBO0001 from
				// InitializeControls and once as ILBO0002 from here.
				FillMessageObject("empinauthmaempin1 : ResetControls()", "ILBO0002", e.Message);
				throw new Exception(e.Message, e);
				}
		}

        	/// <summary>
        	/// Declares each control's views. Each view gets a name, a flag, a data type and a
        	/// precision, and the flag is false only for the report views, the three context views,
        	/// the publish view, the combo's hidden-value view and grid column 9.
        	/// </summary>
        	private void AddViewInfo()
        	{
            		try
            		{
                		// The shared context is used here only to read the numeric precision
                		// strings below.
                		ISessionManager sessionmanager  = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];;
                		IContext icontext = sessionmanager.GetContextObject();
                		m_contxtreportid.AddView("txtreportid",false,"char",string.Empty,string.Empty);
                		m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char",string.Empty,string.Empty);
                		m_contxtreportpath.AddView("txtreportpath",false,"char",string.Empty,string.Empty);
                		m_concilbodateformat.AddView("cilbodateformat",true,"char",string.Empty,string.Empty);
                		m_concilboemploymentinformation.AddView("cilboemploymentinformation",true,"char",string.Empty,string.Empty);
                		m_concilbonoofrecords.AddView("cilbonoofrecords",true,"integer",string.Empty,string.Empty);
                		m_concilbosupcode.AddView("cilbosupcode",true,"char",string.Empty,string.Empty);
                		m_concilbosupname.AddView("cilbosupname",true,"char",string.Empty,string.Empty);
                		m_concilbotimeformat.AddView("cilbotimeformat",true,"char",string.Empty,string.Empty);
                		m_conhdndept.AddView("hdndept",true,"char",string.Empty,string.Empty);
                		m_conhdnguid.AddView("hdnguid",true,"char",string.Empty,string.Empty);
                		m_conhdnhdnreqno.AddView("hdnhdnreqno",true,"integer",string.Empty,string.Empty);
                		m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char",string.Empty,string.Empty);
                		m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey",true,"char",string.Empty,string.Empty);
                		m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit",true,"integer",string.Empty,string.Empty);
                		m_conhdnjobtitle.AddView("hdnjobtitle",true,"char",string.Empty,string.Empty);
                		m_conhdnouid.AddView("hdnouid",true,"integer",string.Empty,string.Empty);
                		m_conhdnposntitle.AddView("hdnposntitle",true,"char",string.Empty,string.Empty);
                		m_conhdnreqarea.AddView("hdnreqarea",true,"char",string.Empty,string.Empty);
                		m_conhdntextcontrol1.AddView("hdntextcontrol1",true,"char",string.Empty,string.Empty);
                		m_conhdntextcontrol2.AddView("hdntextcontrol2",true,"char",string.Empty,string.Empty);
                		m_conhdntimestamp.AddView("hdntimestamp",true,"integer",string.Empty,string.Empty);
                		m_conitk_date_01.AddView("itk_date_01",true,"date",string.Empty,string.Empty);
                		m_conitk_date_02.AddView("itk_date_02",true,"date",string.Empty,string.Empty);
                		m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time",string.Empty,string.Empty);
                		m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time",string.Empty,string.Empty);
                		m_conitk_longtext_01.AddView("itk_longtext_01",true,"char",string.Empty,string.Empty);
                		// Each precision comes from an SCT_ITKPR_n_PRECISION context entry. A
                		// missing entry passes null, and a non-string value makes the cast throw,
                		// which is recorded as ILBO0003.
                		m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric",string.Empty,(string)icontext.GetContextValue("SCT_ITKPR_1_PRECISION"));
                		m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric",string.Empty,(string)icontext.GetContextValue("SCT_ITKPR_2_PRECISION"));
                		m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric",string.Empty,(string)icontext.GetContextValue("SCT_ITKPR_3_PRECISION"));
                		m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric",string.Empty,(string)icontext.GetContextValue("SCT_ITKPR_4_PRECISION"));
                		m_conitk_select_link.AddView("itk_select_link",true,"char",string.Empty,string.Empty);
                		// Second view on the same combo, holding the key of each listed task;
                		// PerformTask reads it when the "tskstdlink" event fires.
                		m_conitk_select_link.AddView("itk_select_link_hv",false,"char",string.Empty,string.Empty);
                		m_conitk_text_01.AddView("itk_text_01",true,"char",string.Empty,string.Empty);
                		m_conitk_text_02.AddView("itk_text_02",true,"char",string.Empty,string.Empty);
                		m_conitk_text_03.AddView("itk_text_03",true,"char",string.Empty,string.Empty);
                		m_conitk_text_04.AddView("itk_text_04",true,"char",string.Empty,string.Empty);
                		m_conitk_text_05.AddView("itk_text_05",true,"char",string.Empty,string.Empty);
		                m_conmlemployeedetails.AddView("1",true,"char",string.Empty,string.Empty);
                		// Paging is set to 30 rows per page with 10 rows visible; these are the
                		// only row limits set in this class.
                		m_conmlemployeedetails.SetPageRowCount(30);
                		m_conmlemployeedetails.SetVisibleRowCount(10);
                		// Columns 1 to 8 are displayonly and columns 10 to 15 are editbox. Column
                		// 9 gets no kind, and it holds the value the service returns as
                		// hrempinfoouid, which the link event passes on as "hdnouid".
                		m_conmlemployeedetails.SetColumnProperties("1","displayonly",string.Empty);
		                m_conmlemployeedetails.AddView("10",true,"char",string.Empty,string.Empty);
                		m_conmlemployeedetails.SetColumnProperties("10","editbox",string.Empty);
		                m_conmlemployeedetails.AddView("11",true,"char",string.Empty,string.Empty);
                		m_conmlemployeedetails.SetColumnProperties("11","editbox",string.Empty);
		                m_conmlemployeedetails.AddView("12",true,"char",string.Empty,string.Empty);
                		m_conmlemployeedetails.SetColumnProperties("12","editbox",string.Empty);
		                m_conmlemployeedetails.AddView("13",true,"date",string.Empty,string.Empty);
                		m_conmlemployeedetails.SetColumnProperties("13","editbox",string.Empty);
		                // Grid numeric columns 14 and 15 take their precision from
		                // SCT_ITKPR_G1_PRECISION and SCT_ITKPR_G2_PRECISION.
		                m_conmlemployeedetails.AddView("14",true,"numeric",string.Empty,(string)icontext.GetContextValue("SCT_ITKPR_G1_PRECISION"));
                		m_conmlemployeedetails.SetColumnProperties("14","editbox",string.Empty);
		                m_conmlemployeedetails.AddView("15",true,"numeric",string.Empty,(string)icontext.GetContextValue("SCT_ITKPR_G2_PRECISION"));
                		m_conmlemployeedetails.SetColumnProperties("15","editbox",string.Empty);
		                m_conmlemployeedetails.AddView("2",true,"char",string.Empty,string.Empty);
                		m_conmlemployeedetails.SetColumnProperties("2","displayonly",string.Empty);
		                m_conmlemployeedetails.AddView("3",true,"integer",string.Empty,string.Empty);
                		m_conmlemployeedetails.SetColumnProperties("3","displayonly",string.Empty);
		                m_conmlemployeedetails.AddView("4",true,"char",string.Empty,string.Empty);
                		m_conmlemployeedetails.SetColumnProperties("4","displayonly",string.Empty);
		                m_conmlemployeedetails.AddView("5",true,"char",string.Empty,string.Empty);
                		m_conmlemployeedetails.SetColumnProperties("5","displayonly",string.Empty);
		                m_conmlemployeedetails.AddView("6",true,"char",string.Empty,string.Empty);
                		m_conmlemployeedetails.SetColumnProperties("6","displayonly",string.Empty);
		                m_conmlemployeedetails.AddView("7",true,"char",string.Empty,string.Empty);
                		m_conmlemployeedetails.SetColumnProperties("7","displayonly",string.Empty);
		                m_conmlemployeedetails.AddView("8",true,"char",string.Empty,string.Empty);
                		m_conmlemployeedetails.SetColumnProperties("8","displayonly",string.Empty);
		                m_conmlemployeedetails.AddView("9",false,"integer",string.Empty,string.Empty);
                		m_conmlemployeedetails.SetColumnProperties("9",string.Empty,string.Empty);
                		// The three context views are declared here, and GetContextValue and
                		// SetContextValue read and write them by these view names.
                		m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char",string.Empty,string.Empty);
                		m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char",string.Empty,string.Empty);
                		m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char",string.Empty,string.Empty);
                		plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char",string.Empty,string.Empty);
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : AddViewInfo()", "ILBO0003", e.Message);
				throw new Exception(e.Message, e);
				}
		}

		/// <summary>
		/// The id is lower-cased before matching, so "HDNGUID" and "hdnguid" return the same
		/// control. Lookup uses view names such as "txtreportid", not the identities from
		/// InitializeControls, and an unknown id throws "Invalid ControlID", which is recorded as
		/// ILBO0004 and rethrown.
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
				case "cilbodateformat":
				return m_concilbodateformat;
				case "cilboemploymentinformation":
				return m_concilboemploymentinformation;
				case "cilbonoofrecords":
				return m_concilbonoofrecords;
				case "cilbosupcode":
				return m_concilbosupcode;
				case "cilbosupname":
				return m_concilbosupname;
				case "cilbotimeformat":
				return m_concilbotimeformat;
				case "hdndept":
				return m_conhdndept;
				case "hdnguid":
				return m_conhdnguid;
				case "hdnhdnreqno":
				return m_conhdnhdnreqno;
				case "hdnhdnrt_stcontrol":
				return m_conhdnhdnrt_stcontrol;
				case "hdnhdnwfdockey":
				return m_conhdnhdnwfdockey;
				case "hdnhdnwforgunit":
				return m_conhdnhdnwforgunit;
				case "hdnjobtitle":
				return m_conhdnjobtitle;
				case "hdnouid":
				return m_conhdnouid;
				case "hdnposntitle":
				return m_conhdnposntitle;
				case "hdnreqarea":
				return m_conhdnreqarea;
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
				FillMessageObject("empinauthmaempin1 : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
				}
		}
		/// <summary>
		/// When both tables are loaded, the extension table takes precedence over dynamic links;
		/// when neither is loaded, the method returns an empty string without error.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)		//MTV2.0 Additional GetDataItem Method Start
		{
			try
			{
				if(bCE)
				{
					return (oCE.GetCEDataItem(this,"empinauempin","empinauthmaempin1",sLinkID,sDataItemName,nInstance));
				}
				else if(bLink)
				{
					return (oDlink.GetDynamicLinkDataItem(this,"empinauempin","empinauthmaempin1",sLinkID,sDataItemName,nInstance));
				}
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
				throw new Exception(e.Message, e);
				}
			return string.Empty;
		}		//MTV2.0 Additional GetDataItem Method End

		/// <summary>
		/// Same precedence as GetDataItem; returns 0 when neither the extension nor the link table
		/// loaded.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)		//MTV2.0 Additional GetDataItemInstances Method Start
		{
			try
			{
				if(bCE)
				{
					return (oCE.GetCEDataItemIntstances(this,"empinauempin","empinauthmaempin1",sLinkID,sDataItemName));
				}
				else if(bLink)
				{
					return (oDlink.GetDynamicLinkDataItemIntstances(this,"empinauempin","empinauthmaempin1",sLinkID,sDataItemName));
				}
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message, e);
				}
			return 0;
		}		//MTV2.0 Additional GetDataItemInstances Method End

		/// <summary>
		/// Receives values pushed by an incoming link. Link ids are compared exactly, and each data
		/// item name is tested by its own if, so a known name writes one control and an unknown
		/// name is ignored silently. Header targets always use instance 0 and grid targets use
		/// nInstance as the row.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)		//MTV2.0 Additional SetDataItem Method Start
		{
			try
			{
				switch(sLinkID)
				{
				// Link "1823" fills only header and hidden fields, all at instance 0.
				case "1823":
				if(sDataItemName=="employmentinformation")
				{
					m_concilboemploymentinformation.SetControlValue("cilboemploymentinformation",sValue,0);
				}
				if(sDataItemName=="hdndept")
				{
					m_conhdndept.SetControlValue("hdndept",sValue,0);
				}
				if(sDataItemName=="hdnguid")
				{
					m_conhdnguid.SetControlValue("hdnguid",sValue,0);
				}
				if(sDataItemName=="hdnjobtitle")
				{
					m_conhdnjobtitle.SetControlValue("hdnjobtitle",sValue,0);
				}
				if(sDataItemName=="hdnouid")
				{
					m_conhdnouid.SetControlValue("hdnouid",sValue,0);
				}
				if(sDataItemName=="hdnposntitle")
				{
					m_conhdnposntitle.SetControlValue("hdnposntitle",sValue,0);
				}
				if(sDataItemName=="hdntextcontrol1")
				{
					m_conhdntextcontrol1.SetControlValue("hdntextcontrol1",sValue,0);
				}
				if(sDataItemName=="hdntextcontrol2")
				{
					m_conhdntextcontrol2.SetControlValue("hdntextcontrol2",sValue,0);
				}
				if(sDataItemName=="hdntimestamp")
				{
					m_conhdntimestamp.SetControlValue("hdntimestamp",sValue,0);
				}
				if(sDataItemName=="noofrecords")
				{
					m_concilbonoofrecords.SetControlValue("cilbonoofrecords",sValue,0);
				}
				if(sDataItemName=="supervisorcode")
				{
					m_concilbosupcode.SetControlValue("cilbosupcode",sValue,0);
				}
				if(sDataItemName=="supervisorname")
				{
					m_concilbosupname.SetControlValue("cilbosupname",sValue,0);
				}
				break;
				// Link "336144" fills header fields under service-style names and also grid rows.
				// For example, "hremployeename" with nInstance 4 empties row 4's "modeflag" and
				// writes the name into column 2 of row 4.
				case "336144":
				if(sDataItemName=="csou")
				{
					// Both "csou" and "wfcontextou" write the launching-OU context control, so
					// whichever arrives last wins.
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",sValue,0);
				}
				if(sDataItemName=="hdnwfdockey")
				{
					m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey",sValue,0);
				}
				if(sDataItemName=="hdnwforgunit")
				{
					m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit",sValue,0);
				}
				if(sDataItemName=="hrassgnno1")
				{
					// Every grid write first sets that row's "modeflag" view to empty and then
					// fills the column for the same row.
					m_conmlemployeedetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
					m_conmlemployeedetails.SetControlValue("3",sValue,nInstance);
				}
				if(sDataItemName=="hrauthorizer")
				{
					// "hrauthorizer" and "hrauthorizerc" fill supervisor name and code, the same
					// controls ExecuteService binds as INOUT parameters.
					m_concilbosupname.SetControlValue("cilbosupname",sValue,0);
				}
				if(sDataItemName=="hrauthorizerc")
				{
					m_concilbosupcode.SetControlValue("cilbosupcode",sValue,0);
				}
				if(sDataItemName=="hrdateformat")
				{
					m_concilbodateformat.SetControlValue("cilbodateformat",sValue,0);
				}
				if(sDataItemName=="hrdeptcdx")
				{
					m_conhdndept.SetControlValue("hdndept",sValue,0);
				}
				if(sDataItemName=="hrdeptshdesc3")
				{
					m_conmlemployeedetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
					m_conmlemployeedetails.SetControlValue("5",sValue,nInstance);
				}
				if(sDataItemName=="hrempcode")
				{
					m_conmlemployeedetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
					m_conmlemployeedetails.SetControlValue("1",sValue,nInstance);
				}
				if(sDataItemName=="hrempinfo")
				{
					m_conhdnreqarea.SetControlValue("hdnreqarea",sValue,0);
				}
				if(sDataItemName=="hremployeename")
				{
					m_conmlemployeedetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
					m_conmlemployeedetails.SetControlValue("2",sValue,nInstance);
				}
				if(sDataItemName=="hrempunit1")
				{
					m_conmlemployeedetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
					m_conmlemployeedetails.SetControlValue("7",sValue,nInstance);
				}
				if(sDataItemName=="hrguid")
				{
					m_conhdnguid.SetControlValue("hdnguid",sValue,0);
				}
				if(sDataItemName=="hrhdnouid")
				{
					m_conhdnouid.SetControlValue("hdnouid",sValue,0);
				}
				if(sDataItemName=="hrhdntext1")
				{
					m_conhdntextcontrol1.SetControlValue("hdntextcontrol1",sValue,0);
				}
				if(sDataItemName=="hrhdntext2")
				{
					m_conhdntextcontrol2.SetControlValue("hdntextcontrol2",sValue,0);
				}
				if(sDataItemName=="hrjobcdx")
				{
					m_conhdnjobtitle.SetControlValue("hdnjobtitle",sValue,0);
				}
				if(sDataItemName=="hrjobtitle1")
				{
					m_conmlemployeedetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
					m_conmlemployeedetails.SetControlValue("6",sValue,nInstance);
				}
				if(sDataItemName=="hrnoofreq")
				{
					m_concilbonoofrecords.SetControlValue("cilbonoofrecords",sValue,0);
				}
				if(sDataItemName=="hrnoofreq1")
				{
					m_conhdnhdnreqno.SetControlValue("hdnhdnreqno",sValue,0);
				}
				if(sDataItemName=="hrposidx")
				{
					m_conhdnposntitle.SetControlValue("hdnposntitle",sValue,0);
				}
				if(sDataItemName=="hrpositiontitle1")
				{
					m_conmlemployeedetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
					m_conmlemployeedetails.SetControlValue("4",sValue,nInstance);
				}
				if(sDataItemName=="hrprimassndesc")
				{
					m_concilboemploymentinformation.SetControlValue("cilboemploymentinformation",sValue,0);
				}
				if(sDataItemName=="hrtimefmt")
				{
					m_concilbotimeformat.SetControlValue("cilbotimeformat",sValue,0);
				}
				if(sDataItemName=="hrtimestamp")
				{
					m_conhdntimestamp.SetControlValue("hdntimestamp",sValue,0);
				}
				if(sDataItemName=="hrtrgreqstatus1")
				{
					m_conmlemployeedetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
					m_conmlemployeedetails.SetControlValue("8",sValue,nInstance);
				}
				if(sDataItemName=="wfcontextou")
				{
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",sValue,0);
				}
				break;
				// Unknown link ids go to both helpers when both are loaded, unlike GetDataItem,
				// where the extension table alone answers.
				default:
				if(bCE)
				{
					oCE.SetCEDataItem(this,"empinauempin","empinauthmaempin1",sLinkID,sDataItemName,nInstance,sValue);
				}
				if(bLink)
				{
					oDlink.SetDynamicLinkDataItem(this,"empinauempin","empinauthmaempin1",sLinkID,sDataItemName,nInstance,sValue);	//MTV2.0 Additional SetDataItem Method End
				}
				break;
				}
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception(e.Message, e);
				}
		}

		/// <summary>
		/// Always returns null; this screen exposes no global variables.
		/// </summary>
		public IGlobalVariable	GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
				throw new Exception(e.Message, e);
				}
		}

		/// <summary>
		/// Dispatches on the event name. Link events set SCT_LASTTASK_TYPE to "LINK", subscribe the
		/// link and its data, and return the launch URL through sTargetURL. Unknown events, and the
		/// two helper events when their helper is not loaded, fall through to return true with an
		/// empty URL. Any exception is recorded as ILBO0009 and returns false instead of throwing.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = string.Empty;
			string report = string.Empty;
			string reportParam = string.Empty; 
			string reportPath = string.Empty;
			long nNextILBO = 0;
			IDataBroker databroker;
			IScreenObjectLauncher screenobjectlauncher;
			IContext icontext;
			ISessionManager sessionmanager;
			
			try
			{
			// The extension link id and dynamic event name are emptied before dispatch, so values
			// stored by an earlier event are gone before this one runs.
			if(bCE)
			{
				SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
			}
			if(bLink)
			{
				SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);	//MTV2.0 Additional code End
			}
				nNextILBO = 0;
				sessionmanager  = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];;
            	databroker = sessionmanager.GetDataBroker();
            	screenobjectlauncher = sessionmanager.GetScreenObjectLauncher();
                IMessage imessage = sessionmanager.GetMessageObject();
                IReportManager reportmanager = (IReportManager)sessionmanager.GetContextObject();
                icontext = sessionmanager.GetContextObject();
                switch(sEventName)
                {
					case "tskstdezreport":
					{
					icontext.SetContextValue("SCT_LASTTASK_TYPE","LINK");		
					// The returned link id is passed as the first argument of each SubscribeData
					// call below, tying that data to this link.
					nNextILBO=databroker.SubscribeLink("empinauempin","empinauthmaempin1","ezreports","ezreports","12429");
					// Fills report, reportParam and reportPath by ref from the event details. They
					// are copied into the three report controls, then subscribed as "reportid",
					// "reportparamvalue" and "reportpath" of the report screen.
					oReportCtrl.PopulateReportParameter(this,"HRMSEMPIN","empinauempin","empinauthmaempin1",sEventDetails, ref report, ref reportParam, ref reportPath);
                                	m_contxtreportid.SetControlValue("txtreportid", report);
                                	m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", reportParam);
					m_contxtreportpath.SetControlValue("txtreportpath", reportPath);
					databroker.SubscribeData(nNextILBO,"reportid",0, false,"empinauthmaempin1","txtreportid","txtreportid");
					databroker.SubscribeData(nNextILBO,"reportparamvalue",0, false,"empinauthmaempin1","txtreportparamvalue","txtreportparamvalue");
					databroker.SubscribeData(nNextILBO,"reportpath",0, false,"empinauthmaempin1","txtreportpath","txtreportpath");
					sTargetURL=screenobjectlauncher.LaunchScreenObject("ezreports","ezreports","empinauempin","empinauthmaempin1",sControlID);
					return true;
					}
					case "empinzaeinlpri1":
					{
					icontext.SetContextValue("SCT_LASTTASK_TYPE","LINK");	
					// Sends the employee data from grid columns 1, 2, 4, 5, 6 and 9, plus header
					// formats and hidden fields, to the linked screen; every item is subscribed
					// with instance 0.
					nNextILBO=databroker.SubscribeLink("empinauempin","empinauthmaempin1","empinauempin","empinauthmoautprim","1808");
                	databroker.SubscribeData(nNextILBO,"dateformat",0, false,"empinauthmaempin1","cilbodateformat","cilbodateformat");
                	databroker.SubscribeData(nNextILBO,"department",0, false,"empinauthmaempin1","mlemployeedetails","5");
                	// The header hdnouid control goes out as "empcontextou", while grid column 9
                	// goes out as the target's "hdnouid".
                	databroker.SubscribeData(nNextILBO,"empcontextou",0, false,"empinauthmaempin1","hdnouid","hdnouid");
                	databroker.SubscribeData(nNextILBO,"employeecode",0, false,"empinauthmaempin1","mlemployeedetails","1");
                	databroker.SubscribeData(nNextILBO,"employeename",0, false,"empinauthmaempin1","mlemployeedetails","2");
                	databroker.SubscribeData(nNextILBO,"hdnguid",0, false,"empinauthmaempin1","hdnguid","hdnguid");
                	databroker.SubscribeData(nNextILBO,"hdnouid",0, false,"empinauthmaempin1","mlemployeedetails","9");
                	databroker.SubscribeData(nNextILBO,"hdntextcontrol1",0, false,"empinauthmaempin1","hdntextcontrol1","hdntextcontrol1");
                	databroker.SubscribeData(nNextILBO,"hdntextcontrol2",0, false,"empinauthmaempin1","hdntextcontrol2","hdntextcontrol2");
                	databroker.SubscribeData(nNextILBO,"hdntimestamp",0, false,"empinauthmaempin1","hdntimestamp","hdntimestamp");
                	databroker.SubscribeData(nNextILBO,"job",0, false,"empinauthmaempin1","mlemployeedetails","6");
                	databroker.SubscribeData(nNextILBO,"position",0, false,"empinauthmaempin1","mlemployeedetails","4");
                	databroker.SubscribeData(nNextILBO,"timeformat",0, false,"empinauthmaempin1","cilbotimeformat","cilbotimeformat");
                	sTargetURL=screenobjectlauncher.LaunchScreenObject("empinauempin","empinauthmoautprim","empinauempin","empinauthmaempin1",sControlID);
					return true;
					}
					// Extension tasks run only when bCE is set; otherwise break leads to the final
					// return true with an empty URL.
					case "tskstdclink":
					sTargetURL = string.Empty;
					if (bCE){
					 return (oCE.ExecuteCETask(this, "empinauempin","empinauthmaempin1", sControlID, sEventDetails, ref sTargetURL));
					}
					break;
					case "tskstdlink":
					sTargetURL = string.Empty;
					if (bLink)
					{
					// The chosen task key comes from the combo's hidden-value view, which
					// GetScreenData fills at the same indexes as the display names. The key is
					// stored as ICT_DYNAMIC_EVENTNAME and also passed to the link helper.
					SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv")); //MTV2.0 Additional code Start
					return (oDlink.ExecuteDynamicLinkTask("empinauempin","empinauthmaempin1", sControlID,m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL));	 //MTV2.0 Additional code End
					}
					break;
                }
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				return false;
				}
			return true;
		}

		/// <summary>
		/// Accepts only the empty tab name; any other throws "Invalid TabName". It copies the fc,
		/// ihsp and ivsp attributes of the screen node into context, then hands each child of the
		/// node's first child to the control named by that child's "n" attribute.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
                		XmlNode nodePosn;
				ISessionManager sessionmanager  = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];;
                		IContext icontext = sessionmanager.GetContextObject();
				string strCurrentTask = (string) icontext.GetContextValue("SCT_CURRENT_TASK");
				sTabName.ToLower();
				if(sTabName==string.Empty)
				{
				// The attributes are read through .Value, so a screen node missing fc, ihsp or
				// ivsp throws and nothing is applied.
				SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value );
				SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value );
				SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value );
				}
				else
				{
				throw new Exception("Invalid TabName");
				}
                // Control data sits under the first child node; a child whose "n" is "hdnguid",
                // for example, goes to m_conhdnguid.UpdateControlData.
                nodePosn = nodeScreenInfo.ChildNodes[0]; 
                string pControlName;
				for(int i=0;i<nodePosn.ChildNodes.Count;i++)
				{
					XmlNode nodeChild;
					nodeChild=nodePosn.ChildNodes[i];
					pControlName=nodeChild.Attributes["n"].Value;
					switch(pControlName)
					{
					case "cilbodateformat":
					m_concilbodateformat.UpdateControlData(nodeChild);
					break;
					case "cilboemploymentinformation":
					m_concilboemploymentinformation.UpdateControlData(nodeChild);
					break;
					case "cilbonoofrecords":
					m_concilbonoofrecords.UpdateControlData(nodeChild);
					break;
					case "cilbosupcode":
					m_concilbosupcode.UpdateControlData(nodeChild);
					break;
					case "cilbosupname":
					m_concilbosupname.UpdateControlData(nodeChild);
					break;
					case "cilbotimeformat":
					m_concilbotimeformat.UpdateControlData(nodeChild);
					break;
					case "hdndept":
					m_conhdndept.UpdateControlData(nodeChild);
					break;
					case "hdnguid":
					m_conhdnguid.UpdateControlData(nodeChild);
					break;
					case "hdnhdnreqno":
					m_conhdnhdnreqno.UpdateControlData(nodeChild);
					break;
					case "hdnhdnrt_stcontrol":
					m_conhdnhdnrt_stcontrol.UpdateControlData(nodeChild);
					break;
					case "hdnhdnwfdockey":
					m_conhdnhdnwfdockey.UpdateControlData(nodeChild);
					break;
					case "hdnhdnwforgunit":
					m_conhdnhdnwforgunit.UpdateControlData(nodeChild);
					break;
					case "hdnjobtitle":
					m_conhdnjobtitle.UpdateControlData(nodeChild);
					break;
					case "hdnouid":
					m_conhdnouid.UpdateControlData(nodeChild);
					break;
					case "hdnposntitle":
					m_conhdnposntitle.UpdateControlData(nodeChild);
					break;
					case "hdnreqarea":
					m_conhdnreqarea.UpdateControlData(nodeChild);
					break;
					case "hdntextcontrol1":
					m_conhdntextcontrol1.UpdateControlData(nodeChild);
					break;
					case "hdntextcontrol2":
					m_conhdntextcontrol2.UpdateControlData(nodeChild);
					break;
					case "hdntimestamp":
					m_conhdntimestamp.UpdateControlData(nodeChild);
					break;
					case "itk_date_01":
					m_conitk_date_01.UpdateControlData(nodeChild);
					break;
					case "itk_date_02":
					m_conitk_date_02.UpdateControlData(nodeChild);
					break;
					case "itk_datetime_01":
					m_conitk_datetime_01.UpdateControlData(nodeChild);
					break;
					case "itk_datetime_02":
					m_conitk_datetime_02.UpdateControlData(nodeChild);
					break;
					case "itk_longtext_01":
					m_conitk_longtext_01.UpdateControlData(nodeChild);
					break;
					case "itk_numeric_01":
					m_conitk_numeric_01.UpdateControlData(nodeChild);
					break;
					case "itk_numeric_02":
					m_conitk_numeric_02.UpdateControlData(nodeChild);
					break;
					case "itk_numeric_03":
					m_conitk_numeric_03.UpdateControlData(nodeChild);
					break;
					case "itk_numeric_04":
					m_conitk_numeric_04.UpdateControlData(nodeChild);
					break;
					case "itk_select_link":
					m_conitk_select_link.UpdateControlData(nodeChild);
					break;
					case "itk_text_01":
					m_conitk_text_01.UpdateControlData(nodeChild);
					break;
					case "itk_text_02":
					m_conitk_text_02.UpdateControlData(nodeChild);
					break;
					case "itk_text_03":
					m_conitk_text_03.UpdateControlData(nodeChild);
					break;
					case "itk_text_04":
					m_conitk_text_04.UpdateControlData(nodeChild);
					break;
					case "itk_text_05":
					m_conitk_text_05.UpdateControlData(nodeChild);
					break;
					case "mlemployeedetails":
					m_conmlemployeedetails.UpdateControlData(nodeChild);
					break;
					case "plfrt_glv_ctrlpublish":
					plfrt_glv_ctrlpublish.UpdateControlData(nodeChild);
					break;
					default:
					// Names not listed, including the report and context controls, throw here.
					// Controls handled earlier in the loop stay updated, the rest are skipped, and
					// the error is recorded as ILBO0010 with the full posted XML and rethrown.
					throw new Exception("Invalid ControlID");
					}
				}
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml +"\")", "ILBO0010", e.Message);
				throw new Exception(e.Message, e);
				}
		}

		/// <summary>
		/// Clears tracked control state, then pulls this screen's data in through the broker; it
		/// returns true unless the first transfer throws.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
		       	if (ctrlState != null)
		       	{
        		ctrlState.Clear();
        		}
				IDataBroker databroker;
                		ISessionManager sessionmanager  = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];;
                		databroker = sessionmanager.GetDataBroker();
                		databroker.Transfer(TransferDirection.IN, "empinauempin","empinauthmaempin1");
			try
			{
				databroker.Transfer(TransferDirection.IN, "empinauempin","empinauthmaempin1");
			}
			catch(Exception)
			{
			}
			return true;
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
				}
		}

		/// <summary>
		/// Pulls data in through the broker again without touching control state.
		/// </summary>
		public bool PreProcess2()
		{
			try
			{
				IDataBroker databroker;
                		ISessionManager sessionmanager  = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];;
                		databroker = sessionmanager.GetDataBroker();
                		databroker.Transfer(TransferDirection.IN, "empinauempin","empinauthmaempin1");
				return true;
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
				}
		}

		/// <summary>
		/// Runs this screen's only service and returns its status. A false status is simply
		/// returned, while a thrown error is recorded as ILBO0013 and rethrown.
		/// </summary>
		public bool PreProcess3()
		{
			bool blnRetVal = false;
			try
			{
				blnRetVal = ExecuteService("ei_sau4_srv_fews");
				return blnRetVal;
			
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
				}
		}

		/// <summary>
		/// The three parent keys read their context controls; every other key reads htContextItems
		/// and yields null when absent.
		/// </summary>
		public object GetContextValue(string sContextName)
		{

			try
			{
				switch(sContextName)
				{
					case "ICT_PARENTOU"://For Parent Context
					case "ICT_PARENTCOMPONENT":
					case "ICT_LAUNCHINGOU":
						{
							if(sContextName == "ICT_PARENTCOMPONENT")
								return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
							else if(sContextName == "ICT_PARENTOU")
								return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
							else if(sContextName == "ICT_LAUNCHINGOU")
								return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
							else
								return null;
						}
					default:
						{
							return htContextItems[sContextName];
						}//end case
				}
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
				}
		}

		/// <summary>
		/// Values for the three parent keys are cast to string, so a non-string value throws and is
		/// recorded as ILBO0015. Other keys store any object, null included, and overwrite an
		/// earlier value under the same key.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{

			try
			{
				switch(sContextName)
				{
					case "ICT_PARENTOU"://For Parent Context
					case "ICT_PARENTCOMPONENT":
					case "ICT_LAUNCHINGOU":
						{
							if(sContextName == "ICT_PARENTCOMPONENT")
								m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",(string)sContextValue);
							else if(sContextName == "ICT_PARENTOU")
								m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",(string)sContextValue);
							else if(sContextName == "ICT_LAUNCHINGOU")
								m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",(string)sContextValue);
							break;
						}
					default:
						{
							htContextItems[sContextName] = sContextValue;
							break;
						}//end case
				}
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new Exception(e.Message, e);
				}
		}

		/// <summary>
		/// Builds the XML returned to the browser under nodeScreenInfo. It appends an "ii" info
		/// element, an optional "dlink", then "dti" and "ci", and finally the optional "st",
		/// "glossary", "controlextensions" and "ddt" sections. Only the empty tab name is accepted.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
                                XmlDocument xmldocScreenData = nodeScreenInfo.OwnerDocument;
				XmlDocument doc1 = new XmlDocument();
                		XmlElement nodeInfo1, nodeTaskInfo, nodeControlInfo;
                		IContext icontext;
				ISessionManager sessionmanager  = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
                		icontext = sessionmanager.GetContextObject();
                		IAuthorizedInfo authorizinfo = sessionmanager.GetAuthorizedInfoObject();
                		nodeInfo1 = xmldocScreenData.CreateElement("ii");
                		nodeScreenInfo.AppendChild(nodeInfo1);
                		// Every render starts with dst "0" on the info element and
                		// SCT_SETPAGE_STATUS "0" in the shared context.
                		nodeInfo1.SetAttribute("dst","0");
				icontext.SetContextValue("SCT_SETPAGE_STATUS","0");
				if(sTabName==string.Empty)
				{
				nodeInfo1.SetAttribute("at",(string)GetContextValue("ICT_ACTIVE_TAB"));
                        	// The help type is decided once. If the last task was HELP, a parent
                        	// screen id is stored and no help type exists yet, this screen becomes
                        	// HELP. After the first render the stored value is either HELP or
                        	// NOTHELP, never null, so later renders keep that type.
                        	if ((string)icontext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") !=null && GetContextValue("ICT_HELPTASK_TYPE")==null)
                        	{
                                SetContextValue("ICT_HELPTASK_TYPE",(string)icontext.GetContextValue("SCT_LASTTASK_TYPE"));
                        	}
                        	if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
                        	{
                                nodeInfo1.SetAttribute("ttype","HELP");
                                // Emptying SCT_LASTTASK_TYPE after a help render means the next
                                // screen's check at its own first render no longer sees HELP.
                                icontext.SetContextValue("SCT_LASTTASK_TYPE","");
                        	}
                        	else
                        	{
                                	SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
                                	nodeInfo1.SetAttribute("ttype","NOTHELP");
                        	}	//MTV2.0 Additional GetScreenData method Start
			if(oDlink != null)
			{
				// SCT_LOGINLANGID must be set, because ToString on a null value throws here. This
				// call is outside the inner try, so the whole render fails as ILBO0016.
				Hashtable htilbotasklist = oDlink.GetIlboTasks("HRMSEMPIN","empinauempin","empinauthmaempin1",((System.Object)icontext.GetContextValue("SCT_LOGINLANGID")).ToString(),string.Empty);
				if(htilbotasklist != null && htilbotasklist.Count > 0 )
				{
					// Keys are copied from index 1, leaving slot 0 empty, so list items are
					// numbered from 1. For example, three tasks give an array of length 4 and
					// items 1, 2 and 3; the hidden-value view gets each key and the display view
					// gets that key's hashtable value at the same index.
					string[] strKeyArray = new string[htilbotasklist.Count + 1];
					htilbotasklist.Keys.CopyTo(strKeyArray,1);
					for(int i = 1, n = strKeyArray.Length; i < n; i++)
					{
						m_conitk_select_link.AddListItem("itk_select_link_hv",i,strKeyArray[i].ToString());
						m_conitk_select_link.AddListItem("itk_select_link",i,htilbotasklist[strKeyArray[i]].ToString());
					}
				}
				XmlNode nodeDynamicLink = oDlink.GetIlboTaskData("HRMSEMPIN","empinauempin","empinauthmaempin1",((System.Object)icontext.GetContextValue("SCT_LOGINLANGID")).ToString(),string.Empty);
				if(nodeDynamicLink != null)
				{
					// The link XML is wrapped in a new "dlink" element by assigning its OuterXml
					// as the element's InnerXml.
					XmlElement nodeInfo = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
					nodeInfo.InnerXml = nodeDynamicLink.OuterXml;
					nodeScreenInfo.AppendChild(nodeInfo);
				}
			}
			}
                	nodeTaskInfo = xmldocScreenData.CreateElement("dti");
                	nodeScreenInfo.AppendChild(nodeTaskInfo);
                	nodeControlInfo = xmldocScreenData.CreateElement("ci");
                	nodeScreenInfo.AppendChild(nodeControlInfo);
			// Task state is recorded into the screen node before any control values are rendered
			// into "ci".
			ctrlState.UpdateTaskDataState("empinauthmaempin1",sTabName,string.Empty,"USER",ref nodeScreenInfo);
				sTabName.ToLower();
				if(sTabName==string.Empty)
				{
				nodeInfo1.SetAttribute("fc",(string)GetContextValue("ICT_FOCUSCONTROL"));
				nodeInfo1.SetAttribute("ihsp",(string)GetContextValue("ICT_ILBOHSP"));
				// Each scroll position is emitted and then reset to "0", so a later render sends
				// "0" unless UpdateScreenData has stored new values in between.
				SetContextValue("ICT_ILBOHSP","0");
				nodeInfo1.SetAttribute("ivsp",(string)GetContextValue("ICT_ILBOVSP"));
				SetContextValue("ICT_ILBOVSP","0");
				// Every control except the report, context and publish controls renders with
				// RenderType._KEY into "ci"; the link combo renders last, after its list was
				// filled above.
				m_concilbodateformat.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_concilboemploymentinformation.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_concilbonoofrecords.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_concilbosupcode.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_concilbosupname.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_concilbotimeformat.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdndept.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdnguid.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdnhdnreqno.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdnhdnwfdockey.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdnhdnwforgunit.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdnjobtitle.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdnouid.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdnposntitle.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdnreqarea.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdntextcontrol1.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdntextcontrol2.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conhdntimestamp.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_date_01.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_date_02.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_datetime_01.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_datetime_02.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_longtext_01.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_numeric_01.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_numeric_02.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_numeric_03.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_numeric_04.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_text_01.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_text_02.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_text_03.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_text_04.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_text_05.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conmlemployeedetails.RenderAsXML(RenderType._KEY,nodeControlInfo);
				m_conitk_select_link.RenderAsXML(RenderType._KEY,nodeControlInfo);
				try
				{
					string strML = string.Empty;
					// Failures from here on are swallowed, so the controls already rendered are
					// still sent, but a failure in one step skips every later optional section.
					Plf.Ui.Ramco.Utility.MLLaunchState MLState =new Plf.Ui.Ramco.Utility.MLLaunchState();
					strML = MLState.GetLaunchContent("HRMSEMPIN","empinauempin","empinauthmaempin1",sTabName,null);
					MLState.Clear();
					if (string.IsNullOrEmpty(strML))
					{
						// With no stored launch content, grid columns 10 to 15, the editbox
						// columns, are sent with visible='n'.
						strML = @"<mlemployeedetails><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='15' visible='n'/></views></mlemployeedetails>";
					}
                			XmlElement nodeDOMML= nodeScreenInfo.OwnerDocument.CreateElement("st");
                			nodeDOMML.InnerXml = strML;
                			nodeScreenInfo.AppendChild(nodeDOMML);
                			string strGlossary = string.Empty;
                			Plf.Ui.Ramco.Utility.Glossary glossary = new Plf.Ui.Ramco.Utility.Glossary();
                			// The glossary lookup casts the login language to string and is
                			// appended only when it returns non-empty text.
                			strGlossary = glossary.GetGlossaryContent("HRMSEMPIN", "empinauempin", "empinauthmaempin1", sTabName, (string)icontext.GetContextValue("SCT_LOGINLANGID"), null);
                			glossary.Clear();
                			if (!string.IsNullOrEmpty(strGlossary))
                			{
                    				XmlElement nodeDOMGlossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
                    				nodeDOMGlossary.InnerXml = strGlossary;
                    				nodeScreenInfo.AppendChild(nodeDOMGlossary);
                			}	//MTV2.0 Additional GetScreenData method End
					string strControlExtDetails = string.Empty;
					// Extension icon details and data-driven task details are each appended only
					// when their helper returns non-empty text.
					strControlExtDetails = oCE.GetCEIconDetails("1","HRMSEMPIN","empinauempin","empinauthmaempin1",string.Empty);
                			if (!string.IsNullOrEmpty(strControlExtDetails))
                			{
                    				XmlElement nodeDOMCE = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
                    				nodeDOMCE.InnerXml = strControlExtDetails;
                    				nodeScreenInfo.AppendChild(nodeDOMCE);
					}
					string strddtDetails = string.Empty;
					strddtDetails = oDDTask.GetDDTDetails("1","HRMSEMPIN","empinauempin","empinauthmaempin1");
					if (!string.IsNullOrEmpty(strddtDetails))
					{
							XmlElement nodeDOMddt = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
							nodeDOMddt.InnerXml = strddtDetails;
							nodeScreenInfo.AppendChild(nodeDOMddt);
					}	//MTV2.0 Additional GetScreenData method End
                		}
                		catch(Exception)
                		{
                		}
				}
				else
				{
				throw new Exception("Invalid TabName");
				}
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message, e);
				}
		}

		/// <summary>
		/// Appends a fresh "ci" element, records task state for the named task, then lets the
		/// extension and dynamic-link helpers each add their controls when loaded. Unlike
		/// GetScreenData, it renders none of this screen's own controls.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)		//MTV2.0 Additional GetTaskData method Start
		{
		string strML = string.Empty;
		XmlDocument doc1 = new XmlDocument();
		
			try 
			{
			ISessionManager sessionmanager  = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
			IContext icontext = sessionmanager.GetContextObject();
			XmlDocument xmldocScreenData = nodeScreenInfo.OwnerDocument;
			XmlElement nodeControlInfo;
			nodeControlInfo = xmldocScreenData.CreateElement("ci");
			nodeScreenInfo.AppendChild(nodeControlInfo);
			ctrlState.UpdateTaskDataState("empinauthmaempin1",sTabName,sTaskName,"USER",ref nodeScreenInfo);
			sTabName.ToLower();
			if(sTabName==string.Empty)
			{
			if(bCE)
			{
			oCE.GetTaskData(this, sTabName, sTaskName, nodeControlInfo);
			}
			if(bLink)
			{
			oDlink.GetTaskData(this, sTabName, sTaskName, nodeControlInfo);
			}
			}	
			else
			{
			throw new Exception("Invalid TabName");
			}
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message, e);
				}
		}		//MTV2.0 Additional GetTaskData method End

		/// <summary>
		/// Returns the screen's static page name for the empty tab name and throws "Invalid
		/// TabName", recorded as ILBO0018, for any other.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{

			try
			{
				sTabName.ToLower();
				if(sTabName==string.Empty)
				{
				return "empinauempin_empinauthmaempin1.htm";
				}
				else
				{
				throw new Exception("Invalid TabName");
				}
			}
				catch(Exception e)
				{
				FillMessageObject("empinauthmaempin1 : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message, e);
				}
		}

		/// <summary>
		/// Accepts only "ei_sau4_srv_fews", compared case-insensitively; any other name throws
		/// "Invalid Service". It sets the execution context, declares each segment, binds service
		/// fields to controls with a flow direction, runs the service and, on success, hands the
		/// output to ctrlState.
		/// </summary>
		private bool ExecuteService(string sServiceName)
		{
			string lastOutXML = null;
			bool status=true;
			try
			{
				ISessionManager sessionmanager  = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				IServiceExecutor serviceexecutor = sessionmanager.GetServiceExecutor();
				if(sServiceName.ToLower()=="ei_sau4_srv_fews")
				{
					serviceexecutor.SetExecutionContext("hrmsempin","ei_sau4_srv_fews","empinauempin","empinauthmaempin1");

					// Set Context Information

					// Paged Segments - IN & OUT
					serviceexecutor.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.INOUT, false);

					//setting service parameters with value  
					serviceexecutor.SetServiceDataSource("wfdockey", FlowAttribute.INOUT,"empinauthmaempin1", "hdnhdnwfdockey","hdnhdnwfdockey",string.Empty);
					serviceexecutor.SetServiceDataSource("wforgunit", FlowAttribute.INOUT,"empinauthmaempin1", "hdnhdnwforgunit","hdnhdnwforgunit",string.Empty);

					// Set Context Information

					// Array Segments - OUT & INOUT 
					serviceexecutor.SetSegmentContext("gd1_msre", "2", true, FlowAttribute.OUT, false);

					//setting service parameters with value  
					serviceexecutor.SetServiceDataSource("hrassgnno1", FlowAttribute.OUT,"empinauthmaempin1", "mlemployeedetails","3",string.Empty);
					serviceexecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.OUT,"empinauthmaempin1", "mlemployeedetails","5",string.Empty);
					serviceexecutor.SetServiceDataSource("hrempcode", FlowAttribute.OUT,"empinauthmaempin1", "mlemployeedetails","1",string.Empty);
					serviceexecutor.SetServiceDataSource("hrempinfoouid", FlowAttribute.OUT,"empinauthmaempin1", "mlemployeedetails","9",string.Empty);
					serviceexecutor.SetServiceDataSource("hremployeename", FlowAttribute.OUT,"empinauthmaempin1", "mlemployeedetails","2",string.Empty);
					serviceexecutor.SetServiceDataSource("hrempunit1", FlowAttribute.OUT,"empinauthmaempin1", "mlemployeedetails","7",string.Empty);
					serviceexecutor.SetServiceDataSource("hrjobtitle1", FlowAttribute.OUT,"empinauthmaempin1", "mlemployeedetails","6",string.Empty);
					serviceexecutor.SetServiceDataSource("hrpositiontitle1", FlowAttribute.OUT,"empinauthmaempin1", "mlemployeedetails","4",string.Empty);
					serviceexecutor.SetServiceDataSource("hrtrgreqstatus1", FlowAttribute.OUT,"empinauthmaempin1", "mlemployeedetails","8",string.Empty);

					// Set Context Information

					// Output Segments - OUT & INOUT
					serviceexecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.INOUT, false);

					//setting service parameters with value  
					serviceexecutor.SetServiceDataSource("hrauthorizer", FlowAttribute.INOUT,"empinauthmaempin1", "cilbosupname","cilbosupname",string.Empty);
					serviceexecutor.SetServiceDataSource("hrauthorizerc", FlowAttribute.INOUT,"empinauthmaempin1", "cilbosupcode","cilbosupcode",string.Empty);
					serviceexecutor.SetServiceDataSource("hrdateformat", FlowAttribute.INOUT,"empinauthmaempin1", "cilbodateformat","cilbodateformat",string.Empty);
					serviceexecutor.SetServiceDataSource("hrempinfo", FlowAttribute.INOUT,"empinauthmaempin1", "hdnreqarea","hdnreqarea",string.Empty);
					serviceexecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.INOUT,"empinauthmaempin1", "hdnouid","hdnouid",string.Empty);
					serviceexecutor.SetServiceDataSource("hrnoofreq", FlowAttribute.INOUT,"empinauthmaempin1", "cilbonoofrecords","cilbonoofrecords",string.Empty);
					serviceexecutor.SetServiceDataSource("hrnoofreq1", FlowAttribute.INOUT,"empinauthmaempin1", "hdnhdnreqno","hdnhdnreqno",string.Empty);
					serviceexecutor.SetServiceDataSource("hrprimassndesc", FlowAttribute.INOUT,"empinauthmaempin1", "cilboemploymentinformation","cilboemploymentinformation",string.Empty);
					serviceexecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.INOUT,"empinauthmaempin1", "cilbotimeformat","cilbotimeformat",string.Empty);
					serviceexecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.INOUT,"empinauthmaempin1", "hdntimestamp","hdntimestamp",string.Empty);
					serviceexecutor.SetServiceDataSource("wfdockey", FlowAttribute.IN,"empinauthmaempin1", "hdnhdnwfdockey","hdnhdnwfdockey",string.Empty);
					serviceexecutor.SetServiceDataSource("wforgunit", FlowAttribute.IN,"empinauthmaempin1", "hdnhdnwforgunit","hdnhdnwforgunit",string.Empty);

					// Set Context Information

					// Single Segments - OUT & INOUT
					serviceexecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.INOUT, false);

					//setting service parameters with value  
					serviceexecutor.SetServiceDataSource("itk_date_01", FlowAttribute.INOUT,"empinauthmaempin1", "itk_date_01","itk_date_01",string.Empty);
					serviceexecutor.SetServiceDataSource("itk_date_02", FlowAttribute.INOUT,"empinauthmaempin1", "itk_date_02","itk_date_02",string.Empty);
					serviceexecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.INOUT,"empinauthmaempin1", "itk_datetime_01","itk_datetime_01",string.Empty);
					serviceexecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.INOUT,"empinauthmaempin1", "itk_datetime_02","itk_datetime_02",string.Empty);
					serviceexecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.INOUT,"empinauthmaempin1", "itk_longtext_01","itk_longtext_01",string.Empty);
					// The numeric header fields pass "ITKPR_1" to "ITKPR_4" as the last argument,
					// while text and date fields pass an empty string.
					serviceexecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.INOUT,"empinauthmaempin1", "itk_numeric_01","itk_numeric_01","ITKPR_1");
					serviceexecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.INOUT,"empinauthmaempin1", "itk_numeric_02","itk_numeric_02","ITKPR_2");
					serviceexecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.INOUT,"empinauthmaempin1", "itk_numeric_03","itk_numeric_03","ITKPR_3");
					serviceexecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.INOUT,"empinauthmaempin1", "itk_numeric_04","itk_numeric_04","ITKPR_4");
					serviceexecutor.SetServiceDataSource("itk_text_01", FlowAttribute.INOUT,"empinauthmaempin1", "itk_text_01","itk_text_01",string.Empty);
					serviceexecutor.SetServiceDataSource("itk_text_02", FlowAttribute.INOUT,"empinauthmaempin1", "itk_text_02","itk_text_02",string.Empty);
					serviceexecutor.SetServiceDataSource("itk_text_03", FlowAttribute.INOUT,"empinauthmaempin1", "itk_text_03","itk_text_03",string.Empty);
					serviceexecutor.SetServiceDataSource("itk_text_04", FlowAttribute.INOUT,"empinauthmaempin1", "itk_text_04","itk_text_04",string.Empty);
					serviceexecutor.SetServiceDataSource("itk_text_05", FlowAttribute.INOUT,"empinauthmaempin1", "itk_text_05","itk_text_05",string.Empty);

					// Set Context Information

					// Single Segments - OUT & INOUT
					serviceexecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.INOUT, false);

					//setting service parameters with value  
					serviceexecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.INOUT,"empinauthmaempin1", "hdnhdnrt_stcontrol","hdnhdnrt_stcontrol",string.Empty);

					// Calling the service 
					status = serviceexecutor.ExecuteService();
					// The output is fetched even when the call fails, but it is used only when the
					// status is true.
					lastOutXML = serviceexecutor.GetLastOutMTD();
					if(status)
					{
						// ProcessState receives the service output, the service name,
						// "tskstdscreeninit" and the current state control value.
						ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmaempin1",lastOutXML,sServiceName,"tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return status;
				}
				else
				{
				throw new Exception("Invalid Service");
				}
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmaempin1 : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
            		}
		}

        	/// <summary>
        	/// Adds the error to the session message object, with the error code, message and
        	/// method description. Any failure inside is swallowed, so an error during reporting
        	/// never replaces the exception the caller is about to rethrow.
        	/// </summary>
        	private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        	{
            		try
            		{
                		ISessionManager sessionmanager  = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];;
                		IMessage imessage = sessionmanager.GetMessageObject();
 	               		imessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty,"5");
            		}
            		catch(Exception)
            		{
            		}
        	}
    		}
}
