/*
 * Runs one web screen whose central piece is a multiline grid of employee rows. It keeps one
 * server-side control object per screen field and a hashtable of its own context values. The
 * constructor sets identifying context values, declares data views and assigns control identities,
 * and each later call fetches the broker, launcher, service executor and message objects from the
 * session manager. UpdateScreenData applies posted browser state. The PreProcess methods pull
 * inbound link data and run the single service that fills the grid. GetScreenData renders the
 * controls back as XML together with dynamic-link, security, glossary, extension and
 * data-driven-task fragments, while PerformTask launches linked screens through broker
 * subscriptions or hands events to the extension and dynamic-link helpers.
 */
using System;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ui.Ramco.Utility;

namespace empinauempin
{
	#region ILBO class declaration
	
	/// <summary>
	/// Implements both the screen contract and the context contract, so one object answers control
	/// lookups and also stores its own context values. It is marked serializable, so its fields,
	/// including every control object and the context hashtable, take part in any serialization of
	/// the object.
	/// </summary>
	[Serializable]
	internal class empinauthmaempseco : IILBO, IContext
	{
		/// <summary>
		/// Builds the screen in a fixed order: link and extension helpers, then control state and
		/// the report helper, then the identifying context values, then the custom-URL check, then
		/// data views, and last the control identities. The Edit, Combo and Multiline fields are
		/// created by their field initializers before this body runs, which is why AddViewInfo can
		/// configure them here. A failure in the try block is rethrown wrapped with its message;
		/// the four helper lines before it are outside the try, so their exceptions pass through
		/// unwrapped.
		/// </summary>
		public empinauthmaempseco()
		{
			oDlink = new DynamicLink();
			// bLink records whether dynamic-link data was initialized for this screen;
			// GetDataItem, GetDataItemInstances, SetDataItem, PerformTask and GetTaskData check it
			// before calling oDlink.
			bLink = oDlink.InitializeLinkData("HRMSEMPIN","empinauempin","empinauthmaempseco");
			oCE =new Plf.Ui.Ramco.Utility.ControlExtensions();
			 // bCE gates the control-extension calls in the same way; in the two getters the
			 // extension path is tested first and returns, so it wins whenever both flags are set.
			 bCE= oCE.InitializeCETable("HRMSEMPIN","empinauempin","empinauthmaempseco","");
			try
			{
			
				ctrlState = new ControlState();
				oReportCtrl = new EzReport();
				
				
				// These calls go through this object's own SetContextValue, so the values are
				// stored in htContextItems and not in the session's context object.
				SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
				SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");
				SetContextValue("ICT_ACTIVITYNAME","empinauempin");
				this.SetContextValue("ICT_ACTIVITYDESCRIPTION","Authorize Employment Information");
				this.SetContextValue("ICT_ILBOCODE","empinauthmaempseco");
				this.SetContextValue("ICT_ILBODESCRIPTION","Select Employee to Authorize");
				// The session manager is read from the current HTTP session, so construction needs
				// a live request with a session holding that entry, otherwise the next line fails
				// on a null manager.
				ISessionManager mgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IContext  contextObject = mgr.GetContextObject(); 
				oCustomURL = new CustomURL();
				// The session context object is passed by reference, so IsCustomised may replace
				// the local reference; the local is not read again afterwards.
				oCustomURL.IsCustomised(ref contextObject,"HRMSEMPIN","empinauempin","empinauthmaempseco");
				
				
				// Views are declared before identities are set. ResetControls later reruns
				// InitializeControls but never AddViewInfo, so the views declared here are not
				// rebuilt by a reset.
				this.AddViewInfo();
				InitializeControls();
			}
			catch(Exception excpXcp)
			{
				throw new Exception(excpXcp.Message,excpXcp );
			}
			
		}
		/// <summary>
		/// Releases the control-state and dynamic-link helpers and nulls both fields, so a second
		/// call finds nulls and does nothing. Once oDlink is null, GetScreenData skips building the
		/// dynamic-link task lists.
		/// </summary>
		public void Clear()
		{
			if( this.ctrlState!=null)
			{
				this.ctrlState.Clear();
				this.ctrlState = null;
			}
			if(this.oDlink!=null)
			{
				this.oDlink.Clear();
				this.oDlink = null;
			}
		}		
		#region Control creation and initialization
		
