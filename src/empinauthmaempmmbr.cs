using System;
using System.Collections;
using System.Xml;

using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using controls = Ramco.VW.RT.Web.Controls;
namespace empinauempin
{
	//ILBO Class
	[Serializable] 
    internal class empinauthmaempmmbr :  IILBO, IContext
	{
         #region Member Variables
		/// <summary>
		/// These three context controls get views in AddViewInfo but no identity in
		/// InitializeControls, and they are neither accepted by UpdateScreenData nor rendered.
		/// GetContextValue and SetContextValue route ICT_PARENTCOMPONENT, ICT_PARENTOU and
		/// ICT_LAUNCHINGOU to them instead of to htContextItems. SetDataItem also writes the
		/// launching OU here for link 336145, and ResetControls leaves all three untouched.
		/// </summary>
		controls.Edit m_conrvwrt_cctxt_component= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conrvwrt_cctxt_ou= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conrvwrt_lctxt_ou= new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// The report fields are filled only by the tskstdezreport branch of PerformTask, which
		/// then subscribes them as inputs of the report link. They are never rendered to the page,
		/// and UpdateScreenData rejects them.
		/// </summary>
		controls.Edit m_contxtreportid= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_contxtreportparamvalue= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_contxtreportpath= new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// The cilbo fields carry header values that ExecuteService sends as initial inputs of the
		/// hsg segment. SetDataItem fills several of them from link 1824, and cilbodateformat also
		/// flows out through the empinzaeinlmom1 link.
		/// </summary>
		controls.Edit m_concilbodateformat= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_concilboemploymentinformation= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_concilbonoofrecords= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_concilbosupcode= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_concilbosupname= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_concilbotimeformat= new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// These hidden values are kept between round trips. GetScreenData skips hdndept,
		/// hdnjobtitle and hdnposntitle, so those three change only through UpdateScreenData or
		/// ResetControls.
		/// </summary>
		controls.Edit m_conhdndept= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conhdnguid= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conhdnhdnreqno= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conhdnhdnrt_stcontrol= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conhdnhdnwfdockey= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conhdnhdnwforgunit= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conhdnjobtitle= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conhdnouid= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conhdnposntitle= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conhdnreqarea= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conhdntextcontrol1= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conhdntextcontrol2= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conhdntimestamp= new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// The itk fields map one to one onto data items of the le__hdrseg service segment. The
		/// four numeric ones take their display precision from the SCT_ITKPR_n_PRECISION context
		/// values in AddViewInfo.
		/// </summary>
		controls.Edit m_conitk_date_01= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conitk_date_02= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conitk_datetime_01= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conitk_datetime_02= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conitk_longtext_01= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conitk_numeric_01= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conitk_numeric_02= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conitk_numeric_03= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conitk_numeric_04= new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// This combo has two views: itk_select_link shows task text and itk_select_link_hv holds
		/// the matching task keys. GetScreenData fills both at the same positions from the
		/// dynamic-link task table, and PerformTask reads the selected key from the _hv view.
		/// </summary>
		controls.Combo m_conitk_select_link= new Ramco.VW.RT.Web.Controls.Combo();
		controls.Edit m_conitk_text_01= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conitk_text_02= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conitk_text_03= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conitk_text_04= new Ramco.VW.RT.Web.Controls.Edit();
		controls.Edit m_conitk_text_05= new Ramco.VW.RT.Web.Controls.Edit();
		/// <summary>
		/// The grid's columns are named "1" to "14". ExecuteService fills columns 1 to 8 from the
		/// gd1_msre segment. Columns 1 to 8 are display-only, and columns 9 to 14 are edit boxes
		/// that the default launch state hides.
		/// </summary>
		controls.Multiline m_conmlemployeedetails= new Ramco.VW.RT.Web.Controls.Multiline();
		/// <summary>
		/// This is the context table for this instance. Every context name except the three routed
		/// to the rvwrt controls is stored here, and a name never set reads back as null.
		/// </summary>
		Hashtable htContextItems=new Hashtable();
 		/// <summary>
 		/// The publish variable is cleared on reset, accepted by UpdateScreenData and returned by
 		/// GetControl, but it is not among the controls GetScreenData renders.
 		/// </summary>
 		private Ramco.VW.RT.Web.Controls.Edit plfrt_glv_ctrlpublish= new Ramco.VW.RT.Web.Controls.Edit();
        /// <summary>
        /// Only GetScreenData uses this, to attach data-driven task details under a ddt element.
        /// </summary>
        Plf.Ui.Ramco.Utility.DataDrivenTask oDDTask = new Plf.Ui.Ramco.Utility.DataDrivenTask();
         #endregion
         #region Member Variables for extensibility
		 /// <summary>
		 /// Created in the constructor; PerformTask uses it to turn event details into a report ID,
		 /// a parameter value and a path.
		 /// </summary>
		 Plf.Ui.Ramco.Utility.EzReport oReportCtrl;
		 /// <summary>
		 /// Created in the constructor, emptied in PreProcess1 and released by Clear.
		 /// GetScreenData, GetTaskData and ExecuteService call it directly, so they need it set and
		 /// must run before Clear.
		 /// </summary>
		 Plf.Ui.Ramco.Utility.ControlState ctrlState;
		 /// <summary>
		 /// Used only in the constructor, to check customization against the session-wide context.
		 /// </summary>
		 Plf.Ui.Ramco.Utility.CustomURL oCustomURL;

		 /// <summary>
		 /// bCE holds the result of InitializeCETable and gates every control-extension call except
		 /// the icon lookup in GetScreenData, which runs whether or not the flag is set.
		 /// </summary>
		 Plf.Ui.Ramco.Utility.ControlExtensions oCE;
		 bool bCE;
		 /// <summary>
		 /// bLink holds the result of InitializeLinkData and gates the dynamic-link calls, while
		 /// GetScreenData tests oDlink for null instead. Clear sets oDlink to null but leaves bLink
		 /// as it was, so the bLink-gated methods must not run after Clear.
		 /// </summary>
		 Plf.Ui.Ramco.Utility.DynamicLink oDlink;
		 bool bLink;
         #endregion

		#region Constructor/Finalizer 
        /// <summary>
        /// The link and control-extension helpers are built before the try block, so failures there
        /// propagate unwrapped. After that, the ICT entries are written, then AddViewInfo registers
        /// views (reading numeric precisions from the session context), then InitializeControls
        /// sets identities. Field initializers have already created every control and
        /// htContextItems, which SetContextValue needs here.
        /// </summary>
        public empinauthmaempmmbr()
        {
            oDlink = new Plf.Ui.Ramco.Utility.DynamicLink();
            bLink = oDlink.InitializeLinkData("HRMSEMPIN", "empinauempin", "empinauthmaempmmbr");
            oCE = new Plf.Ui.Ramco.Utility.ControlExtensions();
            bCE = oCE.InitializeCETable("HRMSEMPIN", "empinauempin", "empinauthmaempmmbr", string.Empty);
            try
            {
				ctrlState = new Plf.Ui.Ramco.Utility.ControlState();
				oReportCtrl = new Plf.Ui.Ramco.Utility.EzReport();
                //Store in Context Items  object declared in the Context of the page
					SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
					SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");
					SetContextValue("ICT_ACTIVITYNAME","empinauempin");
					SetContextValue("ICT_ACTIVITYDESCRIPTION","Authorize Employment Information");
					SetContextValue("ICT_ILBOCODE","empinauthmaempmmbr");
					SetContextValue("ICT_ILBODESCRIPTION","Select Employee to Authorize");
				// CustomURL   
					 ISessionManager oSessionManager = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
					 IContext oContext=oSessionManager.GetContextObject();

					 oCustomURL = new Plf.Ui.Ramco.Utility.CustomURL();
					 // This check runs against the session-wide context object, not against this
					 // instance's htContextItems.
					 oCustomURL.IsCustomised(ref oContext, "HRMSEMPIN", "empinauempin", "empinauthmaempmmbr");

                    //Register controls to add Views for each control
                        AddViewInfo();

                    //Initialize Control instances as user defined controls
                        InitializeControls();
                
            }
            catch(Exception e)
            {
                // Only the message and the inner exception are carried over; the thrown type is
                // always plain Exception.
                throw new Exception( e.Message, e); 
            }
        }

