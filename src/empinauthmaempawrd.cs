/*
 * Server-side screen object for one web page: it owns a set of edit fields, one selection list and
 * one multi-row grid, and it moves their values between the page's XML, the session-wide data
 * broker, a back-end service and other screens. The constructor sets fixed context values,
 * registers each control's views and then its identity. PreProcess1 and PreProcess2 pull inbound
 * data from the broker, and PreProcess3 runs the screen's one service. GetScreenData renders the
 * controls and their page state to XML, UpdateScreenData writes posted XML back into the controls,
 * and PerformTask handles events by subscribing link data and launching another screen. Every
 * method reaches shared objects through the ISessionManager stored in the ASP.NET session under
 * "SessionManager", and context values live in htContextItems except three names that are stored
 * in hidden controls.
 */
namespace empinauempin
{
    using System;
    using System.Collections;
    using System.Xml;
    using Ramco.VW.RT.Web.Core;
    using Ramco.VW.RT.Web.Controls;
	using Plf.Ui.Ramco.Utility;

    /// <summary>
    /// Implements both the screen interface and IContext, so it stores its own context values and
    /// passes itself as the context to the extension and link helpers.
    /// </summary>
    [Serializable]
    internal class empinauthmaempawrd : IILBO, IContext
    {
		#region "Declaration"
		
		/// <summary>
		/// Fills the report id, parameter value and path fields when the "tskstdezreport" event
		/// runs in PerformTask.
		/// </summary>
		private EzReport oReportCtrl;
		/// <summary>
		/// Clear sets this to null. GetScreenData, GetTaskData and ExecuteService call it without a
		/// null check, so none of them may run after Clear.
		/// </summary>
		private ControlState ctrlState;
		/// <summary>
		/// Used only in the constructor, where IsCustomised receives the session context by
		/// reference.
		/// </summary>
		private CustomURL oCustomURL;
		/// <summary>
		/// Control-extension helper. Every call to it is guarded by bCE, the result of
		/// InitializeCETable in the constructor.
		/// </summary>
		private ControlExtensions oCE;
		private bool bCE;
		/// <summary>
		/// Dynamic-link helper. Calls to it are guarded by bLink, except in GetScreenData, which
		/// checks only that it is not null.
		/// </summary>
		private DynamicLink oDlink;
		private bool bLink;
		/// <summary>
		/// The three rvwrt controls get views in AddViewInfo but no identity in InitializeControls.
		/// They hold the values of ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU for
		/// GetContextValue and SetContextValue.
		/// </summary>
		private Edit m_conrvwrt_cctxt_component = new Edit();
		private Edit m_conrvwrt_cctxt_ou = new Edit();
		private Edit m_conrvwrt_lctxt_ou = new Edit();
		/// <summary>
		/// The three report fields are written only by the report event in PerformTask. They are
		/// exported to the report screen and are never rendered in GetScreenData.
		/// </summary>
		private Edit m_contxtreportid = new Edit();
		private Edit m_contxtreportparamvalue = new Edit();
		private Edit m_contxtreportpath = new Edit();
		private Edit m_concilbodateformat = new Edit();
		private Edit m_concilboemploymentinformation = new Edit();
		private Edit m_concilbonoofrecords = new Edit();
		private Edit m_concilbosupcode = new Edit();
		private Edit m_concilbosupname = new Edit();
		private Edit m_concilbotimeformat = new Edit();
		private Edit m_conhdndept = new Edit();
		private Edit m_conhdnguid = new Edit();
		private Edit m_conhdnhdnreqno = new Edit();
		private Edit m_conhdnhdnrt_stcontrol = new Edit();
		private Edit m_conhdnhdnwfdockey = new Edit();
		private Edit m_conhdnhdnwforgunit = new Edit();
		private Edit m_conhdnjobtitle = new Edit();
		private Edit m_conhdnouid = new Edit();
		private Edit m_conhdnposntitle = new Edit();
		private Edit m_conhdnreqarea = new Edit();
		private Edit m_conhdntextcontrol1 = new Edit();
		private Edit m_conhdntextcontrol2 = new Edit();
		private Edit m_conhdntimestamp = new Edit();
		private Edit m_conitk_date_01 = new Edit();
		private Edit m_conitk_date_02 = new Edit();
		private Edit m_conitk_datetime_01 = new Edit();
		private Edit m_conitk_datetime_02 = new Edit();
		private Edit m_conitk_longtext_01 = new Edit();
		private Edit m_conitk_numeric_01 = new Edit();
		private Edit m_conitk_numeric_02 = new Edit();
		private Edit m_conitk_numeric_03 = new Edit();
		private Edit m_conitk_numeric_04 = new Edit();
		/// <summary>
		/// The selection list has two parallel views. "itk_select_link" holds the visible task
		/// text, and "itk_select_link_hv" holds the matching task key that PerformTask reads.
		/// </summary>
		private Combo m_conitk_select_link = new Combo();
		private Edit m_conitk_text_01 = new Edit();
		private Edit m_conitk_text_02 = new Edit();
		private Edit m_conitk_text_03 = new Edit();
		private Edit m_conitk_text_04 = new Edit();
		private Edit m_conitk_text_05 = new Edit();
		/// <summary>
		/// Grid whose columns are named "1" to "14". Columns 1 to 8 are display-only and 9 to 14
		/// are edit boxes, as set in AddViewInfo.
		/// </summary>
		private Multiline m_conmlemployeedetails = new Multiline();
		
		#endregion "Declaration"
        
		#region "GV Declaration"
		
		/// <summary>
		/// Holds every context value except the three names that SetContextValue sends to the rvwrt
		/// controls. A name that was never set reads back as null, because a Hashtable returns null
		/// for a missing key.
		/// </summary>
		Hashtable htContextItems = new Hashtable();
		
		#endregion "GV Declaration"
        
		#region "REMPL Control Declaration"
		
		Edit plfrt_glv_ctrlpublish = new Edit();
		
		#endregion "REMPL Control Declaration"


        #region " DDT Declarations"

        /// <summary>
        /// Supplies the "ddt" block that GetScreenData appends after the control XML.
        /// </summary>
        DataDrivenTask oDDTask = new DataDrivenTask();

        #endregion " DDT Declarations"

		#region " Constructors"
		
		  /// <summary>
		  /// Builds the helpers and fixed context, then the control metadata. The link and
		  /// extension tables load before the try block, so their failures reach the caller
		  /// unwrapped. AddViewInfo runs before InitializeControls, and both need a live HTTP
		  /// session that holds a session manager.
		  /// </summary>
		  public  empinauthmaempawrd()
		   {
				oDlink = new Plf.Ui.Ramco.Utility.DynamicLink();
				bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empinauempin", "empinauthmaempawrd");
				oCE = new Plf.Ui.Ramco.Utility.ControlExtensions();
				bCE = oCE.InitializeCETable("HRMSEMPIN", "empinauempin", "empinauthmaempawrd", string.Empty);
				try
				{
					ctrlState = new ControlState();
					oReportCtrl = new Plf.Ui.Ramco.Utility.EzReport();
					// These six ICT_ values go into htContextItems. GetContextValue can read them
					// back at any later time.
					this.SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
					this.SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");
					this.SetContextValue("ICT_ACTIVITYNAME","empinauempin");
					this.SetContextValue("ICT_ACTIVITYDESCRIPTION","Authorize Employment Information");
					this.SetContextValue("ICT_ILBOCODE","empinauthmaempawrd");
					this.SetContextValue("ICT_ILBODESCRIPTION","Select Employee to Authorize");
					ISessionManager objSesMangr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
					IContext ctx = objSesMangr.GetContextObject();
					oCustomURL = new Plf.Ui.Ramco.Utility.CustomURL();
					// The return value is not kept, so the only effect here is whatever the call
					// does to ctx.
					oCustomURL.IsCustomised(ref ctx, "HRMSEMPIN", "empinauempin", "empinauthmaempawrd");
					AddViewInfo();
					InitializeControls();
				}
				catch(Exception exp)
				{
					// Rewraps the exception with the same message and keeps the original as the
					// inner exception. Every method in the class follows this pattern after
					// logging.
					throw new Exception(exp.Message, exp);
				}
		   }
		