		/// <summary>
		/// Gives each control the identity and type the runtime uses for it: the hidden and most
		/// ITK fields are Context, the cilbo fields DisplayOnly, itk_text_01 and itk_longtext_01
		/// TextArea, the link selector Combo and the employee grid MultiLine. The three rvwrt
		/// controls get no identity here.
		/// </summary>
		private void InitializeControls()
		{
			try
			{
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish",ControlType.Context);
				m_contxtreportid.SetIdentity("reportid",ControlType.Context);
				m_contxtreportparamvalue.SetIdentity("reportparamvalue",ControlType.Context);
				m_contxtreportpath.SetIdentity("reportpath",ControlType.Context);
				m_concilbodateformat.SetIdentity("cilbodateformat",ControlType.DisplayOnly);
				m_concilboemploymentinformation.SetIdentity("cilboemploymentinformation",ControlType.DisplayOnly);
				m_concilbonoofrecords.SetIdentity("cilbonoofrecords",ControlType.DisplayOnly);
				m_concilbosupcode.SetIdentity("cilbosupcode",ControlType.DisplayOnly);
				m_concilbosupname.SetIdentity("cilbosupname",ControlType.DisplayOnly);
				m_concilbotimeformat.SetIdentity("cilbotimeformat",ControlType.DisplayOnly);
				m_conhdndept.SetIdentity("hdndept",ControlType.Context);
				m_conhdnguid.SetIdentity("hdnguid",ControlType.Context);
				m_conhdnhdnreqno.SetIdentity("hdnhdnreqno",ControlType.Context);
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol",ControlType.Context);
				m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey",ControlType.Context);
				m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit",ControlType.Context);
				m_conhdnjobtitle.SetIdentity("hdnjobtitle",ControlType.Context);
				m_conhdnouid.SetIdentity("hdnouid",ControlType.Context);
				m_conhdnposntitle.SetIdentity("hdnposntitle",ControlType.Context);
				m_conhdnreqarea.SetIdentity("hdnreqarea",ControlType.Context);
				m_conhdntextcontrol1.SetIdentity("hdntextcontrol1",ControlType.Context);
				m_conhdntextcontrol2.SetIdentity("hdntextcontrol2",ControlType.Context);
				m_conhdntimestamp.SetIdentity("hdntimestamp",ControlType.Context);
				m_conitk_date_01.SetIdentity("itk_date_01",ControlType.Context);
				m_conitk_date_02.SetIdentity("itk_date_02",ControlType.Context);
				m_conitk_datetime_01.SetIdentity("itk_datetime_01",ControlType.Context);
				m_conitk_datetime_02.SetIdentity("itk_datetime_02",ControlType.Context);
				m_conitk_longtext_01.SetIdentity("itk_longtext_01",ControlType.TextArea);
				m_conitk_numeric_01.SetIdentity("itk_numeric_01",ControlType.Context);
				m_conitk_numeric_02.SetIdentity("itk_numeric_02",ControlType.Context);
				m_conitk_numeric_03.SetIdentity("itk_numeric_03",ControlType.Context);
				m_conitk_numeric_04.SetIdentity("itk_numeric_04",ControlType.Context);
				m_conitk_select_link.SetIdentity("itk_select_link",ControlType.Combo);
				m_conitk_text_01.SetIdentity("itk_text_01",ControlType.TextArea);
				m_conitk_text_02.SetIdentity("itk_text_02",ControlType.Context);
				m_conitk_text_03.SetIdentity("itk_text_03",ControlType.Context);
				m_conitk_text_04.SetIdentity("itk_text_04",ControlType.Context);
				m_conitk_text_05.SetIdentity("itk_text_05",ControlType.Context);
				m_conmlemployeedetails.SetIdentity("mlemployeedetails",ControlType.MultiLine);
			}
			catch(Exception excpXcp)
			{
				// Logs under ILBO0001 before rethrowing, so the message object records which
				// method failed even though the caller also receives the wrapped exception.
				FillMessageObject("empinauthmaempseco : InitializeControls()","ILBO0001",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
		}
		#endregion
		#region Control initialiezers
		
		/// <summary>
		/// Clears the value of every control except the three rvwrt context controls, so the parent
		/// component, parent OU and launching OU values survive a reset, and then reapplies the
		/// identities through InitializeControls.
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
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : ResetControls()","ILBO0002",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
		}
		#endregion
		#region Data View creation
		
		/// <summary>
		/// Declares each control's data views with a data type. The numeric views take their
		/// precision from session context values read here, once, at construction; the string
		/// passed to AddView is the value at that moment.
		/// </summary>
		private void AddViewInfo()
		{
			try
			{
				ISessionManager mgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IContext contextObject = mgr.GetContextObject();
				m_contxtreportid.AddView("txtreportid",false,"char","","");
				m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char","","");
				m_contxtreportpath.AddView("txtreportpath",false,"char","","");
				m_concilbodateformat.AddView("cilbodateformat",true,"char","","");
				m_concilboemploymentinformation.AddView("cilboemploymentinformation",true,"char","","");
				m_concilbonoofrecords.AddView("cilbonoofrecords",true,"integer","","");
				m_concilbosupcode.AddView("cilbosupcode",true,"char","","");
				m_concilbosupname.AddView("cilbosupname",true,"char","","");
				m_concilbotimeformat.AddView("cilbotimeformat",true,"char","","");
				m_conhdndept.AddView("hdndept",true,"char","","");
				m_conhdnguid.AddView("hdnguid",true,"char","","");
				m_conhdnhdnreqno.AddView("hdnhdnreqno",true,"integer","","");
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char","","");
				m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey",true,"char","","");
				m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit",true,"integer","","");
				m_conhdnjobtitle.AddView("hdnjobtitle",true,"char","","");
				m_conhdnouid.AddView("hdnouid",true,"integer","","");
				m_conhdnposntitle.AddView("hdnposntitle",true,"char","","");
				m_conhdnreqarea.AddView("hdnreqarea",true,"char","","");
				m_conhdntextcontrol1.AddView("hdntextcontrol1",true,"char","","");
				m_conhdntextcontrol2.AddView("hdntextcontrol2",true,"char","","");
				m_conhdntimestamp.AddView("hdntimestamp",true,"integer","","");
				m_conitk_date_01.AddView("itk_date_01",true,"date","","");
				m_conitk_date_02.AddView("itk_date_02",true,"date","","");
				m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time","","");
				m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time","","");
				m_conitk_longtext_01.AddView("itk_longtext_01",true,"char","","");
				// Each precision value is cast to string, so a context value of another type
				// throws InvalidCastException, which is logged as ILBO0003 and aborts
				// construction.
				m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric","",(string)contextObject.GetContextValue("SCT_ITKPR_1_PRECISION"));
				m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric","",(string)contextObject.GetContextValue("SCT_ITKPR_2_PRECISION"));
				m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric","",(string)contextObject.GetContextValue("SCT_ITKPR_3_PRECISION"));
				m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric","",(string)contextObject.GetContextValue("SCT_ITKPR_4_PRECISION"));
				// The combo carries two views, the displayed text and a hidden-value view.
				// GetScreenData fills both lists at the same indices, key into the hidden view and
				// text into the shown one, and PerformTask reads the hidden value to choose the
				// dynamic link.
				m_conitk_select_link.AddView("itk_select_link",true,"char","","");
				m_conitk_select_link.AddView("itk_select_link_hv",false,"char","","");
				m_conitk_text_01.AddView("itk_text_01",true,"char","","");
				m_conitk_text_02.AddView("itk_text_02",true,"char","","");
				m_conitk_text_03.AddView("itk_text_03",true,"char","","");
				m_conitk_text_04.AddView("itk_text_04",true,"char","","");
				m_conitk_text_05.AddView("itk_text_05",true,"char","","");
				// Grid columns are identified by the strings "1" to "14". Columns 1 to 8 are
				// display-only and are the ones ExecuteService fills, while 9 to 14 are edit boxes
				// that the default security XML in GetScreenData marks not visible.
				m_conmlemployeedetails.AddView("1",true,"char","","");
				// A page holds 30 rows with 10 visible at a time, so one page is three visible
				// screens of rows.
				m_conmlemployeedetails.SetPageRowCount(30);
				m_conmlemployeedetails.SetVisibleRowCount(10);
				m_conmlemployeedetails.SetColumnProperties("1","displayonly","");
				m_conmlemployeedetails.AddView("10",true,"char","","");
				m_conmlemployeedetails.SetColumnProperties("10","editbox","");
				m_conmlemployeedetails.AddView("11",true,"char","","");
				m_conmlemployeedetails.SetColumnProperties("11","editbox","");
				m_conmlemployeedetails.AddView("12",true,"date","","");
				m_conmlemployeedetails.SetColumnProperties("12","editbox","");
				// Grid columns 13 and 14 are numeric with precision from their own context keys,
				// separate from the four header numeric fields.
				m_conmlemployeedetails.AddView("13",true,"numeric","",(string)contextObject.GetContextValue("SCT_ITKPR_G1_PRECISION"));
				m_conmlemployeedetails.SetColumnProperties("13","editbox","");
				m_conmlemployeedetails.AddView("14",true,"numeric","",(string)contextObject.GetContextValue("SCT_ITKPR_G2_PRECISION"));
				m_conmlemployeedetails.SetColumnProperties("14","editbox","");
				m_conmlemployeedetails.AddView("2",true,"char","","");
				m_conmlemployeedetails.SetColumnProperties("2","displayonly","");
				m_conmlemployeedetails.AddView("3",true,"integer","","");
				m_conmlemployeedetails.SetColumnProperties("3","displayonly","");
				m_conmlemployeedetails.AddView("4",true,"char","","");
				m_conmlemployeedetails.SetColumnProperties("4","displayonly","");
				m_conmlemployeedetails.AddView("5",true,"char","","");
				m_conmlemployeedetails.SetColumnProperties("5","displayonly","");
				m_conmlemployeedetails.AddView("6",true,"char","","");
				m_conmlemployeedetails.SetColumnProperties("6","displayonly","");
				m_conmlemployeedetails.AddView("7",true,"char","","");
				m_conmlemployeedetails.SetColumnProperties("7","displayonly","");
				m_conmlemployeedetails.AddView("8",true,"char","","");
				m_conmlemployeedetails.SetColumnProperties("8","displayonly","");
				m_conmlemployeedetails.AddView("9",true,"char","","");
				m_conmlemployeedetails.SetColumnProperties("9","editbox","");
				// These three controls hold the values behind the context names ICT_LAUNCHINGOU,
				// ICT_PARENTOU and ICT_PARENTCOMPONENT; GetContextValue and SetContextValue route
				// those names here instead of to the hashtable.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char","","");
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char","","");
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char","","");
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char","","");
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : AddViewInfo()","ILBO0003",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp);
			}
		}
		#endregion
		#region IILBO Members
		
		#region Method: GetControl
		
		/// <summary>
		/// Lookup is case-insensitive because the ID is lowered first. The keys are view names, so
		/// the report fields answer to the txtreport prefix although their identities lack it. An
		/// unknown ID throws inside the try, is logged as ILBO0004 and rethrown wrapped, so callers
		/// get the wrapped exception with the original as its inner exception.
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
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
		}
		#endregion
		#region Method: GetDataItem
		