		/// <summary>
		/// Releases the control-state and dynamic-link helpers, while the controls, htContextItems
		/// and the other helpers stay as they are. A second call does nothing, because each helper
		/// is cleared only while it is non-null.
		/// </summary>
		public void Clear()
		{
			if(ctrlState!=null)
			{	ctrlState.Clear();
				ctrlState=null;
			}
           if (oDlink != null)
            {
                oDlink.Clear();
                oDlink = null;
            }
		}
		#endregion
        #region Methods
		/// <summary>
		/// Identity types differ. The report fields and the publish variable are Variable, the
		/// cilbo fields are Custom, and itk_longtext_01 and itk_text_01 are LongText. The combo is
		/// ComboBox, the grid is Multiline, and the rvwrt controls get none. ResetControls calls
		/// this again after clearing, so identities set here are reapplied after every reset.
		/// </summary>
		private void InitializeControls()
		{
			try
			{
				//Initialize Command Button/variables
					      plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish", ControlType.Variable);
					     m_contxtreportid.SetIdentity("reportid" , ControlType.Variable ) ;
                         m_contxtreportparamvalue.SetIdentity("reportparamvalue" , ControlType.Variable ) ;
                         m_contxtreportpath.SetIdentity("reportpath" , ControlType.Variable ) ;
                 //Initialize User defined Controls
						m_concilbodateformat.SetIdentity("cilbodateformat", ControlType.Custom);
						m_concilboemploymentinformation.SetIdentity("cilboemploymentinformation", ControlType.Custom);
						m_concilbonoofrecords.SetIdentity("cilbonoofrecords", ControlType.Custom);
						m_concilbosupcode.SetIdentity("cilbosupcode", ControlType.Custom);
						m_concilbosupname.SetIdentity("cilbosupname", ControlType.Custom);
						m_concilbotimeformat.SetIdentity("cilbotimeformat", ControlType.Custom);
						m_conhdndept.SetIdentity("hdndept", ControlType.Variable);
						m_conhdnguid.SetIdentity("hdnguid", ControlType.Variable);
						m_conhdnhdnreqno.SetIdentity("hdnhdnreqno", ControlType.Variable);
						m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.Variable);
						m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey", ControlType.Variable);
						m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit", ControlType.Variable);
						m_conhdnjobtitle.SetIdentity("hdnjobtitle", ControlType.Variable);
						m_conhdnouid.SetIdentity("hdnouid", ControlType.Variable);
						m_conhdnposntitle.SetIdentity("hdnposntitle", ControlType.Variable);
						m_conhdnreqarea.SetIdentity("hdnreqarea", ControlType.Variable);
						m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", ControlType.Variable);
						m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", ControlType.Variable);
						m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.Variable);
						m_conitk_date_01.SetIdentity("itk_date_01", ControlType.Variable);
						m_conitk_date_02.SetIdentity("itk_date_02", ControlType.Variable);
						m_conitk_datetime_01.SetIdentity("itk_datetime_01", ControlType.Variable);
						m_conitk_datetime_02.SetIdentity("itk_datetime_02", ControlType.Variable);
						m_conitk_longtext_01.SetIdentity("itk_longtext_01", ControlType.LongText);
						m_conitk_numeric_01.SetIdentity("itk_numeric_01", ControlType.Variable);
						m_conitk_numeric_02.SetIdentity("itk_numeric_02", ControlType.Variable);
						m_conitk_numeric_03.SetIdentity("itk_numeric_03", ControlType.Variable);
						m_conitk_numeric_04.SetIdentity("itk_numeric_04", ControlType.Variable);
						m_conitk_select_link.SetIdentity("itk_select_link", ControlType.ComboBox);
						m_conitk_text_01.SetIdentity("itk_text_01", ControlType.LongText);
						m_conitk_text_02.SetIdentity("itk_text_02", ControlType.Variable);
						m_conitk_text_03.SetIdentity("itk_text_03", ControlType.Variable);
						m_conitk_text_04.SetIdentity("itk_text_04", ControlType.Variable);
						m_conitk_text_05.SetIdentity("itk_text_05", ControlType.Variable);
						m_conmlemployeedetails.SetIdentity("mlemployeedetails", ControlType.Multiline);
			}
			catch (Exception e) 
			{
				// Logs under code ILBO0001 with the method name and then rethrows.
				// FillMessageObject swallows its own errors, so the rethrow always happens.
				FillMessageObject("empinauthmaempmmbr : InitializeControls()","ILBO0001",e.Message);
				throw new Exception( e.Message, e); 
			}
		}
		//Reset Fuction clears all Public User defined controls
		public void ResetControls()
		{
			// Clears every control except the three rvwrt context controls, so parent component,
			// parent OU and launching OU survive a reset. It does not rerun AddViewInfo, only
			// InitializeControls.
			try
			{
				//Clear User Defined Control members & Reinitialize objects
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
                                // The publish variable is cleared last, and identities are then
                                // reapplied by InitializeControls.
                                plfrt_glv_ctrlpublish.Clear();
				//Reinitialize User defined Control
					InitializeControls();
			}
			catch (Exception e) 
			{
				FillMessageObject("empinauthmaempmmbr : ResetControls()","ILBO0002",e.Message);
				throw new Exception( e.Message, e); 
			}
		}

		//AddViewInfo method registers control instance with Controls Collection of the ILBO.This along with ILBO and Activity Name uniquely 
		//identifies a Service control instance
		private void AddViewInfo()
		{
			try
			{
             // This session-wide context supplies the numeric precisions used below.
             ISessionManager oSessionManager = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
			 IContext oContext=oSessionManager.GetContextObject();

						// Arguments are view name, a flag, data type, an empty string and a
						// precision. The flag is false only for the report fields, the combo's _hv
						// key view, the rvwrt controls and the publish variable.
						m_contxtreportid.AddView("txtreportid", false, "char", "", "");
						m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", "", "");
						m_contxtreportpath.AddView("txtreportpath", false, "char", "", "");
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
						// The string cast accepts null but throws InvalidCastException for a
						// non-string context value; the catch logs that as ILBO0003 and rethrows.
						m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
						m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
						m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
						m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
						m_conitk_select_link.AddView("itk_select_link",true,"char","","");
						// This second view on the same combo holds the hidden task keys that
						// PerformTask reads when a dynamic link is chosen.
						m_conitk_select_link.AddView("itk_select_link_hv",false,"char","","");
						m_conitk_text_01.AddView("itk_text_01",true,"char","","");
						m_conitk_text_02.AddView("itk_text_02",true,"char","","");
						m_conitk_text_03.AddView("itk_text_03",true,"char","","");
						m_conitk_text_04.AddView("itk_text_04",true,"char","","");
						m_conitk_text_05.AddView("itk_text_05",true,"char","","");
						m_conmlemployeedetails.AddView("1",true,"char","","");
						// With 30 rows per page and 10 visible, one page scrolls through three
						// screenfuls.
						m_conmlemployeedetails.SetPageRowCount(30);
						m_conmlemployeedetails.SetVisibleRowCount(10);
						// Each column view is followed by its cell kind. Column 12 is a date, and
						// columns 13 and 14 take their precision from SCT_ITKPR_G1_PRECISION and
						// SCT_ITKPR_G2_PRECISION.
						m_conmlemployeedetails.SetColumnProperties("1", "displayonly", "");
						m_conmlemployeedetails.AddView("10",true,"char","","");
						m_conmlemployeedetails.SetColumnProperties("10", "editbox", "");
						m_conmlemployeedetails.AddView("11",true,"char","","");
						m_conmlemployeedetails.SetColumnProperties("11", "editbox", "");
						m_conmlemployeedetails.AddView("12",true,"date","","");
						m_conmlemployeedetails.SetColumnProperties("12", "editbox", "");
						m_conmlemployeedetails.AddView("13",true,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_G1_PRECISION"));
						m_conmlemployeedetails.SetColumnProperties("13", "editbox", "");
						m_conmlemployeedetails.AddView("14",true,"numeric","",(string)oContext.GetContextValue("SCT_ITKPR_G2_PRECISION"));
						m_conmlemployeedetails.SetColumnProperties("14", "editbox", "");
						m_conmlemployeedetails.AddView("2",true,"char","","");
						m_conmlemployeedetails.SetColumnProperties("2", "displayonly", "");
						m_conmlemployeedetails.AddView("3",true,"integer","","");
						m_conmlemployeedetails.SetColumnProperties("3", "displayonly", "");
						m_conmlemployeedetails.AddView("4",true,"char","","");
						m_conmlemployeedetails.SetColumnProperties("4", "displayonly", "");
						m_conmlemployeedetails.AddView("5",true,"char","","");
						m_conmlemployeedetails.SetColumnProperties("5", "displayonly", "");
						m_conmlemployeedetails.AddView("6",true,"char","","");
						m_conmlemployeedetails.SetColumnProperties("6", "displayonly", "");
						m_conmlemployeedetails.AddView("7",true,"char","","");
						m_conmlemployeedetails.SetColumnProperties("7", "displayonly", "");
						m_conmlemployeedetails.AddView("8",true,"char","","");
						m_conmlemployeedetails.SetColumnProperties("8", "displayonly", "");
						m_conmlemployeedetails.AddView("9",true,"char","","");
						m_conmlemployeedetails.SetColumnProperties("9", "editbox", "");
						// This is the only place the three context controls get views.
						m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char","","");
						m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char","","");
						m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char","","");
                        plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish" , false , "char" , "" ,"");
			}

			catch (Exception e) 
			{
				FillMessageObject("empinauthmaempmmbr : AddViewInfo()","ILBO0003",e.Message);
				throw new Exception( e.Message, e); 
			}
		}
		//Method to return Control's Instance to the Requested Control Object
		public controls.IControl GetControl(string sControlID)
		{
			try
			{
				// The lookup lowercases the ID, so "HDNGUID" and "hdnguid" both return
				// m_conhdnguid. A null ID throws NullReferenceException and an unknown one throws
				// "Invalid ControlID"; both are logged as ILBO0004 and rethrown. Unlike
				// UpdateScreenData, this also covers the report fields and the rvwrt context
				// controls.
				switch (sControlID.ToLower())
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
			catch (Exception e) 
			{
				FillMessageObject("empinauthmaempmmbr : GetControl(sControlID = \""+sControlID+"\")","ILBO0004",e.Message);
				throw new Exception( e.Message, e); 
			}
		}

		// GetDataItem method returns the value of a DataItem for a given instance
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				     // Control extensions take precedence: when bCE is true, the extension answer
				     // is returned even if bLink is also true, and the dynamic link is never
				     // asked. With neither flag set, every data item reads as an empty string.
				     if(bCE)
				     {
							return oCE.GetCEDataItem(this, "empinauempin", "empinauthmaempmmbr",sLinkID,sDataItemName,nInstance);
				     }
				     if(bLink)
				     {
							return oDlink.GetDynamicLinkDataItem(this, "empinauempin", "empinauthmaempmmbr",sLinkID,sDataItemName,nInstance);
				     }
				return "";
			}
			catch (Exception e) 
			{
				FillMessageObject("empinauthmaempmmbr : GetDataItem(sLinkID = \""+sLinkID+ "\", sDataItemName = \""+sDataItemName+"\", nInstance = " + nInstance + ")","ILBO0005",e.Message);
				throw new Exception( e.Message, e); 
			}
		}

		// GetDataItemInstances method returns the count of a DataItem for a given link
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				     // Uses the same precedence as GetDataItem; with neither flag set, the count
				     // is 0.
				     if(bCE)
				     {
							return oCE.GetCEDataItemIntstances(this,  "empinauempin", "empinauthmaempmmbr",sLinkID,sDataItemName);
				     }
				     if(bLink)
				     {
							return oDlink.GetDynamicLinkDataItemIntstances(this,  "empinauempin", "empinauthmaempmmbr",sLinkID,sDataItemName);
				     }
				return 0;
			}
			catch (Exception e) 
			{
				FillMessageObject("empinauthmaempmmbr : GetDataItemInstances(sLinkID = \""+sLinkID+ "\", sDataItemName = \""+sDataItemName+"\")","ILBO0006",e.Message);
				throw new Exception( e.Message, e); 
			}
		}

					
		// SetDataItem method sets the value of a DataItem for a given instance and link
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
               
				// Link IDs and data item names are matched exactly, case included. For the two
				// known links only instance 0 is written, whatever nInstance is, and an unmatched
				// item name is silently dropped. For example, SetDataItem("1824",
				// "supervisorcode", 3, "E01") sets cilbosupcode to "E01" at instance 0. Any other
				// link ID goes to the helpers.
				switch (sLinkID)				
					{
						case "1824": //Employment Information
							if(sDataItemName == "employmentinformation")
							{
								m_concilboemploymentinformation.SetControlValue("cilboemploymentinformation", sValue,0);
							}										
							if(sDataItemName == "hdnguid")
							{
								m_conhdnguid.SetControlValue("hdnguid", sValue,0);
							}										
							if(sDataItemName == "hdnouid")
							{
								m_conhdnouid.SetControlValue("hdnouid", sValue,0);
							}										
							if(sDataItemName == "hdntextcontrol1")
							{
								m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue,0);
							}										
							if(sDataItemName == "hdntextcontrol2")
							{
								m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue,0);
							}										
							if(sDataItemName == "hdntimestamp")
							{
								m_conhdntimestamp.SetControlValue("hdntimestamp", sValue,0);
							}										
							if(sDataItemName == "noofrecords")
							{
								m_concilbonoofrecords.SetControlValue("cilbonoofrecords", sValue,0);
							}										
							if(sDataItemName == "supervisorcode")
							{
								m_concilbosupcode.SetControlValue("cilbosupcode", sValue,0);
							}										
							if(sDataItemName == "supervisorname")
							{
								m_concilbosupname.SetControlValue("cilbosupname", sValue,0);
							}										
							break;
						case "336145": //Authorize Employment Information
							if(sDataItemName == "hdnwfdockey")
							{
								m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey", sValue,0);
							}										
							if(sDataItemName == "hdnwforgunit")
							{
								m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit", sValue,0);
							}										
							// wfcontextou lands in the launching-OU control, which
							// GetContextValue("ICT_LAUNCHINGOU") then reads back.
							if(sDataItemName == "wfcontextou")
							{
								m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue,0);
							}										
							break;
						default:
										 // Unlike the getters, both helpers run when both flags
										 // are set, so one value can be written into both.
										 if(bCE)
										 {
													oCE.SetCEDataItem(this,  "empinauempin", "empinauthmaempmmbr",sLinkID,sDataItemName,nInstance,sValue);
										 }
										 if(bLink)
										 {
													oDlink.SetDynamicLinkDataItem(this,  "empinauempin", "empinauthmaempmmbr",sLinkID,sDataItemName,nInstance,sValue);
										 }
							break;
					}//end of switch

			}
			catch (Exception e) 
			{
				FillMessageObject("empinauthmaempmmbr : SetDataItem(sLinkID = \""+sLinkID+ "\", sDataItemName = \""+sDataItemName+"\", nInstance = " + nInstance + ", sValue = \""+sValue+"\")","ILBO0007",e.Message);
				throw new Exception( e.Message, e); 
			}
		}

		//Method to return Global Variable Object to the Requested Variable.Currently not in use.
		public controls.IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				
				return null;	
			}
			catch (Exception e) 
			{
				FillMessageObject("empinauthmaempmmbr : GetVariable(sVariable = \""+sVariable+"\")","ILBO0008",e.Message);
				throw new Exception( e.Message, e); 
			}
		}

		//Method executed on firing an event.
		public bool PerformTask( string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// The out value is set first so that it is defined even when the catch returns false.
			sTargetURL="";
			string sReportID=string.Empty;
            string sReportParamValue=string.Empty;
            string sReportPath=string.Empty;
		
			long nHSID=0;
			try
			{
			    // Event-specific context left from an earlier event is blanked before this one is
			    // dispatched.
			    if(bCE)
				{	SetContextValue("ICT_CONTROLEXT_LINKID",string.Empty);}
			    if (bLink)
			    {	SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty); }
				
				nHSID=0;
				ISessionManager oSessionManager = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				IDataBroker databroker=oSessionManager.GetDataBroker();
				IScreenObjectLauncher loader=oSessionManager.GetScreenObjectLauncher();
				IMessage message=oSessionManager.GetMessageObject();
				// The session context object is cast to IReportManager. If it does not implement
				// that interface, the InvalidCastException reaches the catch and the method
				// returns false.
				IReportManager ireport=(IReportManager)oSessionManager.GetContextObject();
				IContext ocontext=oSessionManager.GetContextObject();
				bool bReturn=true;
				// Event names are matched exactly; an unmatched name falls through with an empty
				// target URL and a result of true.
				switch(sEventName)
				{
				    // First the link is subscribed to get the handle nHSID. Then report parameters
				    // are derived from sEventDetails and stored in the three report controls,
				    // which the SubscribeData calls name as the sources of reportid,
				    // reportparamvalue and reportpath. Finally the report screen is launched, with
				    // this screen and sControlID passed as the caller.
				    case "tskstdezreport":
							ocontext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
							nHSID=databroker.SubscribeLink("empinauempin","empinauthmaempmmbr","ezreports" , "ezreports" , "12429");
                            oReportCtrl.PopulateReportParameter(this,"HRMSEMPIN", "empinauempin", "empinauthmaempmmbr", sEventDetails, ref sReportID, ref sReportParamValue, ref sReportPath);								
												m_contxtreportid.SetControlValue("txtreportid",sReportID);
                                                m_contxtreportparamvalue.SetControlValue("txtreportparamvalue",sReportParamValue);
                                                m_contxtreportpath.SetControlValue("txtreportpath",sReportPath);
                                                databroker.SubscribeData(nHSID,"reportid",FlowAttribute.Input, false, "empinauthmaempmmbr" , "txtreportid" ,"txtreportid");
                                                databroker.SubscribeData(nHSID,"reportparamvalue",FlowAttribute.Input, false, "empinauthmaempmmbr" , "txtreportparamvalue" ,"txtreportparamvalue");
                                                databroker.SubscribeData(nHSID,"reportpath",FlowAttribute.Input, false, "empinauthmaempmmbr" , "txtreportpath" ,"txtreportpath");
								sTargetURL=loader.LaunchScreenObject("ezreports" , "ezreports" , "empinauempin" , "empinauthmaempmmbr" , sControlID);
						break;
					// Grid columns feed the target screen: 1 employee code, 2 name, 3 assignment
					// number, 4 position title, 5 department, 6 job title and 7 employment unit.
					// The header date format and five hidden values go along with them, while
					// column 8 is not passed.
					case "empinzaeinlmom1": //Employee Deatils By OU
							ocontext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
							nHSID=databroker.SubscribeLink("empinauempin","empinauthmaempmmbr","empinauempin" , "empinauthmoautmmbr" , "1813");
												databroker.SubscribeData(nHSID,"assignmentnumber", FlowAttribute.Input, false, "empinauthmaempmmbr" , "mlemployeedetails" , "3");
												databroker.SubscribeData(nHSID,"dateformat", FlowAttribute.Input, false, "empinauthmaempmmbr" , "cilbodateformat" , "cilbodateformat");
												databroker.SubscribeData(nHSID,"department", FlowAttribute.Input, false, "empinauthmaempmmbr" , "mlemployeedetails" , "5");
												databroker.SubscribeData(nHSID,"employeecode", FlowAttribute.Input, false, "empinauthmaempmmbr" , "mlemployeedetails" , "1");
												databroker.SubscribeData(nHSID,"employeename", FlowAttribute.Input, false, "empinauthmaempmmbr" , "mlemployeedetails" , "2");
												databroker.SubscribeData(nHSID,"employmentunit", FlowAttribute.Input, false, "empinauthmaempmmbr" , "mlemployeedetails" , "7");
												databroker.SubscribeData(nHSID,"hdnguid", FlowAttribute.Input, false, "empinauthmaempmmbr" , "hdnguid" , "hdnguid");
												databroker.SubscribeData(nHSID,"hdnouid", FlowAttribute.Input, false, "empinauthmaempmmbr" , "hdnouid" , "hdnouid");
												databroker.SubscribeData(nHSID,"hdntextcontrol1", FlowAttribute.Input, false, "empinauthmaempmmbr" , "hdntextcontrol1" , "hdntextcontrol1");
												databroker.SubscribeData(nHSID,"hdntextcontrol2", FlowAttribute.Input, false, "empinauthmaempmmbr" , "hdntextcontrol2" , "hdntextcontrol2");
												databroker.SubscribeData(nHSID,"hdntimestamp", FlowAttribute.Input, false, "empinauthmaempmmbr" , "hdntimestamp" , "hdntimestamp");
												databroker.SubscribeData(nHSID,"jobtitle", FlowAttribute.Input, false, "empinauthmaempmmbr" , "mlemployeedetails" , "6");
												databroker.SubscribeData(nHSID,"positiontitle", FlowAttribute.Input, false, "empinauthmaempmmbr" , "mlemployeedetails" , "4");
							sTargetURL=loader.LaunchScreenObject("empinauempin" , "empinauthmoautmmbr" , "empinauempin" , "empinauthmaempmmbr" , sControlID);
						break;

					// Without control extensions, the result stays true with an empty URL;
					// otherwise ExecuteCETask sets both.
					case "tskstdclink":
							sTargetURL=string.Empty;
							 if(bCE)
							 {
									bReturn=oCE.ExecuteCETask(this, "empinauempin", "empinauthmaempmmbr",sControlID,sEventDetails,ref sTargetURL);
							 }
						break;

					case "tskstdlink":
						    sTargetURL=string.Empty;
						     if (bLink)
						     {
						         // The selected task key comes from the hidden _hv view and is
						         // stored as ICT_DYNAMIC_EVENTNAME before the link runs.
						         SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
						         bReturn = oDlink.ExecuteDynamicLinkTask("empinauempin", "empinauthmaempmmbr", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
						     }
							break;

			     }//end of switch
				return bReturn;	
			}
			catch (Exception e) 
			{
				// Unlike the other methods, this one logs under ILBO0009 and returns false instead
				// of rethrowing, so callers learn of a failure only from the result.
				FillMessageObject("empinauthmaempmmbr : PerformTask(sControlID = \""+sControlID+ "\",  sEventName = \""+sEventName+"\", sEventDetails = \""+sEventDetails+ "\")","ILBO0009",e.Message);
				return false;
			}
		}

		// UpdateScreenData method updates the Such as data for a given instance and link
		public void UpdateScreenData( string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
				//Iterate through each control node in the UI Node
				
				XmlNode dw_nd,controlsNode;
				// Only the empty tab name is accepted. The root node must carry fc, ihsp and ivsp
				// attributes, which are stored as the focus control and the two scroll positions;
				// if one is missing, a NullReferenceException is logged as ILBO0010 and rethrown.
				ISessionManager oSessionManager = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				IContext oContext=oSessionManager.GetContextObject();
				string sCurrentTask=(string)oContext.GetContextValue("SCT_CURRENT_TASK");
				sTabName.ToLower();
				if(sTabName=="")
				{
					SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value); //Focus Control
					SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value); //Horizontal Scroll Position
					SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value); //Vertical Scroll Position
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
   
				// The first child holds one node per control, keyed by its n attribute, and nodes
				// are applied in document order. For example, a node with n="hdnguid" goes to
				// m_conhdnguid.UpdateControlData. An unknown name, including the report and rvwrt
				// controls, throws "Invalid ControlID" after earlier nodes have already been
				// applied.
				controlsNode=nodeScreenInfo.ChildNodes[0];
				for (int i=0;i<controlsNode.ChildNodes.Count;i++)
				{
					dw_nd= controlsNode.ChildNodes[i];
					switch(dw_nd.Attributes["n"].Value)
					{
						case "cilbodateformat":
							m_concilbodateformat.UpdateControlData(dw_nd);
							break;
						case "cilboemploymentinformation":
							m_concilboemploymentinformation.UpdateControlData(dw_nd);
							break;
						case "cilbonoofrecords":
							m_concilbonoofrecords.UpdateControlData(dw_nd);
							break;
						case "cilbosupcode":
							m_concilbosupcode.UpdateControlData(dw_nd);
							break;
						case "cilbosupname":
							m_concilbosupname.UpdateControlData(dw_nd);
							break;
						case "cilbotimeformat":
							m_concilbotimeformat.UpdateControlData(dw_nd);
							break;
						case "hdndept":
							m_conhdndept.UpdateControlData(dw_nd);
							break;
						case "hdnguid":
							m_conhdnguid.UpdateControlData(dw_nd);
							break;
						case "hdnhdnreqno":
							m_conhdnhdnreqno.UpdateControlData(dw_nd);
							break;
						case "hdnhdnrt_stcontrol":
							m_conhdnhdnrt_stcontrol.UpdateControlData(dw_nd);
							break;
						case "hdnhdnwfdockey":
							m_conhdnhdnwfdockey.UpdateControlData(dw_nd);
							break;
						case "hdnhdnwforgunit":
							m_conhdnhdnwforgunit.UpdateControlData(dw_nd);
							break;
						case "hdnjobtitle":
							m_conhdnjobtitle.UpdateControlData(dw_nd);
							break;
						case "hdnouid":
							m_conhdnouid.UpdateControlData(dw_nd);
							break;
						case "hdnposntitle":
							m_conhdnposntitle.UpdateControlData(dw_nd);
							break;
						case "hdnreqarea":
							m_conhdnreqarea.UpdateControlData(dw_nd);
							break;
						case "hdntextcontrol1":
							m_conhdntextcontrol1.UpdateControlData(dw_nd);
							break;
						case "hdntextcontrol2":
							m_conhdntextcontrol2.UpdateControlData(dw_nd);
							break;
						case "hdntimestamp":
							m_conhdntimestamp.UpdateControlData(dw_nd);
							break;
						case "itk_date_01":
							m_conitk_date_01.UpdateControlData(dw_nd);
							break;
						case "itk_date_02":
							m_conitk_date_02.UpdateControlData(dw_nd);
							break;
						case "itk_datetime_01":
							m_conitk_datetime_01.UpdateControlData(dw_nd);
							break;
						case "itk_datetime_02":
							m_conitk_datetime_02.UpdateControlData(dw_nd);
							break;
						case "itk_longtext_01":
							m_conitk_longtext_01.UpdateControlData(dw_nd);
							break;
						case "itk_numeric_01":
							m_conitk_numeric_01.UpdateControlData(dw_nd);
							break;
						case "itk_numeric_02":
							m_conitk_numeric_02.UpdateControlData(dw_nd);
							break;
						case "itk_numeric_03":
							m_conitk_numeric_03.UpdateControlData(dw_nd);
							break;
						case "itk_numeric_04":
							m_conitk_numeric_04.UpdateControlData(dw_nd);
							break;
						case "itk_select_link":
							m_conitk_select_link.UpdateControlData(dw_nd);
							break;
						case "itk_text_01":
							m_conitk_text_01.UpdateControlData(dw_nd);
							break;
						case "itk_text_02":
							m_conitk_text_02.UpdateControlData(dw_nd);
							break;
						case "itk_text_03":
							m_conitk_text_03.UpdateControlData(dw_nd);
							break;
						case "itk_text_04":
							m_conitk_text_04.UpdateControlData(dw_nd);
							break;
						case "itk_text_05":
							m_conitk_text_05.UpdateControlData(dw_nd);
							break;
						case "mlemployeedetails":
							m_conmlemployeedetails.UpdateControlData(dw_nd);
							break;
                        case "plfrt_glv_ctrlpublish":
                            plfrt_glv_ctrlpublish.UpdateControlData(dw_nd);
                            break;
						default:
								throw new Exception("Invalid ControlID");
					}
				} 
			}
			catch (Exception e) 
			{
				// The full posted XML is included in the logged message.
				FillMessageObject("empinauthmaempmmbr : UpdateScreenData(sTabName = \""+sTabName+ "\", nodeScreenInfo =\""+nodeScreenInfo.OuterXml+ "\")","ILBO0010",e.Message);
				throw new Exception(e.Message, e); 
			}
		}
		//Preprocesses the ILBO to transfer control members.Called by the framework
		public bool PreProcess1()
		{
			try
			{
                // Control state is emptied first, and then data subscribed for this screen is
                // transferred in. A second inbound transfer follows whose exceptions are
                // discarded, so the result is true whenever the first transfer succeeds.
                if (ctrlState != null)
                {
                    ctrlState.Clear();
                }
				IDataBroker databroker;
			    ISessionManager sessionManager = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
                databroker = sessionManager.GetDataBroker();
                databroker.Transfer(TransferDirection.In, "empinauempin", "empinauthmaempmmbr");
               try
                {
                    databroker.Transfer(TransferDirection.In, "empinauempin", "empinauthmaempmmbr");
                }
                catch (Exception) { }

              
                return true;
			}
			catch (Exception e)
			{
				FillMessageObject("empinauthmaempmmbr : PreProcess1()","ILBO0011",e.Message);
				throw new Exception( e.Message, e); 
			}
		}
        public bool PreProcess2()
        {
            try
            {
                // Performs the same inbound transfer as PreProcess1, but the control state is
                // kept.
                IDataBroker databroker;
                ISessionManager sessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                databroker = sessionManager.GetDataBroker();
                databroker.Transfer(TransferDirection.In, "empinauempin", "empinauthmaempmmbr");

             
                return true;
            }
            catch (Exception e)
            {
                FillMessageObject("empinauthmaempmmbr : PreProcess2()","ILBO0012",e.Message);
                throw new Exception( e.Message, e); 
            }
        }
        public bool PreProcess3()
        {
            bool bReturn=false;
			try
			{
				 // The result is the service outcome: false means ExecuteService reported failure,
				 // while exceptions are logged as ILBO0013 and rethrown.
				 bReturn=ExecuteService("ei_sau5_srv_fews");

                return bReturn;
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmaempmmbr : PreProcess3()","ILBO0013",e.Message);
				throw new Exception(e.Message, e); 
			}
        }
		//Maintain Context.Store and retrieve items from Hashtable contained in the Context
		public object GetContextValue(string sContextName)
		{
			try
			{
				// The three routed names read from the rvwrt controls, and every other name reads
				// from htContextItems, where a missing name gives null. A null name passes these
				// comparisons and then makes the Hashtable indexer throw ArgumentNullException,
				// which is logged as ILBO0014.
				if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
				{
					return htContextItems[sContextName];
				}
				else
				{
					if (sContextName == "ICT_PARENTCOMPONENT")
					{
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					}
					if (sContextName == "ICT_PARENTOU")
					{
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					}
					if (sContextName == "ICT_LAUNCHINGOU")
					{
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					}
				}
				return null;
			}
			catch (Exception e) 
			{
				FillMessageObject("empinauthmaempmmbr : GetContextValue(sContextName = \""+sContextName+ "\")","ILBO0014",e.Message);
				throw new Exception( e.Message, e); 
			}
		} 

		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				// A write overwrites any earlier value. For the three routed names the value is
				// cast to string, so a non-string throws InvalidCastException. For example,
				// SetContextValue("ICT_PARENTOU", "OU1") stores "OU1" in rvwrt_cctxt_ou, and a
				// later GetContextValue("ICT_PARENTOU") returns it from that control rather than
				// from htContextItems.
				if (sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
				{
					htContextItems[sContextName] = sContextValue;
				}
				else
				{
					if (sContextName == "ICT_PARENTCOMPONENT")
					{
						m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
					}
					if (sContextName == "ICT_PARENTOU")
					{
						m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
					}
					if (sContextName == "ICT_LAUNCHINGOU")
					{
						m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
					}
				}
			}
			catch (Exception e) 
			{
				FillMessageObject("empinauthmaempmmbr : SetContextValue(sContextName = \""+sContextName+ "\", sContextValue = " +  sContextValue +")","ILBO0015",e.Message);
				throw new Exception( e.Message, e); 
			}
		}
		
		// GetScreenData method gets the data from the ILBO to be flowed to the user interface
		public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
  				//1)Get reference to the owner document 
					XmlDocument doc=nodeScreenInfo.OwnerDocument;

				//2)Create Container Nodes
					XmlElement UInode_ii;
					// Child elements are appended to nodeScreenInfo in this order: ii, an optional
					// dlink, dti and ci, then whatever the control state adds, then optional st,
					// glossary, controlextensions and ddt.
					XmlElement UInode_devscrcmd;
					XmlElement UInode_dti;
					XmlElement UInode_ci;
					ISessionManager oSessionManager = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
			     	IContext oContext=oSessionManager.GetContextObject();
                    oSessionManager.GetAuthorizedInfoObject();
		
					UInode_ii = doc.CreateElement("ii");
					nodeScreenInfo.AppendChild(UInode_ii);
					// dst is always "0", and the session page status is reset to "0" on every
					// render.
					UInode_ii.SetAttribute("dst","0");
					oContext.SetContextValue("SCT_SETPAGE_STATUS","0");
	                if(sTabName=="")
				    {
					UInode_ii.SetAttribute("at",(string)GetContextValue("ICT_ACTIVE_TAB")); //Active Tab
					     // The first render after a help launch (last task HELP, a parent screen
					     // set and no help type recorded yet) records HELP in this instance.
					     // Because ICT_HELPTASK_TYPE keeps that value, later renders of this
					     // instance also send ttype HELP. The session-wide SCT_LASTTASK_TYPE is
					     // cleared so the next screen does not see it, and any other case stores
					     // NOTHELP.
					     if((string) oContext.GetContextValue("SCT_LASTTASK_TYPE")=="HELP" && GetContextValue("ICT_PARENTILBO")!=null && GetContextValue("ICT_HELPTASK_TYPE")==null)
					     {
						     SetContextValue("ICT_HELPTASK_TYPE", oContext.GetContextValue("SCT_LASTTASK_TYPE"));
					     }
                         if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
					     {
						 UInode_ii.SetAttribute("ttype","HELP");
						 oContext.SetContextValue("SCT_LASTTASK_TYPE","");
					     }
					     else
					     {
						 SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
						 UInode_ii.SetAttribute("ttype", "NOTHELP");
					     }
					     if (oDlink != null)
					     {
					         // SCT_LOGINLANGID must be set, because ToString on a null value
					         // throws NullReferenceException.
					         Hashtable dlinkTasks = oDlink.GetIlboTasks("HRMSEMPIN", "empinauempin", "empinauthmaempmmbr", oContext.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);
                             if (dlinkTasks !=null && dlinkTasks.Count>0)
                             {
                                 // Keys are copied from index 1 so that array index k equals list
                                 // position k. With two tasks keyed A and B, the array is [null,
                                 // A, B], the loop runs for k = 1 and k = 2, and each step adds
                                 // the key to the _hv view and the task text to the visible view
                                 // at the same position. Hashtable key order is unspecified, so
                                 // the list order is not fixed.
                                 string[] arrayLink = new String[dlinkTasks.Count+1];
					             dlinkTasks.Keys.CopyTo(arrayLink , 1);
					             for(int i = arrayLink.Length , k = 1; k < i; k++ )
					             {
                                        m_conitk_select_link.AddListItem("itk_select_link_hv", k, arrayLink[k].ToString());
                                        m_conitk_select_link.AddListItem("itk_select_link", k, dlinkTasks[arrayLink[k].ToString()].ToString());
                                    }
                             }
						     XmlNode dataxml=oDlink.GetIlboTaskData("HRMSEMPIN", "empinauempin", "empinauthmaempmmbr",oContext.GetContextValue("SCT_LOGINLANGID").ToString(),string.Empty);
						     if(dataxml!=null)
						     {
							     // The task data is wrapped whole under a dlink element.
							     XmlElement UInode_dlink = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							     UInode_dlink.InnerXml = dataxml.OuterXml;
							     nodeScreenInfo.AppendChild(UInode_dlink);
						     }
					    }
				   }
					UInode_dti = doc.CreateElement("dti");
					nodeScreenInfo.AppendChild(UInode_dti);
					UInode_ci = doc.CreateElement("ci");
					nodeScreenInfo.AppendChild(UInode_ci);
					//Save UI DataState
					ctrlState.UpdateTaskDataState("empinauthmaempmmbr", sTabName, "","USER", ref nodeScreenInfo);
					sTabName.ToLower();
				if (sTabName == "")
				{
				//3)Set the UI Node Values
					UInode_ii.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL")); 
					UInode_ii.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));  
					SetContextValue("ICT_ILBOHSP", "0");
					UInode_ii.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));  
					SetContextValue("ICT_ILBOVSP", "0");

				    //3)Update User Interface XML with all XXData objects
						m_concilbodateformat.RenderAsXML(RenderType.UI, UInode_ci);
						m_concilboemploymentinformation.RenderAsXML(RenderType.UI, UInode_ci);
						m_concilbonoofrecords.RenderAsXML(RenderType.UI, UInode_ci);
						m_concilbosupcode.RenderAsXML(RenderType.UI, UInode_ci);
						m_concilbosupname.RenderAsXML(RenderType.UI, UInode_ci);
						m_concilbotimeformat.RenderAsXML(RenderType.UI, UInode_ci);
						m_conhdnguid.RenderAsXML(RenderType.UI, UInode_ci);
						m_conhdnhdnreqno.RenderAsXML(RenderType.UI, UInode_ci);
						m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.UI, UInode_ci);
						m_conhdnhdnwfdockey.RenderAsXML(RenderType.UI, UInode_ci);
						m_conhdnhdnwforgunit.RenderAsXML(RenderType.UI, UInode_ci);
						m_conhdnouid.RenderAsXML(RenderType.UI, UInode_ci);
						m_conhdnreqarea.RenderAsXML(RenderType.UI, UInode_ci);
						m_conhdntextcontrol1.RenderAsXML(RenderType.UI, UInode_ci);
						m_conhdntextcontrol2.RenderAsXML(RenderType.UI, UInode_ci);
						m_conhdntimestamp.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_date_01.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_date_02.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_datetime_01.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_datetime_02.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_longtext_01.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_numeric_01.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_numeric_02.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_numeric_03.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_numeric_04.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_text_01.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_text_02.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_text_03.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_text_04.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_text_05.RenderAsXML(RenderType.UI, UInode_ci);
						m_conmlemployeedetails.RenderAsXML(RenderType.UI, UInode_ci);
						m_conitk_select_link.RenderAsXML(RenderType.UI , UInode_ci);

					//Set LaunchState with the default settings
					try
					{
						// Everything in this block adds optional elements. Any exception skips the
						// remaining steps without failing the render, because the catch below
						// discards it.
						string sValue=string.Empty;
						Plf.Ui.Ramco.Utility.MLLaunchState oML=new Plf.Ui.Ramco.Utility.MLLaunchState();
						sValue=oML.GetLaunchContent("HRMSEMPIN","empinauempin", "empinauthmaempmmbr",sTabName, null);
						oML.Clear();
                        // With no stored launch state, the default hides grid columns 9 to 14, the
                        // editable ones, so only the display-only columns 1 to 8 show.
                        if (string.IsNullOrEmpty(sValue))
						{
							sValue="<mlemployeedetails><views><vw n='10' visible='n'/><vw n='11' visible='n'/><vw n='12' visible='n'/><vw n='13' visible='n'/><vw n='14' visible='n'/><vw n='9' visible='n'/></views></mlemployeedetails>";
						}
						XmlElement st_node=nodeScreenInfo.OwnerDocument.CreateElement("st");
						st_node.InnerXml=sValue;
						nodeScreenInfo.AppendChild(st_node);
						sValue=string.Empty;
						Plf.Ui.Ramco.Utility.Glossary oGloss=new Plf.Ui.Ramco.Utility.Glossary();
						// The glossary follows the login language, and empty content adds no
						// element.
						sValue=oGloss.GetGlossaryContent("HRMSEMPIN", "empinauempin","empinauthmaempmmbr" , sTabName, (string)oContext.GetContextValue("SCT_LOGINLANGID") , null);
						oGloss.Clear();
						if(!string.IsNullOrEmpty(sValue))
						{
							XmlElement gloss_el=nodeScreenInfo.OwnerDocument.CreateElement("glossary");
							gloss_el.InnerXml=sValue;
							nodeScreenInfo.AppendChild(gloss_el);	
						}
						// The icon details are fetched whether or not bCE is set.
						sValue=oCE.GetCEIconDetails("1","HRMSEMPIN","empinauempin","empinauthmaempmmbr" , string.Empty);										
						if(!string.IsNullOrEmpty(sValue))
						{
							XmlElement ceicon_el=nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
							ceicon_el.InnerXml=sValue;
							nodeScreenInfo.AppendChild(ceicon_el);	
						}
                        sValue=oDDTask.GetDDTDetails("1" , "HRMSEMPIN" , "empinauempin" , "empinauthmaempmmbr");
                        if (!string.IsNullOrEmpty(sValue))
                        {
                            XmlElement ddt_node = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                            ddt_node.InnerXml=sValue;
                            nodeScreenInfo.AppendChild(ddt_node);
                        }
					}
					catch(Exception)
					{
						//Do controlled exit in case ml launch state errors
					}
				}
				else
				{
					// When sTabName is not empty, the ii, dti and ci elements and any state
					// content appended above stay in the node when this throws.
					throw new Exception("Invalid TabName");
				}
				}
            
			catch (Exception e) 
			{
				FillMessageObject("empinauthmaempmmbr : GetScreenData(sTabName = \""+sTabName+ "\", nodeScreenInfo = \""+nodeScreenInfo.OuterXml+ "\")","ILBO0016",e.Message);
				throw new Exception( e.Message, e); 
			}
		}

		//Method to set filled state while executing tasks
		public void GetTaskData(string sTabName,string sTaskName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
				ISessionManager oSessionManager = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
			   	IContext oContext=oSessionManager.GetContextObject();
		  
					// The ci element is appended before the control state runs, and the helpers
					// then fill it with task data. When both flags are set, both helpers write
					// into the same ci element.
					XmlDocument doc=nodeScreenInfo.OwnerDocument;
					XmlElement UInode_ci = doc.CreateElement("ci");
					nodeScreenInfo.AppendChild(UInode_ci);
                    //Save UI DataState
                    ctrlState.UpdateTaskDataState("empinauthmaempmmbr", sTabName, sTaskName, "USER", ref nodeScreenInfo);

				    sTabName.ToLower();
				if (sTabName == "")
				{
					if(bCE)
					{
						oCE.GetTaskData(this,sTabName,sTaskName,UInode_ci);
					}
					if (bLink)
					{
					    oDlink.GetTaskData(this, sTabName, sTaskName, UInode_ci);
					}
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
			}
			catch (Exception e) 
			{
				FillMessageObject("empinauthmaempmmbr : GetTaskData(sTabName = \""+sTabName + "\", sTaskName = \""+sTaskName + "\",  nodeScreenInfo = \""+nodeScreenInfo.OuterXml+ "\" )","ILBO0017",e.Message);
				throw new Exception( e.Message, e); 
			}
		}
		//Method that returns back the UI for the ILBO.Each tab has a UI
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				// The only accepted tab is the empty one, which maps to a fixed page name; any
				// other tab is logged as ILBO0018 and rethrown.
				sTabName.ToLower();
				if (sTabName == "")
				{
					return "empinauempin_empinauthmaempmmbr.htm";
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
			}
			catch (Exception e) 
			{
				FillMessageObject("empinauthmaempmmbr : GetDisplayURL(sTabName = \""+sTabName + "\")","ILBO0018",e.Message);
				throw new Exception( e.Message, e); 
			}
		}
		
		//Method to execute a Service.
		private bool ExecuteService(string sServiceName)
		{
			
			// Stays null if the service throws; it is used only for ProcessState after a
			// successful run.
			string sTransactionID=null;
			bool bReturn=true;
			try
			{
				ISessionManager oSessionManager = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				IServiceExecutor oExecutor=oSessionManager.GetServiceExecutor();
				
					// Lowercasing makes the name match case-insensitive. The data sources listed
					// after each SetSegmentContext belong to that segment, and each binds a
					// service data item to a control view on this screen.
					if(sServiceName.ToLower()=="ei_sau5_srv_fews")
					{
                             
                                 
								oExecutor.SetExecutionContext("hrmsempin" , "ei_sau5_srv_fews" , "empinauempin" , "empinauthmaempmmbr");
								oExecutor.SetSegmentContext("empin_wfmypage_s_seg" , "2" , false , FlowAttribute.InitialInput , false );
												oExecutor.SetServiceDataSource ("wfdockey", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "hdnhdnwfdockey" , "hdnhdnwfdockey" , string.Empty);
												oExecutor.SetServiceDataSource ("wforgunit", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "hdnhdnwforgunit" , "hdnhdnwforgunit" , string.Empty);
								// Only this segment passes true as its third argument, and its
								// outputs go to grid columns: hrempcode to 1, hremployeename to 2,
								// hrassgnno1 to 3, hrpositiontitle1 to 4, hrdeptshdesc3 to 5,
								// hrjobtitle1 to 6, hrempunit1 to 7 and hrtrgreqstatus1 to 8.
								oExecutor.SetSegmentContext("gd1_msre" , "2" , true , FlowAttribute.InitialOutput , false );
												oExecutor.SetServiceDataSource ("hrassgnno1", FlowAttribute.InitialOutput , "empinauthmaempmmbr" , "mlemployeedetails" , "3" , string.Empty);
												oExecutor.SetServiceDataSource ("hrdeptshdesc3", FlowAttribute.InitialOutput , "empinauthmaempmmbr" , "mlemployeedetails" , "5" , string.Empty);
												oExecutor.SetServiceDataSource ("hrempcode", FlowAttribute.InitialOutput , "empinauthmaempmmbr" , "mlemployeedetails" , "1" , string.Empty);
												oExecutor.SetServiceDataSource ("hremployeename", FlowAttribute.InitialOutput , "empinauthmaempmmbr" , "mlemployeedetails" , "2" , string.Empty);
												oExecutor.SetServiceDataSource ("hrempunit1", FlowAttribute.InitialOutput , "empinauthmaempmmbr" , "mlemployeedetails" , "7" , string.Empty);
												oExecutor.SetServiceDataSource ("hrjobtitle1", FlowAttribute.InitialOutput , "empinauthmaempmmbr" , "mlemployeedetails" , "6" , string.Empty);
												oExecutor.SetServiceDataSource ("hrpositiontitle1", FlowAttribute.InitialOutput , "empinauthmaempmmbr" , "mlemployeedetails" , "4" , string.Empty);
												oExecutor.SetServiceDataSource ("hrtrgreqstatus1", FlowAttribute.InitialOutput , "empinauthmaempmmbr" , "mlemployeedetails" , "8" , string.Empty);
								oExecutor.SetSegmentContext("hsg" , "2" , false , FlowAttribute.InitialInput , false );
												oExecutor.SetServiceDataSource ("hrauthorizer", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "cilbosupname" , "cilbosupname" , string.Empty);
												oExecutor.SetServiceDataSource ("hrauthorizerc", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "cilbosupcode" , "cilbosupcode" , string.Empty);
												oExecutor.SetServiceDataSource ("hrdateformat", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "cilbodateformat" , "cilbodateformat" , string.Empty);
												oExecutor.SetServiceDataSource ("hrempinfo", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "hdnreqarea" , "hdnreqarea" , string.Empty);
												oExecutor.SetServiceDataSource ("hrhdnouid", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "hdnouid" , "hdnouid" , string.Empty);
												oExecutor.SetServiceDataSource ("hrmmbdetdesc", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "cilboemploymentinformation" , "cilboemploymentinformation" , string.Empty);
												oExecutor.SetServiceDataSource ("hrnoofreq", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "cilbonoofrecords" , "cilbonoofrecords" , string.Empty);
												oExecutor.SetServiceDataSource ("hrnoofreq1", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "hdnhdnreqno" , "hdnhdnreqno" , string.Empty);
												oExecutor.SetServiceDataSource ("hrtimefmt", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "cilbotimeformat" , "cilbotimeformat" , string.Empty);
												// wfdockey and wforgunit are bound twice, as initial
												// inputs of the first segment and as plain inputs
												// here, both from the same hidden controls.
												oExecutor.SetServiceDataSource ("wfdockey", FlowAttribute.Input , "empinauthmaempmmbr" , "hdnhdnwfdockey" , "hdnhdnwfdockey" , string.Empty);
												oExecutor.SetServiceDataSource ("wforgunit", FlowAttribute.Input , "empinauthmaempmmbr" , "hdnhdnwforgunit" , "hdnhdnwforgunit" , string.Empty);
								oExecutor.SetSegmentContext("le__hdrseg" , "3" , false , FlowAttribute.InitialInput , false );
												oExecutor.SetServiceDataSource ("itk_date_01", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_date_01" , "itk_date_01" , string.Empty);
												oExecutor.SetServiceDataSource ("itk_date_02", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_date_02" , "itk_date_02" , string.Empty);
												oExecutor.SetServiceDataSource ("itk_datetime_01", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_datetime_01" , "itk_datetime_01" , string.Empty);
												oExecutor.SetServiceDataSource ("itk_datetime_02", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_datetime_02" , "itk_datetime_02" , string.Empty);
												oExecutor.SetServiceDataSource ("itk_longtext_01", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_longtext_01" , "itk_longtext_01" , string.Empty);
												// The precision names ITKPR_1 to ITKPR_4 match by
												// number the SCT_ITKPR_n_PRECISION values used for
												// the same fields in AddViewInfo.
												oExecutor.SetServiceDataSource ("itk_numeric_01", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_numeric_01" , "itk_numeric_01" , "ITKPR_1");
												oExecutor.SetServiceDataSource ("itk_numeric_02", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_numeric_02" , "itk_numeric_02" , "ITKPR_2");
												oExecutor.SetServiceDataSource ("itk_numeric_03", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_numeric_03" , "itk_numeric_03" , "ITKPR_3");
												oExecutor.SetServiceDataSource ("itk_numeric_04", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_numeric_04" , "itk_numeric_04" , "ITKPR_4");
												oExecutor.SetServiceDataSource ("itk_text_01", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_text_01" , "itk_text_01" , string.Empty);
												oExecutor.SetServiceDataSource ("itk_text_02", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_text_02" , "itk_text_02" , string.Empty);
												oExecutor.SetServiceDataSource ("itk_text_03", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_text_03" , "itk_text_03" , string.Empty);
												oExecutor.SetServiceDataSource ("itk_text_04", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_text_04" , "itk_text_04" , string.Empty);
												oExecutor.SetServiceDataSource ("itk_text_05", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "itk_text_05" , "itk_text_05" , string.Empty);
								oExecutor.SetSegmentContext("plf_state_segment" , "1" , false , FlowAttribute.InitialInput , false );
												// The state control value sent here is also passed
												// to ProcessState after a successful run.
												oExecutor.SetServiceDataSource ("hdnrt_stcontrol", FlowAttribute.InitialInput , "empinauthmaempmmbr" , "hdnhdnrt_stcontrol" , "hdnhdnrt_stcontrol" , string.Empty);
								
							      // Control state is processed only when the service succeeds,
							      // using the transaction ID from GetLastOutMTD and the fixed task
							      // name tskstdscreeninit. A false result is returned as it is,
							      // without touching the state.
							      bReturn=oExecutor.ExecuteService();
								  sTransactionID=oExecutor.GetLastOutMTD();
							      if(bReturn)   {          ctrlState.ProcessState("HRMSEMPIN","empinauempin","empinauthmaempmmbr",sTransactionID,sServiceName,"tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));   }

				     }
					 else
					 {
						// Any other service name is rejected, logged as ILBO0019 and rethrown.
						throw new Exception("Invalid Service");
					 }
				return bReturn;
			}
			catch (Exception e)
			{
				FillMessageObject("empinauthmaempmmbr : ExecuteService(sServiceName = \"" +  sServiceName + "\")","ILBO0019",e.Message);
				throw new Exception(e.Message, e); 
			}
		}
		
		//Method that collects Exceptions Raised. Writes it to ILBO Message Log and framework trace
		private void FillMessageObject(string sMethod,string sErrNumber,string sErrMessage)
		{
			try
			{
                // Every error code used above, ILBO0001 to ILBO0019, arrives here with the method
                // text and message, and a fixed fifth argument is added. Any failure while
                // logging, including a missing session, is discarded so that the caller's own
                // rethrow still happens.
                ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IMessage oMessage=oSessionManager.GetMessageObject();
				oMessage.AddMessage(sErrNumber,sErrMessage,sMethod,string.Empty,"5");
			}
			catch (Exception) 
			{
			}
		}
		#endregion	
	}
}