		#endregion " Constructors"
		
		#region "Clear"
		
        /// <summary>
        /// Releases the control-state and dynamic-link helpers. The report, extension and
        /// custom-URL objects are left as they are.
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
		
		#endregion "Clear"	
        
		#region "InitializeControls"
		
		/// <summary>
		/// Gives each control its identity name and control type. The report fields use "reportid",
		/// "reportparamvalue" and "reportpath" here, while their views and GetControl use names
		/// with a "txt" prefix.
		/// </summary>
		private void InitializeControls()
		{
			try
			{

			plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.EDIT);
			m_contxtreportid.SetIdentity("reportid", ControlType.EDIT);
			m_contxtreportparamvalue.SetIdentity("reportparamvalue", ControlType.EDIT);
			m_contxtreportpath.SetIdentity("reportpath", ControlType.EDIT);
			m_concilbodateformat.SetIdentity("cilbodateformat", ControlType.EDITBOX);
			m_concilboemploymentinformation.SetIdentity("cilboemploymentinformation", ControlType.EDITBOX);
			m_concilbonoofrecords.SetIdentity("cilbonoofrecords", ControlType.EDITBOX);
			m_concilbosupcode.SetIdentity("cilbosupcode", ControlType.EDITBOX);
			m_concilbosupname.SetIdentity("cilbosupname", ControlType.EDITBOX);
			m_concilbotimeformat.SetIdentity("cilbotimeformat", ControlType.EDITBOX);
			m_conhdndept.SetIdentity("hdndept", ControlType.EDIT);
			m_conhdnguid.SetIdentity("hdnguid", ControlType.EDIT);
			m_conhdnhdnreqno.SetIdentity("hdnhdnreqno", ControlType.EDIT);
			m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.EDIT);
			m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey", ControlType.EDIT);
			m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit", ControlType.EDIT);
			m_conhdnjobtitle.SetIdentity("hdnjobtitle", ControlType.EDIT);
			m_conhdnouid.SetIdentity("hdnouid", ControlType.EDIT);
			m_conhdnposntitle.SetIdentity("hdnposntitle", ControlType.EDIT);
			m_conhdnreqarea.SetIdentity("hdnreqarea", ControlType.EDIT);
			m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", ControlType.EDIT);
			m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", ControlType.EDIT);
			m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.EDIT);
			m_conitk_date_01.SetIdentity("itk_date_01", ControlType.EDIT);
			m_conitk_date_02.SetIdentity("itk_date_02", ControlType.EDIT);
			m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.EDIT);
			m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.EDIT);
			m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.EDITAREA);
			m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.EDIT);
			m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.EDIT);
			m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.EDIT);
			m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.EDIT);
			m_conitk_select_link.SetIdentity("itk_select_link", ControlType.LIST);
			m_conitk_text_01.SetIdentity("itk_text_01", ControlType.EDITAREA);
			m_conitk_text_02.SetIdentity("itk_text_02", ControlType.EDIT);
			m_conitk_text_03.SetIdentity("itk_text_03", ControlType.EDIT);
			m_conitk_text_04.SetIdentity("itk_text_04", ControlType.EDIT);
			m_conitk_text_05.SetIdentity("itk_text_05", ControlType.EDIT);
			m_conmlemployeedetails.SetIdentity("mlemployeedetails", ControlType.MULTILINE);
			}
			catch(Exception exp)
			{
				// Each method logs a fixed code (ILBO0001 to ILBO0019) with its own signature text
				// before rethrowing, so the message log shows which method failed.
				FillMessageObject("empinauthmaempawrd : InitializeControls()", "ILBO0001", exp.Message);
				throw new Exception(exp.Message, exp);
			}
		}
		
		#endregion "InitializeControls"				

        #region "ResetControls"

        /// <summary>
        /// Empties every control value, including plfrt_glv_ctrlpublish, and then reapplies the
        /// identities. The three rvwrt controls are not cleared, so the parent and launching
        /// context values survive a reset.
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
            catch (Exception exp)
            {
            FillMessageObject("empinauthmaempawrd : ResetControls()", "ILBO0002", exp.Message);
            throw new Exception(exp.Message, exp);
            }
        }

        #endregion "ResetControls"		
        
		#region "AddViewInfo"
		
		/// <summary>
		/// Registers each control's named views with a data type and, for numeric views, a
		/// precision. The numeric precisions come from session context values. A null precision
		/// passes through the cast, but a non-string value throws an InvalidCastException, which is
		/// logged as ILBO0003.
		/// </summary>
		private void AddViewInfo()
		{
			try
			{
			ISessionManager objSesMangr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
			IContext ctx = objSesMangr.GetContextObject();
		    m_contxtreportid.AddView("txtreportid", false, "char", "", "");
			m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", "", "");
			m_contxtreportpath.AddView("txtreportpath", false, "char", "", "");
			m_concilbodateformat.AddView("cilbodateformat", true, "char", "", "");
			m_concilboemploymentinformation.AddView("cilboemploymentinformation", true, "char", "", "");
			m_concilbonoofrecords.AddView("cilbonoofrecords", true, "integer", "", "");
			m_concilbosupcode.AddView("cilbosupcode", true, "char", "", "");
			m_concilbosupname.AddView("cilbosupname", true, "char", "", "");
			m_concilbotimeformat.AddView("cilbotimeformat", true, "char", "", "");
			m_conhdndept.AddView("hdndept", true, "char", "", "");
			m_conhdnguid.AddView("hdnguid", true, "char", "", "");
			m_conhdnhdnreqno.AddView("hdnhdnreqno", true, "integer", "", "");
			m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char", "", "");
			m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey", true, "char", "", "");
			m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit", true, "integer", "", "");
			m_conhdnjobtitle.AddView("hdnjobtitle", true, "char", "", "");
			m_conhdnouid.AddView("hdnouid", true, "integer", "", "");
			m_conhdnposntitle.AddView("hdnposntitle", true, "char", "", "");
			m_conhdnreqarea.AddView("hdnreqarea", true, "char", "", "");
			m_conhdntextcontrol1.AddView("hdntextcontrol1", true, "char", "", "");
			m_conhdntextcontrol2.AddView("hdntextcontrol2", true, "char", "", "");
			m_conhdntimestamp.AddView("hdntimestamp", true, "integer", "", "");
			m_conitk_date_01.AddView("itk_date_01", true, "date", "", "");
			m_conitk_date_02.AddView("itk_date_02", true, "date", "", "");
			m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time", "", "");
			m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time", "", "");
			m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", "", "");
			// Header numerics 1 to 4 read SCT_ITKPR_1_PRECISION to SCT_ITKPR_4_PRECISION.
			// ExecuteService binds the same fields with the keys ITKPR_1 to ITKPR_4.
			m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", "", ((string)ctx.GetContextValue("SCT_ITKPR_1_PRECISION")));
			m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", "", ((string)ctx.GetContextValue("SCT_ITKPR_2_PRECISION")));
			m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", "", ((string)ctx.GetContextValue("SCT_ITKPR_3_PRECISION")));
			m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", "", ((string)ctx.GetContextValue("SCT_ITKPR_4_PRECISION")));
			m_conitk_select_link.AddView("itk_select_link", true, "char", "", "");
			// This hidden view receives the task keys in GetScreenData. PerformTask reads it for
			// the "tskstdlink" event.
			m_conitk_select_link.AddView("itk_select_link_hv", false, "char", "", "");
			m_conitk_text_01.AddView("itk_text_01", true, "char", "", "");
			m_conitk_text_02.AddView("itk_text_02", true, "char", "", "");
			m_conitk_text_03.AddView("itk_text_03", true, "char", "", "");
			m_conitk_text_04.AddView("itk_text_04", true, "char", "", "");
			m_conitk_text_05.AddView("itk_text_05", true, "char", "", "");
			m_conmlemployeedetails.AddView("1", true, "char", "", "");
				// The grid pages 30 rows at a time and shows 10 rows.
				m_conmlemployeedetails.SetPageRowCount(30);
				m_conmlemployeedetails.SetVisibleRowCount(10);
				this.m_conmlemployeedetails.SetColumnProperties("1", "displayonly", "");
			m_conmlemployeedetails.AddView("10", true, "char", "", "");
				this.m_conmlemployeedetails.SetColumnProperties("10", "editbox", "");
			m_conmlemployeedetails.AddView("11", true, "char", "", "");
				this.m_conmlemployeedetails.SetColumnProperties("11", "editbox", "");
			m_conmlemployeedetails.AddView("12", true, "date", "", "");
				this.m_conmlemployeedetails.SetColumnProperties("12", "editbox", "");
			// The two numeric grid columns, "13" and "14", take their precision from
			// SCT_ITKPR_G1_PRECISION and SCT_ITKPR_G2_PRECISION.
			m_conmlemployeedetails.AddView("13", true, "numeric", "", ((string)ctx.GetContextValue("SCT_ITKPR_G1_PRECISION")));
				this.m_conmlemployeedetails.SetColumnProperties("13", "editbox", "");
			m_conmlemployeedetails.AddView("14", true, "numeric", "", ((string)ctx.GetContextValue("SCT_ITKPR_G2_PRECISION")));
				this.m_conmlemployeedetails.SetColumnProperties("14", "editbox", "");
			m_conmlemployeedetails.AddView("2", true, "char", "", "");
				this.m_conmlemployeedetails.SetColumnProperties("2", "displayonly", "");
			m_conmlemployeedetails.AddView("3", true, "integer", "", "");
				this.m_conmlemployeedetails.SetColumnProperties("3", "displayonly", "");
			m_conmlemployeedetails.AddView("4", true, "char", "", "");
				this.m_conmlemployeedetails.SetColumnProperties("4", "displayonly", "");
			m_conmlemployeedetails.AddView("5", true, "char", "", "");
				this.m_conmlemployeedetails.SetColumnProperties("5", "displayonly", "");
			m_conmlemployeedetails.AddView("6", true, "char", "", "");
				this.m_conmlemployeedetails.SetColumnProperties("6", "displayonly", "");
			m_conmlemployeedetails.AddView("7", true, "char", "", "");
				this.m_conmlemployeedetails.SetColumnProperties("7", "displayonly", "");
			m_conmlemployeedetails.AddView("8", true, "char", "", "");
				this.m_conmlemployeedetails.SetColumnProperties("8", "displayonly", "");
			m_conmlemployeedetails.AddView("9", true, "char", "", "");
				// Column "9" is the first edit-box column. The default launch state built in
				// GetScreenData hides exactly columns 9 to 14.
				this.m_conmlemployeedetails.SetColumnProperties("9", "editbox", "");
			// The rvwrt controls and the publish control get a view here even though
			// InitializeControls skips the rvwrt ones.
			m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char", "", "");
			m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char", "", "");
			m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char", "", "");
			plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", "", "");
			}
			catch(Exception exp)
			{
				FillMessageObject("empinauthmaempawrd : AddViewInfo()", "ILBO0003", exp.Message);
				throw new Exception(exp.Message, exp);
			}
		}
		
		#endregion "AddViewInfo"
		
		#region "GetControl"
		
		/// <summary>
		/// Matches the lower-cased id against fixed names, so "TxtReportId" finds m_contxtreportid.
		/// An unknown id throws "Invalid ControlID", which is logged as ILBO0004 and rethrown. A
		/// null id fails at ToLower.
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
			default :
				throw new Exception("Invalid ControlID");
			}
			}
			catch(Exception exp)
			{
				FillMessageObject("empinauthmaempawrd : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
				throw new Exception(exp.Message, exp);
			}
		}
		
		#endregion "GetControl"     
		      
		#region "GetDataItem"
		
		/// <summary>
		/// Reads an item only through the extension helper, or failing that the dynamic-link
		/// helper. Extensions win when both are enabled, and with neither enabled the result is an
		/// empty string.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{	
		try
		{
			if(bCE)
			{
				return oCE.GetCEDataItem(this, "empinauempin", "empinauthmaempawrd", sLinkID, sDataItemName, nInstance);
			}
			if(bLink)
			{
			return oDlink.GetDynamicLinkDataItem(this, "empinauempin", "empinauthmaempawrd", sLinkID, sDataItemName, nInstance);
			}
			return string.Empty;
		}
		catch(Exception exp)
		{
			FillMessageObject("empinauthmaempawrd : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
			throw new Exception(exp.Message, exp);
		}
		}
		
		#endregion "GetDataItem"
		       
	    #region "GetDataItemInstances"
		
		 /// <summary>
		 /// Uses the same precedence as GetDataItem. It returns 0 instances when neither helper is
		 /// enabled.
		 /// </summary>
		 public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
		try
		{
			if(bCE)
			{
				return oCE.GetCEDataItemIntstances(this, "empinauempin", "empinauthmaempawrd", sLinkID , sDataItemName);
			}
			if(bLink)
			{
				return oDlink.GetDynamicLinkDataItemIntstances( this, "empinauempin", "empinauthmaempawrd", sLinkID, sDataItemName );
			}
			return 0;		    
		   			
		}		
		catch(Exception exp)
		{
			FillMessageObject("empinauthmaempawrd : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
			throw new Exception(exp.Message, exp);
		}
		}
		
		#endregion "GetDataItemInstances"
		
		#region "SetDataItem"
		
		/// <summary>
		/// Link ids are matched exactly and case-sensitively. For the two known links, each
		/// recognised item name is written to its control at instance 0, whatever nInstance is. An
		/// unrecognised name is skipped without error.
		/// </summary>
		public void SetDataItem(string sLinkID , string sDataItemName , long nInstance , string sValue)
		{
		try
		{
			switch(sLinkID)
			{
			case "1821":
				// Item names differ from control names. For example, "employmentinformation" goes
				// to cilboemploymentinformation and "supervisorcode" goes to cilbosupcode.
				if(sDataItemName == "employmentinformation")
				m_concilboemploymentinformation.SetControlValue("cilboemploymentinformation", sValue, 0);
				if(sDataItemName == "hdndept")
				m_conhdndept.SetControlValue("hdndept", sValue, 0);
				if(sDataItemName == "hdnguid")
				m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
				if(sDataItemName == "hdnjobtitle")
				m_conhdnjobtitle.SetControlValue("hdnjobtitle", sValue, 0);
				if(sDataItemName == "hdnouid")
				m_conhdnouid.SetControlValue("hdnouid", sValue, 0);
				if(sDataItemName == "hdnposntitle")
				m_conhdnposntitle.SetControlValue("hdnposntitle", sValue, 0);
				if(sDataItemName == "hdntextcontrol1")
				m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0);
				if(sDataItemName == "hdntextcontrol2")
				m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0);
				if(sDataItemName == "hdntimestamp")
				m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
				if(sDataItemName == "noofrecords")
				m_concilbonoofrecords.SetControlValue("cilbonoofrecords", sValue, 0);
				if(sDataItemName == "supervisorcode")
				m_concilbosupcode.SetControlValue("cilbosupcode", sValue, 0);
				if(sDataItemName == "supervisorname")
				m_concilbosupname.SetControlValue("cilbosupname", sValue, 0);
				break;
			case "336142":
				if(sDataItemName == "hdnwfdockey")
				m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey", sValue, 0);
				if(sDataItemName == "hdnwforgunit")
				m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit", sValue, 0);
				if(sDataItemName == "wfcontextou")
				m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
				break;
			// For any other link, unlike GetDataItem, both helpers receive the value when both are
			// enabled.
			default:
			if(bCE)
			{
				oCE.SetCEDataItem( this , "empinauempin", "empinauthmaempawrd", sLinkID , sDataItemName , nInstance , sValue);
			}	
			if(bLink)
			{
				oDlink.SetDynamicLinkDataItem( this , "empinauempin", "empinauthmaempawrd", sLinkID, sDataItemName , nInstance, sValue);
			}			
				break;
			}
		}
		catch(Exception exp)
		{
			FillMessageObject("empinauthmaempawrd : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
			throw new Exception(exp.Message, exp);
		}
		}
		
		#endregion "SetDataItem"
		
		#region "GetVariable"
		
		/// <summary>
		/// Always returns null, because the screen declares no global variables.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch(Exception exp)
			{
				FillMessageObject("empinauthmaempawrd : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exp.Message);
				throw new Exception(exp.Message, exp);
			}
		}
		
		#endregion "GetVariable"
		
		#region "PerformTask"

        /// <summary>
        /// Runs the event named by sEventName and returns whether it succeeded, with the next page
        /// address in sTargetURL. Unlike the other public methods, it does not rethrow: any
        /// exception is logged as ILBO0009 and false is returned.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            sTargetURL = string.Empty;
			long nLinkInstanceID = 0;
			IDataBroker objDataBroker;
			IScreenObjectLauncher objScrObjLauncher;
			IReportManager reportManager ;
			bool bReturnStatus = false;

			string fetchedName = string.Empty, actualParams = string.Empty, tempParams = string.Empty;
		
			try
			{ 
				// Blanks the extension link id and the dynamic event name on every call, so values
				// from a previous event do not carry into this one.
				if(bCE)
				{
				this.SetContextValue("ICT_CONTROLEXT_LINKID","");
				}
				if(bLink)
				{
					this.SetContextValue("ICT_DYNAMIC_EVENTNAME","");
				}		
			ISessionManager objSesMangr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
			objDataBroker = objSesMangr.GetDataBroker();
			objScrObjLauncher = objSesMangr.GetScreenObjectLauncher();
			IMessage objMsgMangr = objSesMangr.GetMessageObject();	
			 // Casts the session context object to IReportManager. If that object does not
			 // implement it, the cast throws and the method returns false.
			 reportManager = (IReportManager)objSesMangr.GetContextObject();
			IContext context = objSesMangr.GetContextObject();
			switch(sEventName)
			{
			// Subscribes a link to the "ezreports" screen and lets the report helper derive a
			// report id, parameters and path from sEventDetails. It writes those into the three
			// report fields that the following SubscribeData calls export, then launches the
			// report screen.
			case "tskstdezreport":
				context.SetContextValue("SCT_LASTTASK_TYPE","LINK");
			nLinkInstanceID = objDataBroker.SubscribeLink("empinauempin","empinauthmaempawrd","ezreports","ezreports","12429");
			oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN", "empinauempin", "empinauthmaempawrd", sEventDetails, ref fetchedName, ref actualParams, ref tempParams ); 
			m_contxtreportid.SetControlValue("txtreportid", fetchedName);
			m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", actualParams);
			m_contxtreportpath.SetControlValue("txtreportpath", tempParams);
			objDataBroker.SubscribeData(nLinkInstanceID, "reportid", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "txtreportid", "txtreportid");
			objDataBroker.SubscribeData(nLinkInstanceID, "reportparamvalue", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "txtreportparamvalue", "txtreportparamvalue");
			objDataBroker.SubscribeData(nLinkInstanceID, "reportpath", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "txtreportpath", "txtreportpath");
			sTargetURL = objScrObjLauncher.LaunchScreenObject( "ezreports", "ezreports", "empinauempin", "empinauthmaempawrd", sControlID );
			bReturnStatus = true;
				break;
			// Opens screen "empinauthmoautawrd" in the same activity and exports grid columns as
			// named items. Column 1 goes to employeecode, 2 to employeename, 3 to assno, 4 to
			// posndes, 5 to deptdes, 6 to jobdes and 7 to orgunit. Header hidden fields such as
			// hdnguid and hdntimestamp go along as well.
			case "empinzaeinlawd1":
				context.SetContextValue("SCT_LASTTASK_TYPE","LINK");
			nLinkInstanceID = objDataBroker.SubscribeLink("empinauempin","empinauthmaempawrd","empinauempin","empinauthmoautawrd","1811");

			objDataBroker.SubscribeData(nLinkInstanceID, "assno", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "mlemployeedetails", "3");
			objDataBroker.SubscribeData(nLinkInstanceID, "dateformat", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "cilbodateformat", "cilbodateformat");
			objDataBroker.SubscribeData(nLinkInstanceID, "deptdes", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "mlemployeedetails", "5");
			objDataBroker.SubscribeData(nLinkInstanceID, "employeecode", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "mlemployeedetails", "1");
			objDataBroker.SubscribeData(nLinkInstanceID, "employeename", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "mlemployeedetails", "2");
			objDataBroker.SubscribeData(nLinkInstanceID, "hdnguid", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "hdnguid", "hdnguid");
			// The item name is "hdnorgunitid", but the source is the hdnouid control.
			objDataBroker.SubscribeData(nLinkInstanceID, "hdnorgunitid", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "hdnouid", "hdnouid");
			objDataBroker.SubscribeData(nLinkInstanceID, "hdntextcontrol1", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "hdntextcontrol1", "hdntextcontrol1");
			objDataBroker.SubscribeData(nLinkInstanceID, "hdntextcontrol2", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "hdntextcontrol2", "hdntextcontrol2");
			objDataBroker.SubscribeData(nLinkInstanceID, "hdntimestamp", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "hdntimestamp", "hdntimestamp");
			objDataBroker.SubscribeData(nLinkInstanceID, "jobdes", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "mlemployeedetails", "6");
			objDataBroker.SubscribeData(nLinkInstanceID, "orgunit", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "mlemployeedetails", "7");
			objDataBroker.SubscribeData(nLinkInstanceID, "posndes", FlowAttribute.EXPORT, false, "empinauthmaempawrd", "mlemployeedetails", "4");
			sTargetURL = objScrObjLauncher.LaunchScreenObject( "empinauempin", "empinauthmoautawrd", "empinauempin", "empinauthmaempawrd", sControlID );
				bReturnStatus = true;
			break;
			// When extensions are enabled, returns the extension task's status directly. Otherwise
			// the switch breaks out and the method reports success with an empty URL.
			case "tskstdclink":
			sTargetURL = string.Empty;
			if(bCE)
			{
				bReturnStatus = oCE.ExecuteCETask(this, "empinauempin", "empinauthmaempawrd", sControlID, sEventDetails, ref sTargetURL);	
				return bReturnStatus;
			}
			break;
			case "tskstdlink":
			sTargetURL = string.Empty;
			if(bLink)
			{
				// The hidden key of the chosen list entry is both stored as ICT_DYNAMIC_EVENTNAME
				// and passed as the task to run.
				this.SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
				bReturnStatus = oDlink.ExecuteDynamicLinkTask( "empinauempin", "empinauthmaempawrd", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"),string.Empty, ref sTargetURL);
				return bReturnStatus;
			}
			break;
			}
			// Reached by any event name not matched above. Such an event, including a misspelt
			// one, returns true with an empty URL.
			bReturnStatus = true;
			}
			catch(Exception exp)
			{
FillMessageObject("empinauthmaempawrd : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);

			bReturnStatus = false;
			}
			return bReturnStatus;
		}

		#endregion  "PerformTask"
		
		#region "UpdateScreenData"
		
		/// <summary>
		/// Applies posted page XML to the controls. Only an empty tab name is accepted. Scroll and
		/// focus attributes are copied into context, then each child of the first child node names
		/// its control in an "n" attribute.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			XmlNode xnl;
			XmlNode nde;
			try
				{
				ISessionManager objSMngr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IContext objCtx = objSMngr.GetContextObject();
				string sTask = (string)objCtx.GetContextValue("SCT_CURRENT_TASK");
				sTabName.ToLower();

				if (sTabName == string.Empty)
				{
					// A missing "fc", "ihsp" or "ivsp" attribute throws here. GetScreenData later
					// writes these three context values back into the "ii" element.
					SetContextValue("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
					SetContextValue("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
					SetContextValue("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
				
				nde = nodeScreenInfo.ChildNodes[0];
				for(int i=0; i<nde.ChildNodes.Count; i++)
				{
					xnl = nde.ChildNodes[i];
					// An unrecognised name throws part way through the loop, so controls earlier
					// in the list keep their new values. The report fields and rvwrt controls are
					// not listed, so posting them also throws.
					switch(xnl.Attributes["n"].Value)
					{
					case "cilbodateformat":
						m_concilbodateformat.UpdateControlData(xnl);
						break;
					case "cilboemploymentinformation":
						m_concilboemploymentinformation.UpdateControlData(xnl);
						break;
					case "cilbonoofrecords":
						m_concilbonoofrecords.UpdateControlData(xnl);
						break;
					case "cilbosupcode":
						m_concilbosupcode.UpdateControlData(xnl);
						break;
					case "cilbosupname":
						m_concilbosupname.UpdateControlData(xnl);
						break;
					case "cilbotimeformat":
						m_concilbotimeformat.UpdateControlData(xnl);
						break;
					case "hdndept":
						m_conhdndept.UpdateControlData(xnl);
						break;
					case "hdnguid":
						m_conhdnguid.UpdateControlData(xnl);
						break;
					case "hdnhdnreqno":
						m_conhdnhdnreqno.UpdateControlData(xnl);
						break;
					case "hdnhdnrt_stcontrol":
						m_conhdnhdnrt_stcontrol.UpdateControlData(xnl);
						break;
					case "hdnhdnwfdockey":
						m_conhdnhdnwfdockey.UpdateControlData(xnl);
						break;
					case "hdnhdnwforgunit":
						m_conhdnhdnwforgunit.UpdateControlData(xnl);
						break;
					case "hdnjobtitle":
						m_conhdnjobtitle.UpdateControlData(xnl);
						break;
					case "hdnouid":
						m_conhdnouid.UpdateControlData(xnl);
						break;
					case "hdnposntitle":
						m_conhdnposntitle.UpdateControlData(xnl);
						break;
					case "hdnreqarea":
						m_conhdnreqarea.UpdateControlData(xnl);
						break;
					case "hdntextcontrol1":
						m_conhdntextcontrol1.UpdateControlData(xnl);
						break;
					case "hdntextcontrol2":
						m_conhdntextcontrol2.UpdateControlData(xnl);
						break;
					case "hdntimestamp":
						m_conhdntimestamp.UpdateControlData(xnl);
						break;
					case "itk_date_01":
						m_conitk_date_01.UpdateControlData(xnl);
						break;
					case "itk_date_02":
						m_conitk_date_02.UpdateControlData(xnl);
						break;
					case "itk_datetime_01":
						m_conitk_datetime_01.UpdateControlData(xnl);
						break;
					case "itk_datetime_02":
						m_conitk_datetime_02.UpdateControlData(xnl);
						break;
					case "itk_longtext_01":
						m_conitk_longtext_01.UpdateControlData(xnl);
						break;
					case "itk_numeric_01":
						m_conitk_numeric_01.UpdateControlData(xnl);
						break;
					case "itk_numeric_02":
						m_conitk_numeric_02.UpdateControlData(xnl);
						break;
					case "itk_numeric_03":
						m_conitk_numeric_03.UpdateControlData(xnl);
						break;
					case "itk_numeric_04":
						m_conitk_numeric_04.UpdateControlData(xnl);
						break;
					case "itk_select_link":
						m_conitk_select_link.UpdateControlData(xnl);
						break;
					case "itk_text_01":
						m_conitk_text_01.UpdateControlData(xnl);
						break;
					case "itk_text_02":
						m_conitk_text_02.UpdateControlData(xnl);
						break;
					case "itk_text_03":
						m_conitk_text_03.UpdateControlData(xnl);
						break;
					case "itk_text_04":
						m_conitk_text_04.UpdateControlData(xnl);
						break;
					case "itk_text_05":
						m_conitk_text_05.UpdateControlData(xnl);
						break;
					case "mlemployeedetails":
						m_conmlemployeedetails.UpdateControlData(xnl);
						break;
					case "plfrt_glv_ctrlpublish":
						plfrt_glv_ctrlpublish.UpdateControlData(xnl);
						break;
					default :
						throw new Exception("Invalid ControlID");
					}
				}
				}
				catch(Exception exp)
				{
					FillMessageObject("empinauthmaempawrd : UpdateScreenData(sTabName = \"" + sTabName +"\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
					throw new Exception(exp.Message, exp);
				}
			}
		
		#endregion "UpdateScreenData"		
        
		#region "GetScreenData"
		
		/// <summary>
		/// Builds the response XML under nodeScreenInfo. First come an "ii" info element, an
		/// optional "dlink" block, and "dti" and "ci" elements. Next come the control-state output,
		/// the control XML, and then the "st", "glossary", "controlextensions" and "ddt" blocks.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			
			try
			{
				XmlDocument ownerDoc = (nodeScreenInfo.OwnerDocument);
				XmlDocument xmlstatedoc = new XmlDocument();
				ISessionManager objSMngr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IContext objCtx = objSMngr.GetContextObject();
				IAuthorizedInfo objAoInfo = objSMngr.GetAuthorizedInfoObject();				
				XmlElement nodeInfo = ownerDoc.CreateElement("ii");
				nodeScreenInfo.AppendChild(nodeInfo);
				// Both the "dst" attribute and SCT_SETPAGE_STATUS are reset to "0" on every
				// render.
				nodeInfo.SetAttribute("dst", "0");
				objCtx.SetContextValue("SCT_SETPAGE_STATUS","0");
				if (sTabName == string.Empty)
				{
					nodeInfo.SetAttribute("at", ((string)GetContextValue("ICT_ACTIVE_TAB")));
					// Records help mode once. Suppose a screen is opened by a help task:
					// SCT_LASTTASK_TYPE is "HELP", ICT_PARENTILBO is set and ICT_HELPTASK_TYPE is
					// null, so "HELP" is stored and the last-task value is then cleared. Later
					// renders still see the stored "HELP". If the first render instead stores
					// "NOTHELP", the null check fails from then on and the screen stays NOTHELP.
					if((string)objCtx.GetContextValue("SCT_LASTTASK_TYPE")=="HELP" && GetContextValue("ICT_PARENTILBO")!=null && GetContextValue("ICT_HELPTASK_TYPE") == null)
					{
						SetContextValue("ICT_HELPTASK_TYPE",objCtx.GetContextValue("SCT_LASTTASK_TYPE"));
					}
					if((string)GetContextValue("ICT_HELPTASK_TYPE")=="HELP")
					{
						nodeInfo.SetAttribute("ttype", "HELP");
						objCtx.SetContextValue("SCT_LASTTASK_TYPE","");
					}
					else
					{
						SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
						nodeInfo.SetAttribute("ttype", "NOTHELP");
					}
				
				   // After Clear this is null, and the task list and dlink block are skipped.
				   if( oDlink != null )
				   {
					   Hashtable htTasks = oDlink.GetIlboTasks("HRMSEMPIN", "empinauempin", "empinauthmaempawrd", objCtx.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);

					   if( htTasks != null && htTasks.Count > 0)
					   {
						   // The array has one spare slot and the keys are copied from index 1, so
						   // list positions start at 1. For example, 3 tasks give an array of
						   // length 4, and the loop runs for i = 1 to 3. The order follows
						   // Hashtable enumeration, not the order the tasks were added.
						   string[] akeys = new  string[htTasks.Count + 1];
						   htTasks.Keys.CopyTo(akeys, 1);
						   int iLength = akeys.Length;
						   for ( int i = 1; i < iLength; i++ )
						   {
							   // Each position gets the key in the hidden view and the Hashtable's
							   // value for that key in the visible view.
							   m_conitk_select_link.AddListItem("itk_select_link_hv", i, akeys[i].ToString());
							   m_conitk_select_link.AddListItem("itk_select_link", i, htTasks[akeys[i]].ToString());
						   }
					   }
					   XmlNode nodeDLInfo1 = oDlink.GetIlboTaskData("HRMSEMPIN", "empinauempin", "empinauthmaempawrd", objCtx.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
					   if( nodeDLInfo1 != null )
					   {
							XmlElement dlinkNode = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							// The task node is copied in as markup inside a new "dlink" element.
							dlinkNode.InnerXml = nodeDLInfo1.OuterXml;
							nodeScreenInfo.AppendChild( dlinkNode );
						}
					}

				}
				XmlNode nodeDti = ownerDoc.CreateElement("dti");
				nodeScreenInfo.AppendChild(nodeDti);
				XmlNode nodeCI = ownerDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeCI);
				// Passes an empty task name. GetTaskData passes its task name.
				ctrlState.UpdateTaskDataState("empinauthmaempawrd", sTabName, string.Empty, "USER", ref nodeScreenInfo);
				sTabName.ToLower();
				// Only the controls listed below are rendered. The report fields, the publish
				// control and the rvwrt controls are not sent to the page.
				if (sTabName == string.Empty)
				{
					nodeInfo.SetAttribute("fc", ((string)GetContextValue("ICT_FOCUSCONTROL")));
					nodeInfo.SetAttribute("ihsp", ((string)GetContextValue("ICT_ILBOHSP")));
					SetContextValue("ICT_ILBOHSP", "0");
					nodeInfo.SetAttribute("ivsp", ((string)GetContextValue("ICT_ILBOVSP")));
					SetContextValue("ICT_ILBOVSP", "0");
				m_concilbodateformat.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_concilboemploymentinformation.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_concilbonoofrecords.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_concilbosupcode.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_concilbosupname.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_concilbotimeformat.RenderAsXML(RenderType.EDIT, nodeCI);
				m_conhdndept.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conhdnguid.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conhdnhdnreqno.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conhdnhdnwfdockey.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conhdnhdnwforgunit.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conhdnjobtitle.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conhdnouid.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conhdnposntitle.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conhdnreqarea.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conhdntextcontrol1.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conhdntextcontrol2.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conhdntimestamp.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_date_01.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_date_02.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_datetime_01.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_datetime_02.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_longtext_01.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_numeric_01.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_numeric_02.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_numeric_03.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_numeric_04.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_text_01.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_text_02.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_text_03.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_text_04.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_text_05.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conmlemployeedetails.RenderAsXML(RenderType.EDIT, nodeCI);
            	m_conitk_select_link.RenderAsXML(RenderType.EDIT, nodeCI);
            	    //Add Multiline State
		try{
					string sContct = string.Empty;
					MLLaunchState objMLState = new MLLaunchState();
					sContct = objMLState.GetLaunchContent("HRMSEMPIN","empinauempin","empinauthmaempawrd","",null);
					objMLState.Clear();
					// When no saved launch state exists, this default hides grid columns 9 to 14,
					// the edit-box columns.
					if(string.IsNullOrEmpty(sContct))
					 {
					  sContct = "<mlemployeedetails><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='9' visible='n'/></views></mlemployeedetails>";
					 }
					XmlElement stNode = nodeScreenInfo.OwnerDocument.CreateElement("st");
					stNode.InnerXml = sContct;
					nodeScreenInfo.AppendChild(stNode);
					//Add Glossary
					string sGLContent = string.Empty;
					Glossary objGlossary = new Glossary();
					sGLContent = objGlossary.GetGlossaryContent("HRMSEMPIN","empinauempin","empinauthmaempawrd","",((string)objCtx.GetContextValue("SCT_LOGINLANGID")),null);
					objGlossary.Clear();
					if(!string.IsNullOrEmpty(sGLContent))
					{
						XmlElement glossaryNode = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
						glossaryNode.InnerXml = sGLContent;
						nodeScreenInfo.AppendChild(glossaryNode);
					}
					
					//Add ControlExtensions State
					string sCEContent = string.Empty;
					sCEContent = oCE.GetCEIconDetails("1", "HRMSEMPIN","empinauempin","empinauthmaempawrd", string.Empty);					
					// Each of these optional blocks is appended only when its content is
					// non-empty.
					if(!string.IsNullOrEmpty(sCEContent))
					{
						XmlElement ceNode = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
						ceNode.InnerXml = sCEContent;
						nodeScreenInfo.AppendChild(ceNode);
					}	

                    					
					//Add DDT State
					string sContent = string.Empty;
					sContent = oDDTask.GetDDTDetails("1", "HRMSEMPIN", "empinauempin", "empinauthmaempawrd");
										
					if(!string.IsNullOrEmpty(sContent))
					{
						XmlElement stNode1 = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
						stNode1.InnerXml = sContent;
						nodeScreenInfo.AppendChild(stNode1);
					}
		 }
		 catch (Exception){}
		 }
		else
		{
			// By this point "ii", "dti" and "ci" are already appended and the control state has
			// been updated. A non-empty tab name therefore leaves those elements in the document
			// before the exception is logged as ILBO0016.
			throw new Exception("Invalid TabName");
		}
		}
		catch(Exception exp)
		{
			FillMessageObject("empinauthmaempawrd : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
			throw new Exception(exp.Message, exp);
		}
		}
		
		#endregion "GetScreenData"         
		
		#region "GetTaskData"

		/// <summary>
		/// Appends a "ci" element, updates control state for the named task, and then lets the
		/// extension and link helpers each add their task data into that same "ci" node when
		/// enabled. An invalid tab name is rejected only after the "ci" element is appended.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {			
            string s = string.Empty;
			XmlDocument xmlstatedoc = new XmlDocument();
			
			try
			{				
				ISessionManager objSesMangr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IContext ctx = objSesMangr.GetContextObject();								
				XmlDocument ownerDoc = nodeScreenInfo.OwnerDocument;
				XmlElement nodeCI = ownerDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeCI);
				ctrlState.UpdateTaskDataState("empinauthmaempawrd", sTabName, sTaskName, "USER", ref nodeScreenInfo);
				sTabName.ToLower() ;
				if(  sTabName == string.Empty  )
				{

				   if( bCE )
				   {
					 oCE.GetTaskData(this, sTabName, sTaskName, nodeCI);
				   }
				   if( bLink )
				   {
					oDlink.GetTaskData(this,sTabName,sTaskName,nodeCI);
				   }
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
			}
			catch(Exception exp)
			{
				FillMessageObject("empinauthmaempawrd : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
				throw new Exception(exp.Message, exp);
			}
		}		
		
		#endregion "GetTaskData"
		
		#region "GetDisplayURL"
		
		/// <summary>
		/// Returns the page file name, built as activity name, underscore, screen name and ".htm".
		/// Any non-empty tab name throws.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				sTabName.ToLower() ;
				if (sTabName == string.Empty) 
				{
					return "empinauempin_empinauthmaempawrd.htm";
				}
				else 
				{
					throw new Exception("Invalid TabName");
				}
			}
			catch(Exception exp)
			{
			FillMessageObject("empinauthmaempawrd : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
			throw new Exception(exp.Message, exp);
			}
		}
		
		#endregion "GetDisplayURL"		
        
		#region "ExecuteService"
		
		/// <summary>
		/// Binds control values to the segments of the single service this screen knows, runs it
		/// and returns its status. Any other name throws "Invalid Service", and the service name is
		/// compared in lower case.
		/// </summary>
		private bool ExecuteService(string sServiceName)
		{
			string lastOutMTD = null;
			bool bRetSts = true;
			
			try
			{
				ISessionManager objSesMangr = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				IServiceExecutor objSrv = objSesMangr.GetServiceExecutor();
				
				if(sServiceName.ToLower() == "ei_sau2_srv_fews")
				{
					objSrv.SetExecutionContext("hrmsempin", "ei_sau2_srv_fews", "empinauempin", "empinauthmaempawrd");
					
					// Workflow key and org unit are read from hidden fields here. They are also
					// bound as exports in the "hsg" segment, so the service can write them back.
					objSrv.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.IMPORT, false);
					objSrv.SetServiceDataSource("wfdockey", FlowAttribute.IMPORT, "empinauthmaempawrd", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
					objSrv.SetServiceDataSource("wforgunit", FlowAttribute.IMPORT, "empinauthmaempawrd", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);

					// The only segment with the third argument true is also the only one bound to
					// grid columns. Columns 1 to 8 are imported and exported, and editable columns
					// 9 to 14 are not bound.
					objSrv.SetSegmentContext("gd1_msre", "2", true, FlowAttribute.IMPORTEXPORT, false);
					objSrv.SetServiceDataSource("hrassgnno1", FlowAttribute.IMPORTEXPORT, "empinauthmaempawrd", "mlemployeedetails", "3", string.Empty);
					objSrv.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.IMPORTEXPORT, "empinauthmaempawrd", "mlemployeedetails", "5", string.Empty);
					objSrv.SetServiceDataSource("hrempcode", FlowAttribute.IMPORTEXPORT, "empinauthmaempawrd", "mlemployeedetails", "1", string.Empty);
					objSrv.SetServiceDataSource("hremployeename", FlowAttribute.IMPORTEXPORT, "empinauthmaempawrd", "mlemployeedetails", "2", string.Empty);
					objSrv.SetServiceDataSource("hrempunit1", FlowAttribute.IMPORTEXPORT, "empinauthmaempawrd", "mlemployeedetails", "7", string.Empty);
					objSrv.SetServiceDataSource("hrjobtitle1", FlowAttribute.IMPORTEXPORT, "empinauthmaempawrd", "mlemployeedetails", "6", string.Empty);
					objSrv.SetServiceDataSource("hrpositiontitle1", FlowAttribute.IMPORTEXPORT, "empinauthmaempawrd", "mlemployeedetails", "4", string.Empty);
					objSrv.SetServiceDataSource("hrtrgreqstatus1", FlowAttribute.IMPORTEXPORT, "empinauthmaempawrd", "mlemployeedetails", "8", string.Empty);


					objSrv.SetSegmentContext("hsg", "2", false, FlowAttribute.IMPORT, false);
					objSrv.SetServiceDataSource("hrauthorizer", FlowAttribute.IMPORT, "empinauthmaempawrd", "cilbosupname", "cilbosupname", string.Empty);
					objSrv.SetServiceDataSource("hrauthorizerc", FlowAttribute.IMPORT, "empinauthmaempawrd", "cilbosupcode", "cilbosupcode", string.Empty);
					objSrv.SetServiceDataSource("hrdateformat", FlowAttribute.IMPORT, "empinauthmaempawrd", "cilbodateformat", "cilbodateformat", string.Empty);
					objSrv.SetServiceDataSource("hrempinfo", FlowAttribute.IMPORT, "empinauthmaempawrd", "hdnreqarea", "hdnreqarea", string.Empty);
					objSrv.SetServiceDataSource("hrhdnouid", FlowAttribute.IMPORT, "empinauthmaempawrd", "hdnouid", "hdnouid", string.Empty);
					objSrv.SetServiceDataSource("hrnoofreq", FlowAttribute.IMPORT, "empinauthmaempawrd", "cilbonoofrecords", "cilbonoofrecords", string.Empty);
					objSrv.SetServiceDataSource("hrnoofreq1", FlowAttribute.IMPORT, "empinauthmaempawrd", "hdnhdnreqno", "hdnhdnreqno", string.Empty);
					objSrv.SetServiceDataSource("hrprimassndesc", FlowAttribute.IMPORT, "empinauthmaempawrd", "cilboemploymentinformation", "cilboemploymentinformation", string.Empty);
					objSrv.SetServiceDataSource("hrtimefmt", FlowAttribute.IMPORT, "empinauthmaempawrd", "cilbotimeformat", "cilbotimeformat", string.Empty);
					objSrv.SetServiceDataSource("hrtimestamp", FlowAttribute.IMPORT, "empinauthmaempawrd", "hdntimestamp", "hdntimestamp", string.Empty);
					objSrv.SetServiceDataSource("wfdockey", FlowAttribute.EXPORT, "empinauthmaempawrd", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty);
					objSrv.SetServiceDataSource("wforgunit", FlowAttribute.EXPORT, "empinauthmaempawrd", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty);

					objSrv.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.IMPORT, false);
					objSrv.SetServiceDataSource("itk_date_01", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_date_01", "itk_date_01", string.Empty);
					objSrv.SetServiceDataSource("itk_date_02", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_date_02", "itk_date_02", string.Empty);
					objSrv.SetServiceDataSource("itk_datetime_01", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_datetime_01", "itk_datetime_01", string.Empty);
					objSrv.SetServiceDataSource("itk_datetime_02", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_datetime_02", "itk_datetime_02", string.Empty);
					objSrv.SetServiceDataSource("itk_longtext_01", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_longtext_01", "itk_longtext_01", string.Empty);
					// The fifth argument names the precision key for each numeric field, matching
					// the SCT_ITKPR_n_PRECISION lookups in AddViewInfo.
					objSrv.SetServiceDataSource("itk_numeric_01", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_numeric_01", "itk_numeric_01", "ITKPR_1");
					objSrv.SetServiceDataSource("itk_numeric_02", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_numeric_02", "itk_numeric_02", "ITKPR_2");
					objSrv.SetServiceDataSource("itk_numeric_03", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_numeric_03", "itk_numeric_03", "ITKPR_3");
					objSrv.SetServiceDataSource("itk_numeric_04", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_numeric_04", "itk_numeric_04", "ITKPR_4");
					objSrv.SetServiceDataSource("itk_text_01", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_text_01", "itk_text_01", string.Empty);
					objSrv.SetServiceDataSource("itk_text_02", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_text_02", "itk_text_02", string.Empty);
					objSrv.SetServiceDataSource("itk_text_03", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_text_03", "itk_text_03", string.Empty);
					objSrv.SetServiceDataSource("itk_text_04", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_text_04", "itk_text_04", string.Empty);
					objSrv.SetServiceDataSource("itk_text_05", FlowAttribute.IMPORT, "empinauthmaempawrd", "itk_text_05", "itk_text_05", string.Empty);

					objSrv.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.IMPORT, false);
					objSrv.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.IMPORT, "empinauthmaempawrd", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty);


					bRetSts = objSrv.ExecuteService();
					lastOutMTD = objSrv.GetLastOutMTD();
					// State processing runs only after a successful call. It receives the last
					// output from the service, the fixed task name "tskstdscreeninit" and the
					// current state-control value. A false status returns false without throwing.
					if( bRetSts )
					{
						ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmaempawrd", lastOutMTD, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
				}
				else
				{
					throw new Exception("Invalid Service");
				}
			   
				return bRetSts;
			}
			catch(Exception exp)
			{
				FillMessageObject("empinauthmaempawrd : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
				throw new Exception(exp.Message, exp);
			}			
		}
		
		  #endregion "ExecuteService"
        
		#region "FillMessageObject"
		
		/// <summary>
		/// Adds an error entry to the session message object. Any failure while logging is
		/// swallowed, so the caller's own rethrow still carries the original error.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				ISessionManager objSesMangr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IMessage objMsgMangr = objSesMangr.GetMessageObject();
				objMsgMangr.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch(Exception)
			{
			}
		}
		
		#endregion "FillMessageObject"
		
		#region "PreProcess"

        /// <summary>
        /// Clears control state if present, then runs an inbound broker transfer for this screen. A
        /// second transfer runs in its own try, so a failure there is ignored and true is still
        /// returned.
        /// </summary>
        public bool PreProcess1()
        {
           try
            {
                if( ctrlState != null ) 
                {
                    ctrlState.Clear() ;
                }
                IDataBroker objDataBroker;
                ISessionManager objSesMangr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				objDataBroker = objSesMangr.GetDataBroker();
				objDataBroker.Transfer(TransferDirection.INBOUND,"empinauempin","empinauthmaempawrd");
				try{
						objDataBroker.Transfer(TransferDirection.INBOUND,"empinauempin", "empinauthmaempawrd");
				 	}
				 catch(Exception){}
				return true;
			}
			catch(Exception exp)
			{
				FillMessageObject("empinauthmaempawrd : PreProcess1()", "ILBO0011", exp.Message);
				throw new Exception(exp.Message, exp);
			}
		}
        
        /// <summary>
        /// Runs one inbound transfer and returns true, or logs ILBO0012 and rethrows.
        /// </summary>
        public bool PreProcess2()
        {
			try
			{
				IDataBroker objDataBroker;
				ISessionManager objSesMangr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				objDataBroker = objSesMangr.GetDataBroker();
				objDataBroker.Transfer(TransferDirection.INBOUND,"empinauempin","empinauthmaempawrd");
				return true;
				}
			catch(Exception exp)
			{
				FillMessageObject("empinauthmaempawrd : PreProcess2()", "ILBO0012", exp.Message);
				throw new Exception(exp.Message, exp);
			}
		}
        
        /// <summary>
        /// Runs the screen's service. A thrown error is logged twice, first as ILBO0019 by
        /// ExecuteService and then as ILBO0013 here, before it reaches the caller.
        /// </summary>
        public bool PreProcess3()
        {
			bool bRetVal = false;
			try
			{
			bRetVal = ExecuteService("ei_sau2_srv_fews");
			return bRetVal;
			}
			catch(Exception exp)
			{
				FillMessageObject("empinauthmaempawrd : PreProcess3()", "ILBO0013", exp.Message);
				throw new Exception(exp.Message, exp);
			}
		}
		
		#endregion "PreProcess"		
        
		#region "GetContextValue"
		
        /// <summary>
        /// ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU are read from their hidden
        /// controls. Every other name comes from htContextItems, and a name that was never set
        /// returns null.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
			try
			{
				if(	sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName !="ICT_LAUNCHINGOU"	)
				{
					return htContextItems[sContextName];
				}
				if(sContextName == "ICT_PARENTCOMPONENT")
				{
					return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
				}

				if(sContextName == "ICT_PARENTOU")
				{
					return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
				}

				if(sContextName == "ICT_LAUNCHINGOU")
				{
					return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
				}
				return null;
			}
			catch(Exception exp)
			{
				FillMessageObject("empinauthmaempawrd : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
				throw new Exception(exp.Message, exp);
			}
		}
		
		#endregion "GetContextValue"
		
		#region "SetContextValue"
		
        /// <summary>
        /// Ordinary names overwrite any earlier value in htContextItems. The three redirected names
        /// are cast to string, so a non-string value throws and is logged as ILBO0015, while null
        /// is accepted.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
			try
			{
				if(	sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName !="ICT_LAUNCHINGOU")
				{
					htContextItems[sContextName] = sContextValue;
				}

				if(sContextName == "ICT_PARENTCOMPONENT")
				{
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
				}

				if(sContextName == "ICT_PARENTOU")
				{
					m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
				}
				
				if(sContextName == "ICT_LAUNCHINGOU")
				{
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
				}
			}
			catch(Exception exp)
			{
				FillMessageObject("empinauthmaempawrd : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
				throw new Exception(exp.Message, exp);
			}
		}
		
		#endregion "SetContextValue"
   	 }
}