		/// <summary>
		/// Answers outbound link data only through helpers: the control-extension helper when bCE
		/// is set, otherwise the dynamic-link helper when bLink is set, otherwise an empty string.
		/// The branches are exclusive, so with both flags set the dynamic-link helper is never
		/// asked.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			
			try
			{
				//start of de factoring code..
				if(bCE)
				{
					return oCE.GetCEDataItem(this,"empinauempin","empinauthmaempseco",sLinkID, sDataItemName,nInstance);
				}
				//end of de factoring code..
				
				//start of de factoring code..
				if(bLink)
				{
					return oDlink.GetDynamicLinkDataItem(this,"empinauempin","empinauthmaempseco",sLinkID, sDataItemName,nInstance);
				}
				//end of de factoring code..
				return "";
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
		}
		#endregion
		#region Method: GetDataItemInstances
		
		/// <summary>
		/// Uses the same precedence as GetDataItem; with neither helper enabled every link reports
		/// zero instances.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			
			try
			{
				//start of de factoring code..
				if(bCE)
				{
					return oCE.GetCEDataItemIntstances(this,"empinauempin","empinauthmaempseco",sLinkID, sDataItemName);
				}
				//end of de factoring code..
				
				//start of de factoring code..
				if(bLink)
				{
					return oDlink.GetDynamicLinkDataItemIntstances(this,"empinauempin","empinauthmaempseco",sLinkID, sDataItemName);
				}
				//end of de factoring code..
				return 0;
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
		}
		#endregion
		#region Method: SetDataItem
		
		/// <summary>
		/// Writes incoming link data into controls. Two link IDs are mapped item by item to
		/// single-value controls at instance 0, ignoring nInstance, and an item name not listed
		/// under them is dropped without error. Every other link ID is passed to the extension
		/// helper and then to the dynamic-link helper; unlike the getters, both run when both flags
		/// are set.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			
			try
			{
				switch(sLinkID)
				{
					// Link item names differ from control names: for example employmentinformation
					// fills cilboemploymentinformation, noofrecords fills cilbonoofrecords and
					// supervisorcode fills cilbosupcode.
					case "1828":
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
					case "336148":
						if(sDataItemName=="hdnwfdockey")
						{
							m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey",sValue,0);
						}
						if(sDataItemName=="hdnwforgunit")
						{
							m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit",sValue,0);
						}
						// wfcontextou sets the launching-OU control, which is the value
						// GetContextValue later returns for ICT_LAUNCHINGOU.
						if(sDataItemName=="wfcontextou")
						{
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",sValue,0);
						}
						break;
					default:
				//start of de factoring code..
						if(bCE)
				{
						oCE.SetCEDataItem(this,"empinauempin","empinauthmaempseco",sLinkID, sDataItemName,nInstance,sValue);
				}
				//end of de factoring code..
				
				//start of de factoring code..
						if(bLink)
				{
						oDlink.SetDynamicLinkDataItem(this,"empinauempin","empinauthmaempseco",sLinkID, sDataItemName,nInstance,sValue);
				}
				//end of de factoring code..
						break;
				}
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
		}
		#endregion
		#region Method: GetVariable
		
		/// <summary>
		/// No global variables are exposed by this screen: every name yields null.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				
				return null;
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
		}
		#endregion
		#region Method: PerformTask
		
		/// <summary>
		/// Dispatches a screen event by name. Link events subscribe data with the broker and then
		/// ask the launcher for the target screen's URL; the extension and dynamic-link events hand
		/// over to their helpers. An unmatched event name, or a helper event whose flag is off,
		/// returns true with an empty URL. Exceptions are logged as ILBO0009 and become a false
		/// return instead of a throw.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = "";
			string strReportID=string.Empty ;
			string strParameters=string.Empty;
			string strReportPath=string.Empty;
			
			long lSMHandle = 0;
			try
			{
				//start of de factoring code..
				if(bCE)
				{
					// The stored extension link ID is blanked at the start of every event, so a
					// value left by an earlier event is not present when this one runs.
					SetContextValue("ICT_CONTROLEXT_LINKID","");
				}
				//end of de factoring code..
				
				//start of de factoring code..
				if(bLink)
				{
					// Also blanked on every event; only the tskstdlink branch sets it again, right
					// before running a dynamic link.
					SetContextValue("ICT_DYNAMIC_EVENTNAME","");
				}
				//end of de factoring code..
				lSMHandle = 0;
				ISessionManager mgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IDataBroker brkrObject = mgr.GetDataBroker(); 
				IScreenObjectLauncher pObjLauncher = mgr.GetScreenObjectLauncher(); 
				IMessage msgObject = mgr.GetMessageObject(); 
				IReportManager rptMgr = (IReportManager)mgr.GetContextObject();
				IContext contextObject = mgr.GetContextObject();
				
				switch(sEventName)
				{
					
					case "tskstdezreport" :          
						// GetScreenData compares this session value with HELP, so recording LINK
						// sends a later render down its NOTHELP branch.
						contextObject.SetContextValue("SCT_LASTTASK_TYPE","LINK");
						lSMHandle = brkrObject.SubscribeLink("empinauempin","empinauthmaempseco","ezreports","ezreports","12429");
						// The report helper fills the three report strings by reference from the
						// event details. They are then written into the txtreport controls, which
						// the three subscriptions below name as their source items.
						oReportCtrl.PopulateReportParameter(this,"HRMSEMPIN","empinauempin","empinauthmaempseco",sEventDetails,ref strReportID,ref strParameters,ref  strReportPath);
						m_contxtreportid.SetControlValue("txtreportid",strReportID);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue",strParameters);
						m_contxtreportpath.SetControlValue("txtreportpath",strReportPath);
						brkrObject.SubscribeData(lSMHandle, "reportid", FlowAttribute.In,false, "empinauthmaempseco", "txtreportid", "txtreportid");
						brkrObject.SubscribeData(lSMHandle, "reportparamvalue", FlowAttribute.In,false, "empinauthmaempseco", "txtreportparamvalue", "txtreportparamvalue");
						brkrObject.SubscribeData(lSMHandle, "reportpath", FlowAttribute.In,false, "empinauthmaempseco", "txtreportpath", "txtreportpath");
						// The launcher's URL becomes the out parameter, and the method returns
						// true whatever that URL is.
						sTargetURL = pObjLauncher.LaunchScreenObject("ezreports","ezreports","empinauempin","empinauthmaempseco",sControlID);
						return true;
					
					case "empinzaeinlsec1" :           
						contextObject.SetContextValue("SCT_LASTTASK_TYPE","LINK");
						// Maps the target screen's items to grid columns by number, 1 code, 2
						// name, 3 assignment number, 4 position, 5 department and 6 job, plus the
						// two format fields and the hidden ID, text and timestamp controls.
						lSMHandle = brkrObject.SubscribeLink("empinauempin","empinauthmaempseco","empinauempin","empinauthmoautseco","1809");
						brkrObject.SubscribeData(lSMHandle, "dateformat", FlowAttribute.In,false, "empinauthmaempseco", "cilbodateformat", "cilbodateformat");
						brkrObject.SubscribeData(lSMHandle, "department", FlowAttribute.In,false, "empinauthmaempseco", "mlemployeedetails", "5");
						brkrObject.SubscribeData(lSMHandle, "employeecode", FlowAttribute.In,false, "empinauthmaempseco", "mlemployeedetails", "1");
						brkrObject.SubscribeData(lSMHandle, "employeename", FlowAttribute.In,false, "empinauthmaempseco", "mlemployeedetails", "2");
						brkrObject.SubscribeData(lSMHandle, "hdnguid", FlowAttribute.In,false, "empinauthmaempseco", "hdnguid", "hdnguid");
						brkrObject.SubscribeData(lSMHandle, "hdnouid", FlowAttribute.In,false, "empinauthmaempseco", "hdnouid", "hdnouid");
						brkrObject.SubscribeData(lSMHandle, "hdntextcontrol1", FlowAttribute.In,false, "empinauthmaempseco", "hdntextcontrol1", "hdntextcontrol1");
						brkrObject.SubscribeData(lSMHandle, "hdntextcontrol2", FlowAttribute.In,false, "empinauthmaempseco", "hdntextcontrol2", "hdntextcontrol2");
						brkrObject.SubscribeData(lSMHandle, "hdntimestamp", FlowAttribute.In,false, "empinauthmaempseco", "hdntimestamp", "hdntimestamp");
						brkrObject.SubscribeData(lSMHandle, "hrassgnno", FlowAttribute.In,false, "empinauthmaempseco", "mlemployeedetails", "3");
						brkrObject.SubscribeData(lSMHandle, "job", FlowAttribute.In,false, "empinauthmaempseco", "mlemployeedetails", "6");
						brkrObject.SubscribeData(lSMHandle, "position", FlowAttribute.In,false, "empinauthmaempseco", "mlemployeedetails", "4");
						brkrObject.SubscribeData(lSMHandle, "timeformat", FlowAttribute.In,false, "empinauthmaempseco", "cilbotimeformat", "cilbotimeformat");
						sTargetURL = pObjLauncher.LaunchScreenObject("empinauempin","empinauthmoautseco","empinauempin","empinauthmaempseco",sControlID);
						return true;
					
					// With bCE off this case breaks out of the switch and the method still returns
					// true with an empty URL.
					case "tskstdclink" :
						sTargetURL = "";
						//start of de factoring code..
						if(bCE)
						{
							return oCE.ExecuteCETask(this,"empinauempin","empinauthmaempseco",sControlID, sEventDetails,ref sTargetURL);
						}
						//end of de factoring code..
						break;
					
						
					case "tskstdlink" :
						
						sTargetURL = "";
						//start of de factoring code..
						if(bLink)
						{
							// The hidden-value view holds the key chosen in the combo; it is
							// stored as the dynamic event name and also passed as the link to run,
							// so the choice made from the lists built in GetScreenData decides
							// where the event goes.
							SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							return oDlink.ExecuteDynamicLinkTask("empinauempin","empinauthmaempseco",sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"),"",ref sTargetURL);
						}
						//end of de factoring code..
						break;
						
						
						
				}
				return true;
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",excpXcp.Message) ;
				return false;
			}
			
		}
		#endregion
		#region Method: UpdateScreenData
		
		/// <summary>
		/// Applies posted screen state. Only the unnamed tab is valid: its fc, ihsp and ivsp
		/// attributes become the focus and scroll context values. Each child of the first child
		/// node names a control in its n attribute and is handed to that control. A missing
		/// attribute throws NullReferenceException, and an unknown control name throws, so controls
		/// later in the list are not updated. The rvwrt and txtreport controls have no case here.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			
			try
			{
				ISessionManager mgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IContext contextObject = mgr.GetContextObject();
				string sEventName = (string)contextObject.GetContextValue("SCT_CURRENT_TASK");
				
				switch(sTabName.ToLower())
				{
					// The tab name is lowered first, so only the empty string matches; any other
					// name throws and is logged as ILBO0010.
					case "":
						this.SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value);
						this.SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value);
						this.SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value);
						break;
					default:
						throw new Exception("Invalid TabName");
				}
				XmlNode nodeControlInfo;
				XmlNode nodeCtrls =nodeScreenInfo.ChildNodes[0];
				for(int iIndex=0 ; iIndex< nodeCtrls.ChildNodes.Count ; iIndex++)
				{
					nodeControlInfo = nodeCtrls.ChildNodes[iIndex];
					switch(nodeControlInfo.Attributes["n"].Value)
					{
						case "cilbodateformat":
							m_concilbodateformat.UpdateControlData(nodeControlInfo);
							break;
						case "cilboemploymentinformation":
							m_concilboemploymentinformation.UpdateControlData(nodeControlInfo);
							break;
						case "cilbonoofrecords":
							m_concilbonoofrecords.UpdateControlData(nodeControlInfo);
							break;
						case "cilbosupcode":
							m_concilbosupcode.UpdateControlData(nodeControlInfo);
							break;
						case "cilbosupname":
							m_concilbosupname.UpdateControlData(nodeControlInfo);
							break;
						case "cilbotimeformat":
							m_concilbotimeformat.UpdateControlData(nodeControlInfo);
							break;
						case "hdndept":
							m_conhdndept.UpdateControlData(nodeControlInfo);
							break;
						case "hdnguid":
							m_conhdnguid.UpdateControlData(nodeControlInfo);
							break;
						case "hdnhdnreqno":
							m_conhdnhdnreqno.UpdateControlData(nodeControlInfo);
							break;
						case "hdnhdnrt_stcontrol":
							m_conhdnhdnrt_stcontrol.UpdateControlData(nodeControlInfo);
							break;
						case "hdnhdnwfdockey":
							m_conhdnhdnwfdockey.UpdateControlData(nodeControlInfo);
							break;
						case "hdnhdnwforgunit":
							m_conhdnhdnwforgunit.UpdateControlData(nodeControlInfo);
							break;
						case "hdnjobtitle":
							m_conhdnjobtitle.UpdateControlData(nodeControlInfo);
							break;
						case "hdnouid":
							m_conhdnouid.UpdateControlData(nodeControlInfo);
							break;
						case "hdnposntitle":
							m_conhdnposntitle.UpdateControlData(nodeControlInfo);
							break;
						case "hdnreqarea":
							m_conhdnreqarea.UpdateControlData(nodeControlInfo);
							break;
						case "hdntextcontrol1":
							m_conhdntextcontrol1.UpdateControlData(nodeControlInfo);
							break;
						case "hdntextcontrol2":
							m_conhdntextcontrol2.UpdateControlData(nodeControlInfo);
							break;
						case "hdntimestamp":
							m_conhdntimestamp.UpdateControlData(nodeControlInfo);
							break;
						case "itk_date_01":
							m_conitk_date_01.UpdateControlData(nodeControlInfo);
							break;
						case "itk_date_02":
							m_conitk_date_02.UpdateControlData(nodeControlInfo);
							break;
						case "itk_datetime_01":
							m_conitk_datetime_01.UpdateControlData(nodeControlInfo);
							break;
						case "itk_datetime_02":
							m_conitk_datetime_02.UpdateControlData(nodeControlInfo);
							break;
						case "itk_longtext_01":
							m_conitk_longtext_01.UpdateControlData(nodeControlInfo);
							break;
						case "itk_numeric_01":
							m_conitk_numeric_01.UpdateControlData(nodeControlInfo);
							break;
						case "itk_numeric_02":
							m_conitk_numeric_02.UpdateControlData(nodeControlInfo);
							break;
						case "itk_numeric_03":
							m_conitk_numeric_03.UpdateControlData(nodeControlInfo);
							break;
						case "itk_numeric_04":
							m_conitk_numeric_04.UpdateControlData(nodeControlInfo);
							break;
						case "itk_select_link":
							m_conitk_select_link.UpdateControlData(nodeControlInfo);
							break;
						case "itk_text_01":
							m_conitk_text_01.UpdateControlData(nodeControlInfo);
							break;
						case "itk_text_02":
							m_conitk_text_02.UpdateControlData(nodeControlInfo);
							break;
						case "itk_text_03":
							m_conitk_text_03.UpdateControlData(nodeControlInfo);
							break;
						case "itk_text_04":
							m_conitk_text_04.UpdateControlData(nodeControlInfo);
							break;
						case "itk_text_05":
							m_conitk_text_05.UpdateControlData(nodeControlInfo);
							break;
						case "mlemployeedetails":
							m_conmlemployeedetails.UpdateControlData(nodeControlInfo);
							break;
						case "plfrt_glv_ctrlpublish":
							plfrt_glv_ctrlpublish.UpdateControlData(nodeControlInfo);
							break;
						default:
							throw new Exception("Invalid ControlID");
					}
				}
				
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
			
		}
		#endregion
		#region Method: PreProcess1
		
		/// <summary>
		/// Clears any saved control state and then pulls this screen's inbound link data from the
		/// broker.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				//start of de factoring code..
				if(ctrlState!=null)
				{
					ctrlState.Clear();
				}
				//end of de factoring code..
				ISessionManager mgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IDataBroker objDataBroker = mgr.GetDataBroker();
				objDataBroker.Transfer(TransferDirection.In,"empinauempin","empinauthmaempseco");
				try
				{
					objDataBroker.Transfer(TransferDirection.In,"empinauempin","empinauthmaempseco");
				}
				catch(Exception e){}
				return true;
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : PreProcess1()","ILBO0011",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
		}
		#endregion
		#region Method: PreProcess2
		
		/// <summary>
		/// Performs the inbound broker transfer for this screen and reports success; failures are
		/// logged as ILBO0012 and rethrown.
		/// </summary>
		public bool PreProcess2()
		{
			try
			{
				
				ISessionManager mgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IDataBroker brkrObject = mgr.GetDataBroker(); 
				brkrObject.Transfer(TransferDirection.In,"empinauempin","empinauthmaempseco");
				return true;
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : PreProcess2()","ILBO0012",excpXcp.Message);
				throw new Exception(excpXcp.Message,excpXcp );
			}
		}
		#endregion
		#region Method: PreProcess3
		
		/// <summary>
		/// Runs the screen's single service through ExecuteService and returns its result, so a
		/// false from the executor goes straight to the caller.
		/// </summary>
		public bool PreProcess3()
		{
			bool bRslt = false;
			
			try
			{
				bRslt = ExecuteService(("ei_sau9_srv_fews"));
				return bRslt;
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : PreProcess3()","ILBO0013",excpXcp.Message);
				throw new Exception(excpXcp.Message,excpXcp );
			}
		}
		#endregion
		#region Method: GetContextValue
		
		/// <summary>
		/// Context values live in htContextItems except for three names, which are read from the
		/// rvwrt controls. Example: SetContextValue with ICT_PARENTOU and X writes X into the
		/// rvwrt_cctxt_ou control and not the hashtable, and GetContextValue with ICT_PARENTOU
		/// reads X back from that control. Any other name never set returns null, since a Hashtable
		/// indexer gives null for a missing key.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			
			try
			{
				//start of de factoring code..
				if(sContextName!="ICT_PARENTOU" && sContextName!="ICT_PARENTCOMPONENT" && sContextName!="ICT_LAUNCHINGOU")
				{
					return htContextItems[sContextName];
				}
				//end of de factoring code..
				
				
                if(sContextName=="ICT_PARENTCOMPONENT")
					{
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					}
					
				if(sContextName=="ICT_PARENTOU")
					{
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					}
					
				if(sContextName=="ICT_LAUNCHINGOU")
					{
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					}
					return null;			
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
		}
		#endregion
		#region Method: SetContextValue
		
		/// <summary>
		/// Mirrors GetContextValue: any name other than the three special ones is stored in the
		/// hashtable, replacing an earlier value, while the three special names go only to their
		/// controls.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			
			try
			{
				//start of de factoring code..
				if(sContextName!="ICT_PARENTOU" && sContextName!="ICT_PARENTCOMPONENT" && sContextName!="ICT_LAUNCHINGOU")
				{
					htContextItems[sContextName] = sContextValue;
				}
				//end of de factoring code..
				switch(sContextName)
				
				{
					case "ICT_PARENTCOMPONENT":
						// The value is cast to string, so a non-string value for one of these
						// names throws and is logged as ILBO0015.
						m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string) (sContextValue));
						break;
					case "ICT_PARENTOU":
						m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string) (sContextValue));
						break;
					case "ICT_LAUNCHINGOU":
						m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string) (sContextValue));
						break;
					
				}
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
		}
		#endregion
		#region Method: GetScreenData
		
		/// <summary>
		/// Builds the response XML under nodeScreenInfo in a fixed order: an ii element with
		/// instance information, for the unnamed tab the dynamic-link lists and an optional dlink
		/// fragment, then dti and ci elements, task-state data, every rendered control inside ci,
		/// and the optional st, glossary, controlextensions and ddt fragments.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			
			try
			{
				XmlDocument xdOwnerDoc = nodeScreenInfo.OwnerDocument;
				XmlDocument xOtherDoc = new XmlDocument(); 
				XmlElement InstanceInfoTag;
				XmlElement DataTag;
				XmlElement ControlTag;
				ISessionManager mgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IContext contextObject = mgr.GetContextObject();
				IAuthorizedInfo authObj = mgr.GetAuthorizedInfoObject();
				
				InstanceInfoTag = xdOwnerDoc.CreateElement("ii");
				nodeScreenInfo.AppendChild(InstanceInfoTag);
				// dst and the SCT_SETPAGE_STATUS session value are both set to 0 on every render.
				InstanceInfoTag.SetAttribute("dst", "0"); 
				contextObject.SetContextValue("SCT_SETPAGE_STATUS","0");
				switch(sTabName.ToLower())
				{
					case "":
						
						InstanceInfoTag.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
						// ICT_HELPTASK_TYPE becomes HELP only when the last session task was HELP,
						// a parent ILBO is recorded and no help type is stored yet. Example: the
						// first render after a help launch stores HELP, emits ttype HELP and
						// blanks the session value; a first render after any other task stores
						// NOTHELP, and because the stored value is then no longer null it stays
						// NOTHELP for later renders of this object.
						if((string)contextObject.GetContextValue("SCT_LASTTASK_TYPE")=="HELP" && GetContextValue("ICT_PARENTILBO")!=null && GetContextValue("ICT_HELPTASK_TYPE")==null)
						{
							SetContextValue("ICT_HELPTASK_TYPE",contextObject.GetContextValue("SCT_LASTTASK_TYPE"));				
						}
						if((string)GetContextValue("ICT_HELPTASK_TYPE")=="HELP")
						{
							InstanceInfoTag.SetAttribute("ttype","HELP");
							contextObject.SetContextValue("SCT_LASTTASK_TYPE","");
						}
						else
						{
							SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
							InstanceInfoTag.SetAttribute("ttype","NOTHELP");
						}
						if(oDlink!=null)
						{
							// Task keys and display texts come from the dynamic-link helper for
							// the login language; SCT_LOGINLANGID must be set, or calling ToString
							// on null throws.
							System.Collections.Hashtable htTasks=oDlink.GetIlboTasks("HRMSEMPIN","empinauempin","empinauthmaempseco",contextObject.GetContextValue("SCT_LOGINLANGID").ToString(),"");
							if(htTasks!=null && htTasks.Count>0)
							{
								// The key array is one slot longer than the task count and filled
								// from index 1, so list indices start at 1 and slot 0 stays null.
								// Example: two tasks give an array of length 3 with keys at 1 and
								// 2, and the loop adds items 1 and 2 to both lists, pairing each
								// key with its text. The order follows Hashtable key enumeration,
								// which Hashtable does not define.
								string[] sKeys = new string[htTasks.Count+1];
								htTasks.Keys.CopyTo(sKeys,1);
								for (int i = 1,l=sKeys.Length; i < l; i++)
								{
									this.m_conitk_select_link.AddListItem("itk_select_link_hv",i,sKeys[i].ToString());
									this.m_conitk_select_link.AddListItem("itk_select_link",i,htTasks[sKeys[i]].ToString());
								}
							}
							// Any link data node is copied into a new dlink element through its
							// outer XML, so the fragment ends up in the response document.
							XmlNode nodeLinkInfo = oDlink.GetIlboTaskData("HRMSEMPIN","empinauempin","empinauthmaempseco",contextObject.GetContextValue("SCT_LOGINLANGID").ToString(),"");
							if(nodeLinkInfo!=null)
							{
								XmlElement DynamicLink = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
								DynamicLink.InnerXml=nodeLinkInfo.OuterXml;
								nodeScreenInfo.AppendChild(DynamicLink);
							}
						}
						break;
				}
				
				DataTag = xdOwnerDoc.CreateElement("dti");
				nodeScreenInfo.AppendChild(DataTag);
				ControlTag = xdOwnerDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(ControlTag);
				// Task state is written with an empty task name here, whereas GetTaskData passes
				// the task name it was given.
				ctrlState.UpdateTaskDataState("empinauthmaempseco",sTabName,"","USER", ref nodeScreenInfo);
				switch(sTabName.ToLower())
				{
					
					case "": 
						// Focus and scroll values saved by UpdateScreenData are sent back; both
						// scroll values are then reset to 0, so the next render reports 0 unless
						// another update sets them, while the focus value is kept.
						InstanceInfoTag.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL")); 
						InstanceInfoTag.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP")); 
						this.SetContextValue("ICT_ILBOHSP","0");
						InstanceInfoTag.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP")); 
						this.SetContextValue("ICT_ILBOVSP","0");
						// Every control is rendered except the three rvwrt controls, the three
						// txtreport controls and plfrt_glv_ctrlpublish, with the grid before the
						// combo.
						m_concilbodateformat.RenderAsXML(RenderType.All,ControlTag);
						m_concilboemploymentinformation.RenderAsXML(RenderType.All,ControlTag);
						m_concilbonoofrecords.RenderAsXML(RenderType.All,ControlTag);
						m_concilbosupcode.RenderAsXML(RenderType.All,ControlTag);
						m_concilbosupname.RenderAsXML(RenderType.All,ControlTag);
						m_concilbotimeformat.RenderAsXML(RenderType.All,ControlTag);
						m_conhdndept.RenderAsXML(RenderType.All,ControlTag);
						m_conhdnguid.RenderAsXML(RenderType.All,ControlTag);
						m_conhdnhdnreqno.RenderAsXML(RenderType.All,ControlTag);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.All,ControlTag);
						m_conhdnhdnwfdockey.RenderAsXML(RenderType.All,ControlTag);
						m_conhdnhdnwforgunit.RenderAsXML(RenderType.All,ControlTag);
						m_conhdnjobtitle.RenderAsXML(RenderType.All,ControlTag);
						m_conhdnouid.RenderAsXML(RenderType.All,ControlTag);
						m_conhdnposntitle.RenderAsXML(RenderType.All,ControlTag);
						m_conhdnreqarea.RenderAsXML(RenderType.All,ControlTag);
						m_conhdntextcontrol1.RenderAsXML(RenderType.All,ControlTag);
						m_conhdntextcontrol2.RenderAsXML(RenderType.All,ControlTag);
						m_conhdntimestamp.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_date_01.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_date_02.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_datetime_01.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_datetime_02.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_longtext_01.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_numeric_01.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_numeric_02.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_numeric_03.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_numeric_04.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_text_01.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_text_02.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_text_03.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_text_04.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_text_05.RenderAsXML(RenderType.All,ControlTag);
						m_conmlemployeedetails.RenderAsXML(RenderType.All,ControlTag);
						m_conitk_select_link.RenderAsXML(RenderType.All,ControlTag);
						//Start of the Code for Page/View Security
						try
						{
							// An exception anywhere in this block ends it silently, so the
							// fragments not yet appended, such as glossary or ddt, are left out
							// while the render itself still succeeds.
							string strAttribValues = string.Empty;
							MLLaunchState objPVS=new MLLaunchState();
							strAttribValues= objPVS.GetLaunchContent("HRMSEMPIN", "empinauempin","empinauthmaempseco",sTabName,null);
							objPVS.Clear();
							// When no page or view security content is returned, this default
							// marks grid columns 9 to 14, the edit-box columns, as not visible.
							if(string.IsNullOrEmpty(strAttribValues))
							{
								strAttribValues="<mlemployeedetails><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='9' visible='n'/></views></mlemployeedetails>";
							}
							
							// The security string is set as inner markup, so it must be
							// well-formed XML or setting InnerXml throws.
							XmlElement xmlSecurity = nodeScreenInfo.OwnerDocument.CreateElement("st");
							xmlSecurity.InnerXml = strAttribValues;
							nodeScreenInfo.AppendChild(xmlSecurity);
							//End of the Code for Page/View Security
							
							//Start of the Code for Glossary Terms
							string sTerm = string.Empty;
							Glossary objGlossary = new Glossary();
							sTerm = objGlossary.GetGlossaryContent("HRMSEMPIN", "empinauempin","empinauthmaempseco",sTabName,(string)contextObject.GetContextValue("SCT_LOGINLANGID"),null);
							objGlossary.Clear();
							// The glossary element is appended only when the lookup returns text,
							// so an empty result leaves no glossary element.
							if(!string.IsNullOrEmpty(sTerm))
							{
								XmlElement xmlGlossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
								xmlGlossary.InnerXml = sTerm;
								nodeScreenInfo.AppendChild(xmlGlossary);
							}
							//End of the Code for Glossary Terms
							string strIconInfo = string.Empty;
							strIconInfo=oCE.GetCEIconDetails("1","HRMSEMPIN","empinauempin","empinauthmaempseco","");
							// Control-extension icon details are appended as controlextensions
							// only when non-empty.
							if(!string.IsNullOrEmpty(strIconInfo))
							{
								XmlElement XIconInfo = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
								XIconInfo.InnerXml = strIconInfo;
								nodeScreenInfo.AppendChild(XIconInfo);
							}
							string strDDTtmpl = string.Empty;
							//Start of the code for retrieving Data Driven Task XML
							strDDTtmpl=oDDTask.GetDDTDetails("1","HRMSEMPIN","empinauempin","empinauthmaempseco");
							
							// The data-driven task template is appended as ddt only when
							// non-empty; oDDTask comes from its field initializer.
							if(!string.IsNullOrEmpty(strDDTtmpl))
							{
								XmlElement XDDTask = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
								XDDTask.InnerXml = strDDTtmpl;
								nodeScreenInfo.AppendChild(XDDTask);
							}
							//End of the code for retrieving Data Driven Task XML
						}
						catch(Exception exc)
						{
						
						}
						break;
					default:
						throw new Exception("Invalid TabName");
				}
				
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
			
		}
		#endregion
		#region Method: GetTaskData
		
		/// <summary>
		/// Returns data for one task: appends a ci element, writes task state for the named task,
		/// and then lets the extension and dynamic-link helpers each add controls into it when
		/// their flags are set, so both may contribute. Only the unnamed tab is valid.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			string strRslt = string.Empty;
			XmlDocument xOtherDoc = new XmlDocument(); 
			try
			{
				ISessionManager mgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IContext contextObject = mgr.GetContextObject();
				XmlDocument xdOwnerDoc = nodeScreenInfo.OwnerDocument;
				
				XmlElement ControlTag = xdOwnerDoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(ControlTag);
				ctrlState.UpdateTaskDataState("empinauthmaempseco",sTabName,sTaskName,"USER", ref nodeScreenInfo);
				switch(sTabName.ToLower())
				{
					case "":       
						//start of de factoring code..
						if(bCE)
						{
							oCE.GetTaskData(this,sTabName,sTaskName,ControlTag);
						}
						//end of de factoring code..
						//start of de factoring code..
						if(bLink)
						{
							oDlink.GetTaskData(this,sTabName,sTaskName,ControlTag);
						}
						//end of de factoring code..
						break;
					default:
						throw new Exception("Invalid TabName");
				}				
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
			
		}
		#endregion
		#region Method: GetDisplayURL
		
		/// <summary>
		/// The unnamed tab maps to one fixed page name; any other tab name throws and is logged as
		/// ILBO0018.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				switch(sTabName.ToLower())
				{
					case "":
						return "empinauempin_empinauthmaempseco.htm";
					default:
						throw new Exception("Invalid TabName");
				}
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
		}
		#endregion
		
		#region Method: ExecuteService
		
		/// <summary>
		/// Configures and runs the single service this screen knows. The calls set segment contexts
		/// and bind service items to controls or grid columns: header values flow in as hidden
		/// inputs, and the gd1_msre segment's Out bindings fill grid columns from the result. Any
		/// other service name throws and is logged as ILBO0019.
		/// </summary>
		private bool ExecuteService(string sServiceName)
		{
			string sOutMTD = null;
			bool bRslt = true;
			
			try
			{
				ISessionManager mgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IServiceExecutor svceExecutor = mgr.GetServiceExecutor();
				
				switch(sServiceName.ToLower())
				{
					case "ei_sau9_srv_fews":
						svceExecutor.SetExecutionContext("hrmsempin","ei_sau9_srv_fews","empinauempin","empinauthmaempseco");
						
						svceExecutor.SetSegmentContext("empin_wfmypage_s_seg","2",false,FlowAttribute.In |  FlowAttribute.Hidden,false ); 
						svceExecutor.SetServiceDataSource("wfdockey", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","hdnhdnwfdockey","hdnhdnwfdockey","");
						svceExecutor.SetServiceDataSource("wforgunit", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","hdnhdnwforgunit","hdnhdnwforgunit","");
						// This is the only segment with Out bindings and the only one whose third
						// argument is true; it writes columns 1 code, 2 name, 3 assignment number,
						// 4 position, 5 department, 6 job, 7 unit and 8 request status, and
						// columns 1 to 6 are the ones PerformTask later passes to the next screen.
						svceExecutor.SetSegmentContext("gd1_msre","2",true,FlowAttribute.Out,false );  
						svceExecutor.SetServiceDataSource("hrassgnno1", FlowAttribute.Out ,"empinauthmaempseco","mlemployeedetails","3","");
						svceExecutor.SetServiceDataSource("hrdeptshdesc3", FlowAttribute.Out ,"empinauthmaempseco","mlemployeedetails","5","");
						svceExecutor.SetServiceDataSource("hrempcode", FlowAttribute.Out ,"empinauthmaempseco","mlemployeedetails","1","");
						svceExecutor.SetServiceDataSource("hremployeename", FlowAttribute.Out ,"empinauthmaempseco","mlemployeedetails","2","");
						svceExecutor.SetServiceDataSource("hrempunit1", FlowAttribute.Out ,"empinauthmaempseco","mlemployeedetails","7","");
						svceExecutor.SetServiceDataSource("hrjobtitle1", FlowAttribute.Out ,"empinauthmaempseco","mlemployeedetails","6","");
						svceExecutor.SetServiceDataSource("hrpositiontitle1", FlowAttribute.Out ,"empinauthmaempseco","mlemployeedetails","4","");
						svceExecutor.SetServiceDataSource("hrtrgreqstatus1", FlowAttribute.Out ,"empinauthmaempseco","mlemployeedetails","8","");
						svceExecutor.SetSegmentContext("hsg","2",false,FlowAttribute.In |  FlowAttribute.Hidden,false ); 
						svceExecutor.SetServiceDataSource("hrauthorizer", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","cilbosupname","cilbosupname","");
						svceExecutor.SetServiceDataSource("hrauthorizerc", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","cilbosupcode","cilbosupcode","");
						svceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","cilbodateformat","cilbodateformat","");
						svceExecutor.SetServiceDataSource("hrempinfo", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","hdnreqarea","hdnreqarea","");
						svceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","hdnouid","hdnouid","");
						svceExecutor.SetServiceDataSource("hrnoofreq", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","cilbonoofrecords","cilbonoofrecords","");
						svceExecutor.SetServiceDataSource("hrnoofreq1", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","hdnhdnreqno","hdnhdnreqno","");
						svceExecutor.SetServiceDataSource("hrsecoassndesc", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","cilboemploymentinformation","cilboemploymentinformation","");
						svceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","cilbotimeformat","cilbotimeformat","");
						svceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","hdntimestamp","hdntimestamp","");
						// wfdockey and wforgunit are bound again here with plain In, from the same
						// controls as in the first segment.
						svceExecutor.SetServiceDataSource("wfdockey", FlowAttribute.In,"empinauthmaempseco","hdnhdnwfdockey","hdnhdnwfdockey","");
						svceExecutor.SetServiceDataSource("wforgunit", FlowAttribute.In,"empinauthmaempseco","hdnhdnwforgunit","hdnhdnwforgunit","");
						svceExecutor.SetSegmentContext("le__hdrseg","3",false,FlowAttribute.In |  FlowAttribute.Hidden,false ); 
						svceExecutor.SetServiceDataSource("itk_date_01", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_date_01","itk_date_01","");
						svceExecutor.SetServiceDataSource("itk_date_02", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_date_02","itk_date_02","");
						svceExecutor.SetServiceDataSource("itk_datetime_01", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_datetime_01","itk_datetime_01","");
						svceExecutor.SetServiceDataSource("itk_datetime_02", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_datetime_02","itk_datetime_02","");
						svceExecutor.SetServiceDataSource("itk_longtext_01", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_longtext_01","itk_longtext_01","");
						// The numeric items pass a precision key as the last argument, while the
						// text and date items pass an empty string.
						svceExecutor.SetServiceDataSource("itk_numeric_01", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_numeric_01","itk_numeric_01","ITKPR_1");
						svceExecutor.SetServiceDataSource("itk_numeric_02", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_numeric_02","itk_numeric_02","ITKPR_2");
						svceExecutor.SetServiceDataSource("itk_numeric_03", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_numeric_03","itk_numeric_03","ITKPR_3");
						svceExecutor.SetServiceDataSource("itk_numeric_04", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_numeric_04","itk_numeric_04","ITKPR_4");
						svceExecutor.SetServiceDataSource("itk_text_01", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_text_01","itk_text_01","");
						svceExecutor.SetServiceDataSource("itk_text_02", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_text_02","itk_text_02","");
						svceExecutor.SetServiceDataSource("itk_text_03", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_text_03","itk_text_03","");
						svceExecutor.SetServiceDataSource("itk_text_04", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_text_04","itk_text_04","");
						svceExecutor.SetServiceDataSource("itk_text_05", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","itk_text_05","itk_text_05","");
						svceExecutor.SetSegmentContext("plf_state_segment","1",false,FlowAttribute.In |  FlowAttribute.Hidden,false ); 
						svceExecutor.SetServiceDataSource("hdnrt_stcontrol", FlowAttribute.In | FlowAttribute.Hidden ,"empinauthmaempseco","hdnhdnrt_stcontrol","hdnhdnrt_stcontrol","");
						bRslt =svceExecutor.ExecuteService();;
						sOutMTD= svceExecutor.GetLastOutMTD();
						// Control state is processed only on success, using the call's output, the
						// service name, a fixed task name and the current state-control value; a
						// false result skips this step and is returned unchanged.
						if (bRslt){ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmaempseco",sOutMTD,sServiceName,"tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));}
						return bRslt;
						
					default:
						throw new Exception("Invalid Service");
				}
			}
			catch(Exception excpXcp)
			{
				FillMessageObject("empinauthmaempseco : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019",excpXcp.Message);
				throw new Exception(excpXcp.Message, excpXcp );
			}
		}
		#endregion
		#region Method: FillMessageObject
		
		/// <summary>
		/// Adds one message with the error number, text and method description to the session
		/// message object. Its own exceptions are swallowed, so logging never replaces the
		/// exception the caller is about to rethrow.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				ISessionManager mgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IMessage msgObject = mgr.GetMessageObject(); 
				msgObject.AddMessage(sErrNumber,sErrMessage,sMethod,"","5");
			}
			catch(Exception e)
			{
				
			}
		}
		#endregion
		#region Variable Declarations
		
		/// <summary>
		/// Report helper used only by the report event in PerformTask.
		/// </summary>
		private EzReport  oReportCtrl;
		/// <summary>
		/// Control-state helper: cleared in PreProcess1, fed by ExecuteService and written into the
		/// XML by GetScreenData and GetTaskData.
		/// </summary>
		private ControlState ctrlState;
		private CustomURL oCustomURL = null;
		private Plf.Ui.Ramco.Utility.ControlExtensions oCE =null;
		/// <summary>
		/// Set once in the constructor from the extension helper's initialization result.
		/// </summary>
		private bool bCE;
		//start of D.L code..
		private Plf.Ui.Ramco.Utility.DynamicLink oDlink=null;
		/// <summary>
		/// Set once in the constructor from the dynamic-link initialization result.
		/// </summary>
		private bool bLink;
		//end of D.L code..
		private Edit  m_conrvwrt_cctxt_component =new Edit(); 
		private Edit  m_conrvwrt_cctxt_ou =new Edit(); 
		private Edit  m_conrvwrt_lctxt_ou =new Edit(); 
		private Edit  m_contxtreportid =new Edit(); 
		private Edit  m_contxtreportparamvalue =new Edit(); 
		private Edit  m_contxtreportpath =new Edit(); 
		private Edit  m_concilbodateformat =new Edit(); 
		private Edit  m_concilboemploymentinformation =new Edit(); 
		private Edit  m_concilbonoofrecords =new Edit(); 
		private Edit  m_concilbosupcode =new Edit(); 
		private Edit  m_concilbosupname =new Edit(); 
		private Edit  m_concilbotimeformat =new Edit(); 
		private Edit  m_conhdndept =new Edit(); 
		private Edit  m_conhdnguid =new Edit(); 
		private Edit  m_conhdnhdnreqno =new Edit(); 
		private Edit  m_conhdnhdnrt_stcontrol =new Edit(); 
		private Edit  m_conhdnhdnwfdockey =new Edit(); 
		private Edit  m_conhdnhdnwforgunit =new Edit(); 
		private Edit  m_conhdnjobtitle =new Edit(); 
		private Edit  m_conhdnouid =new Edit(); 
		private Edit  m_conhdnposntitle =new Edit(); 
		private Edit  m_conhdnreqarea =new Edit(); 
		private Edit  m_conhdntextcontrol1 =new Edit(); 
		private Edit  m_conhdntextcontrol2 =new Edit(); 
		private Edit  m_conhdntimestamp =new Edit(); 
		private Edit  m_conitk_date_01 =new Edit(); 
		private Edit  m_conitk_date_02 =new Edit(); 
		private Edit  m_conitk_datetime_01 =new Edit(); 
		private Edit  m_conitk_datetime_02 =new Edit(); 
		private Edit  m_conitk_longtext_01 =new Edit(); 
		private Edit  m_conitk_numeric_01 =new Edit(); 
		private Edit  m_conitk_numeric_02 =new Edit(); 
		private Edit  m_conitk_numeric_03 =new Edit(); 
		private Edit  m_conitk_numeric_04 =new Edit(); 
		/// <summary>
		/// The only combo control; its two views hold matching key and text lists built in
		/// GetScreenData.
		/// </summary>
		private Combo  m_conitk_select_link =new Combo(); 
		private Edit  m_conitk_text_01 =new Edit(); 
		private Edit  m_conitk_text_02 =new Edit(); 
		private Edit  m_conitk_text_03 =new Edit(); 
		private Edit  m_conitk_text_04 =new Edit(); 
		private Edit  m_conitk_text_05 =new Edit(); 
		/// <summary>
		/// The employee grid, with 14 numbered columns declared in AddViewInfo.
		/// </summary>
		private Multiline  m_conmlemployeedetails =new Multiline(); 
		/// <summary>
		/// Backing store for all context values except the three routed to the rvwrt controls; keys
		/// are compared case-sensitively, so names must match exactly.
		/// </summary>
		private System.Collections.Hashtable htContextItems=new System.Collections.Hashtable();
		/// <summary>
		/// A context control that posted data can update and a reset clears, but GetScreenData does
		/// not render it.
		/// </summary>
		private Edit plfrt_glv_ctrlpublish=new Edit();
		
		//Changed for De-factoring..
		private Plf.Ui.Ramco.Utility.DataDrivenTask  oDDTask=new Plf.Ui.Ramco.Utility.DataDrivenTask();
		#endregion
		#endregion
	}
	#endregion
}
