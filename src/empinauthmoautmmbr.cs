/*
 * Holds the server-side state and logic of one screen: a fixed set of control objects kept as
 * fields, a private context table, and helpers for control extensions, dynamic links, reports and
 * control state. The constructor registers views, then control identities, and seeds the context.
 * Callers then use UpdateScreenData to load posted XML into the controls, PreProcess1 to
 * PreProcess3 and PerformTask to run services or links, and GetScreenData or GetTaskData to render
 * the controls back into XML. ExecuteService is the single place where controls are bound to
 * service data items, run, and the output handed to ctrlState. Clear drops ctrlState and oDlink,
 * so it belongs after the last rendering or service call.
 */
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Web;
using System;
using System.Xml;
using System.Collections;
using Plf.Ui.Ramco.Utility;

namespace empinauempin
{
	/// <summary>
	/// Because the class is marked serializable, every field that is not marked NonSerialized must
	/// also have a serializable type for binary serialization of an instance to succeed. Any new
	/// field must follow that rule, including helper objects like the ones declared below.
	/// </summary>
	[Serializable()]
	internal class empinauthmoautmmbr:IILBO, IContext
	{
		/// <summary>
		/// Used only by the tskstdezreport branch of PerformTask, which asks it to fill the report
		/// id, parameter values and report path from the event details before those three values
		/// are written into the report controls.
		/// </summary>
		private EzReport oReportCtrl;
		/// <summary>
		/// Shared by three flows: PreProcess1 clears it, ExecuteService feeds it the service output
		/// after each successful call, and GetScreenData and GetTaskData ask it to update the task
		/// data state in the outgoing XML. Clear sets it to null, and none of ExecuteService,
		/// GetScreenData or GetTaskData checks for null before using it.
		/// </summary>
		private ControlState ctrlState;
		/// <summary>
		/// Only the constructor uses this object, passing it the session context by reference
		/// together with the component, activity and screen names. Nothing later in the class reads
		/// it again.
		/// </summary>
		private CustomURL oCustomURL;
		/// <summary>
		/// The control extension helper. It is consulted only when bCE is true, with one exception:
		/// GetScreenData asks it for icon details whether or not bCE is set.
		/// </summary>
		private ControlExtensions oCE;
		/// <summary>
		/// Result of InitializeCETable in the constructor and never changed afterwards. When true,
		/// GetDataItem and GetDataItemInstances answer from control extensions and never reach the
		/// dynamic link helper, even if bLink is also true.
		/// </summary>
		private bool bCE = false;
		/// <summary>
		/// Dynamic link helper. Clear releases it and sets it to null; GetScreenData checks it for
		/// null before use, while the other methods rely on bLink alone to decide whether to call
		/// it.
		/// </summary>
		private DynamicLink oDlink;
		/// <summary>
		/// Result of InitializeLinkData in the constructor. It gates the dynamic link calls in the
		/// data item methods, PerformTask and GetTaskData.
		/// </summary>
		private bool bLink = false;
		
        /// <summary>
        /// The order matters here. C# field initializers run before this body, so htContextItems
        /// and every control object already exist when SetContextValue and AddViewInfo are called.
        /// The link and extension setup sits outside the try block, so a failure there propagates
        /// as thrown. A failure inside the try is rewrapped without a call to FillMessageObject.
        /// </summary>
        public empinauthmoautmmbr()
		{
			oDlink = new DynamicLink();
			bLink = oDlink.InitializeLinkData ("HRMSEMPIN", "empinauempin", "empinauthmoautmmbr");
			oCE = new ControlExtensions();
			bCE = oCE.InitializeCETable ( "HRMSEMPIN", "empinauempin", "empinauthmoautmmbr", string.Empty );
			try
			{
				ctrlState = new ControlState();
				oReportCtrl = new EzReport();
				// None of these six keys is one of the three routed keys, so SetContextValue
				// stores all of them in htContextItems, where GetContextValue reads them back.
				SetContextValue ("ICT_COMPONENTNAME", "HRMSEMPIN");
            	SetContextValue ("ICT_COMPONENTDESCRIPTION", "Employment Information");
            	SetContextValue ("ICT_ACTIVITYNAME", "empinauempin");
            	SetContextValue ("ICT_ACTIVITYDESCRIPTION", "Authorize Employment Information");
            	SetContextValue ("ICT_ILBOCODE", "empinauthmoautmmbr");
            	SetContextValue ("ICT_ILBODESCRIPTION", "Authorize Membership Details");
            	// Needs a current HTTP request with session state holding an ISessionManager under
            	// "SessionManager". If the entry is missing, the cast yields null and the next
            	// call throws NullReferenceException, which the catch below rewraps.
            	ISessionManager objSMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext objContext = objSMgr.GetContextObject ();
				oCustomURL = new CustomURL();
            	// The context is passed by reference, so the call may replace the local
            	// objContext. The local is not used again in the constructor.
            	oCustomURL.IsCustomised(ref objContext, "HRMSEMPIN", "empinauempin", "empinauthmoautmmbr");
				// Views are registered here, before the identities are set. ResetControls reruns
				// only InitializeControls, so view registration happens once per instance, at this
				// point.
				AddViewInfo();
				InitializeControls();
			}
			catch(Exception e)
			{
				// Keeps the original message and attaches the original exception as the inner
				// exception, so callers see the same text with the full chain.
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Both branches check for null, so calling Clear twice is harmless. Only ctrlState and
		/// oDlink are released; the control fields, oCE, oReportCtrl and htContextItems are left as
		/// they are.
		/// </summary>
		public void Clear()
		{
			if (ctrlState != null)
			{
				ctrlState.Clear();
				ctrlState = null;
			}
			if (oDlink != null) {
				oDlink.Clear();
				oDlink = null;
			}
		}
        
        /// <summary>
        /// The three rvwrt controls receive no identity in InitializeControls and are not cleared
        /// by ResetControls. They serve as storage for the ICT_PARENTCOMPONENT, ICT_PARENTOU and
        /// ICT_LAUNCHINGOU context keys, so those values survive a control reset.
        /// </summary>
        Edit m_conrvwrt_cctxt_component = new Edit();
		Edit m_conrvwrt_cctxt_ou = new Edit();
		Edit m_conrvwrt_lctxt_ou = new Edit();
		/// <summary>
		/// The three report controls get the identities reportid, reportparamvalue and reportpath,
		/// but their views and GetControl keys carry the txt prefix. PerformTask relies on that
		/// pairing when it subscribes the data item reportid to the view txtreportid.
		/// </summary>
		Edit m_contxtreportid = new Edit();
		Edit m_contxtreportparamvalue = new Edit();
		Edit m_contxtreportpath = new Edit();
		/// <summary>
		/// Each Combo field here gets two views in AddViewInfo: a plain view and an h-prefixed
		/// companion. ExecuteService binds the service item ending in cd to the h view and the
		/// other item to the plain view.
		/// </summary>
		Combo m_concilboassnname = new Combo();
		Edit m_concilboassno = new Edit();
		Edit m_concilboauthstat = new Edit();
		Combo m_concilbocrrncy = new Combo();
		Edit m_concilbodateformat = new Edit();
		Edit m_concilbodateofmemb = new Edit();
		Edit m_concilbodeptdes = new Edit();
		Edit m_concilboefftodate = new Edit();
		Edit m_concilboemployeecode = new Edit();
		Edit m_concilboemployeename = new Edit();
		Edit m_concilboemptype = new Edit();
		Combo m_concilbointernal = new Combo();
		Edit m_concilbojobdes = new Edit();
		Combo m_concilbolglstatus = new Combo();
		Combo m_concilbomemper = new Combo();
		Edit m_concilbooffmem = new Edit();
		Edit m_concilboou = new Edit();
		Edit m_concilboposndes = new Edit();
		Edit m_concilboreason = new Edit();
		Edit m_concilboregcharges = new Edit();
		Edit m_concilboremarks = new Edit();
		/// <summary>
		/// The only Check control. InitializeControls gives it the on and off values "1" and "0",
		/// its view is typed integer, and three services bind it to hrreqfordeln.
		/// </summary>
		Check m_concilboreqfordel = new Check();
		Edit m_concilbottlsubamt = new Edit();
		Combo m_concilbotypemembergrp = new Combo();
		Edit m_conhdnassgtno = new Edit();
		Edit m_conhdnfuncndesc = new Edit();
		Edit m_conhdnguid = new Edit();
		Edit m_conhdnhdnrt_stcontrol = new Edit();
		Edit m_conhdnhdnwfdockey = new Edit();
		Edit m_conhdnhdnwforgunit = new Edit();
		Edit m_conhdnorgunitid = new Edit();
		Edit m_conhdnposndesc = new Edit();
		Edit m_conhdntextcontrol1 = new Edit();
		Edit m_conhdntextcontrol2 = new Edit();
		Edit m_conhdntimestamp = new Edit();
		/// <summary>
		/// The itk controls are bound in every service to the le__hdrseg segment under their own
		/// names. The four numeric ones take their precision from SCT_ITKPR_n_PRECISION in
		/// AddViewInfo and from the ITKPR_n keys in ExecuteService.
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
		/// Filled in GetScreenData with one list item per dynamic link task: the hidden
		/// itk_select_link_hv view holds the task key and the visible view holds its text. The
		/// tskstdlink branch of PerformTask reads the key back from the hidden view.
		/// </summary>
		Combo m_conitk_select_link = new Combo();
		Edit m_conitk_text_01 = new Edit();
		Edit m_conitk_text_02 = new Edit();
		Edit m_conitk_text_03 = new Edit();
		Edit m_conitk_text_04 = new Edit();
		Edit m_conitk_text_05 = new Edit();
		/// <summary>
		/// Backs GetContextValue and SetContextValue for every key except the three parent and
		/// launching keys. Hashtable returns null for a missing key, so an unset key and a key set
		/// to null look the same to readers.
		/// </summary>
		Hashtable htContextItems = new Hashtable();
		/// <summary>
		/// This control is given an identity, a view, a GetControl entry and an UpdateScreenData
		/// case, and ResetControls clears it, but GetScreenData and GetTaskData never render it.
		/// </summary>
		Edit plfrt_glv_ctrlpublish = new Edit();
        /// <summary>
        /// Used only in GetScreenData. When it returns non-empty XML, that XML is appended under a
        /// ddt element.
        /// </summary>
        DataDrivenTask oDDTask = new DataDrivenTask();
        
        /// <summary>
        /// Assigns each control its identity name and control type. The type passed here is
        /// independent of the field's class: for example, m_concilboassno is an Edit but is
        /// identified as Text, and itk_longtext_01 and itk_text_01 are identified as EditBox. Apart
        /// from the report controls, the identity names match the GetControl keys and the
        /// UpdateScreenData names.
        /// </summary>
        private void InitializeControls()
		{
			try 
			{
				
            	plfrt_glv_ctrlpublish.SetIdentity ( "plfrt_glv_ctrlpublish" , ControlType.Edit );
            	m_contxtreportid.SetIdentity ( "reportid" , ControlType.Edit );
            	m_contxtreportparamvalue.SetIdentity ( "reportparamvalue" , ControlType.Edit );
            	m_contxtreportpath.SetIdentity ( "reportpath" , ControlType.Edit );
            	m_concilboassnname.SetIdentity ( "cilboassnname" , ControlType.Combo );
            	m_concilboassno.SetIdentity ( "cilboassno" , ControlType.Text );
            	m_concilboauthstat.SetIdentity ( "cilboauthstat" , ControlType.Text );
            	m_concilbocrrncy.SetIdentity ( "cilbocrrncy" , ControlType.Combo );
            	m_concilbodateformat.SetIdentity ( "cilbodateformat" , ControlType.Text );
            	m_concilbodateofmemb.SetIdentity ( "cilbodateofmemb" , ControlType.Edit );
            	m_concilbodeptdes.SetIdentity ( "cilbodeptdes" , ControlType.Text );
            	m_concilboefftodate.SetIdentity ( "cilboefftodate" , ControlType.Edit );
            	m_concilboemployeecode.SetIdentity ( "cilboemployeecode" , ControlType.Text );
            	m_concilboemployeename.SetIdentity ( "cilboemployeename" , ControlType.Text );
            	m_concilboemptype.SetIdentity ( "cilboemptype" , ControlType.Text );
            	m_concilbointernal.SetIdentity ( "cilbointernal" , ControlType.Combo );
            	m_concilbojobdes.SetIdentity ( "cilbojobdes" , ControlType.Text );
            	m_concilbolglstatus.SetIdentity ( "cilbolglstatus" , ControlType.Combo );
            	m_concilbomemper.SetIdentity ( "cilbomemper" , ControlType.Combo );
            	m_concilbooffmem.SetIdentity ( "cilbooffmem" , ControlType.Text );
            	m_concilboou.SetIdentity ( "cilboou" , ControlType.Text );
            	m_concilboposndes.SetIdentity ( "cilboposndes" , ControlType.Text );
            	m_concilboreason.SetIdentity ( "cilboreason" , ControlType.Edit );
            	m_concilboregcharges.SetIdentity ( "cilboregcharges" , ControlType.Edit );
            	m_concilboremarks.SetIdentity ( "cilboremarks" , ControlType.Edit );
            	m_concilboreqfordel.SetIdentity ( "cilboreqfordel" , ControlType.Check );
            	m_concilbottlsubamt.SetIdentity ( "cilbottlsubamt" , ControlType.Edit );
            	m_concilbotypemembergrp.SetIdentity ( "cilbotypemembergrp" , ControlType.Combo );
            	m_conhdnassgtno.SetIdentity ( "hdnassgtno" , ControlType.Edit );
            	m_conhdnfuncndesc.SetIdentity ( "hdnfuncndesc" , ControlType.Edit );
            	m_conhdnguid.SetIdentity ( "hdnguid" , ControlType.Edit );
            	m_conhdnhdnrt_stcontrol.SetIdentity ( "hdnhdnrt_stcontrol" , ControlType.Edit );
            	m_conhdnhdnwfdockey.SetIdentity ( "hdnhdnwfdockey" , ControlType.Edit );
            	m_conhdnhdnwforgunit.SetIdentity ( "hdnhdnwforgunit" , ControlType.Edit );
            	m_conhdnorgunitid.SetIdentity ( "hdnorgunitid" , ControlType.Edit );
            	m_conhdnposndesc.SetIdentity ( "hdnposndesc" , ControlType.Edit );
            	m_conhdntextcontrol1.SetIdentity ( "hdntextcontrol1" , ControlType.Edit );
            	m_conhdntextcontrol2.SetIdentity ( "hdntextcontrol2" , ControlType.Edit );
            	m_conhdntimestamp.SetIdentity ( "hdntimestamp" , ControlType.Edit );
            	m_conitk_date_01.SetIdentity ( "itk_date_01" , ControlType.Edit );
            	m_conitk_date_02.SetIdentity ( "itk_date_02" , ControlType.Edit );
            	m_conitk_datetime_01.SetIdentity ( "itk_datetime_01" , ControlType.Edit );
            	m_conitk_datetime_02.SetIdentity ( "itk_datetime_02" , ControlType.Edit );
            	m_conitk_longtext_01.SetIdentity ( "itk_longtext_01" , ControlType.EditBox );
            	m_conitk_numeric_01.SetIdentity ( "itk_numeric_01" , ControlType.Edit );
            	m_conitk_numeric_02.SetIdentity ( "itk_numeric_02" , ControlType.Edit );
            	m_conitk_numeric_03.SetIdentity ( "itk_numeric_03" , ControlType.Edit );
            	m_conitk_numeric_04.SetIdentity ( "itk_numeric_04" , ControlType.Edit );
            	m_conitk_select_link.SetIdentity ( "itk_select_link" , ControlType.Combo );
            	m_conitk_text_01.SetIdentity ( "itk_text_01" , ControlType.EditBox );
            	m_conitk_text_02.SetIdentity ( "itk_text_02" , ControlType.Edit );
            	m_conitk_text_03.SetIdentity ( "itk_text_03" , ControlType.Edit );
            	m_conitk_text_04.SetIdentity ( "itk_text_04" , ControlType.Edit );
            	m_conitk_text_05.SetIdentity ( "itk_text_05" , ControlType.Edit );
            
				// These values are set after the identity and are restored on every ResetControls,
				// because that method clears the check box and then calls this one again.
				m_concilboreqfordel.SetContextValue("CCT_ON_STATE_VALUE","1");
				m_concilboreqfordel.SetContextValue("CCT_OFF_STATE_VALUE","0");
			}
			catch(Exception sqlExc)
			{
				// The message is logged before rethrowing, so it reaches the session message list
				// even though the caller also receives the exception. Each method uses its own
				// code, ILBO0001 to ILBO0019. When this method fails inside ResetControls, both
				// ILBO0001 and ILBO0002 are logged and the exception ends up wrapped twice.
				FillMessageObject("empinauthmoautmmbr : InitializeControls()", "ILBO0001", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
			}
		}

		/// <summary>
		/// Empties every control except the three rvwrt context controls, then reapplies identities
		/// and check box states through InitializeControls. Views registered in the constructor are
		/// not registered again.
		/// </summary>
		public void ResetControls()
		{
			try 
			{
            	m_contxtreportid.Clear();
            	m_contxtreportparamvalue.Clear();
            	m_contxtreportpath.Clear();
            	m_concilboassnname.Clear();
            	m_concilboassno.Clear();
            	m_concilboauthstat.Clear();
            	m_concilbocrrncy.Clear();
            	m_concilbodateformat.Clear();
            	m_concilbodateofmemb.Clear();
            	m_concilbodeptdes.Clear();
            	m_concilboefftodate.Clear();
            	m_concilboemployeecode.Clear();
            	m_concilboemployeename.Clear();
            	m_concilboemptype.Clear();
            	m_concilbointernal.Clear();
            	m_concilbojobdes.Clear();
            	m_concilbolglstatus.Clear();
            	m_concilbomemper.Clear();
            	m_concilbooffmem.Clear();
            	m_concilboou.Clear();
            	m_concilboposndes.Clear();
            	m_concilboreason.Clear();
            	m_concilboregcharges.Clear();
            	m_concilboremarks.Clear();
            	m_concilboreqfordel.Clear();
            	m_concilbottlsubamt.Clear();
            	m_concilbotypemembergrp.Clear();
            	m_conhdnassgtno.Clear();
            	m_conhdnfuncndesc.Clear();
            	m_conhdnguid.Clear();
            	m_conhdnhdnrt_stcontrol.Clear();
            	m_conhdnhdnwfdockey.Clear();
            	m_conhdnhdnwforgunit.Clear();
            	m_conhdnorgunitid.Clear();
            	m_conhdnposndesc.Clear();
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
            	plfrt_glv_ctrlpublish.Clear();
            
				// Must come after the Clear calls: otherwise clearing the check box could discard
				// the on and off values that InitializeControls has just set.
				InitializeControls();
				
			}
			catch(Exception sqlExc)
			{
				FillMessageObject("empinauthmoautmmbr : ResetControls()", "ILBO0002", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
			}
		}

		/// <summary>
		/// Registers one or more views per control with a data type (char, integer, numeric, date
		/// or date-time). The boolean argument is false only for the h-prefixed and _hv companion
		/// views, the report views, the rvwrt views and plfrt_glv_ctrlpublish. Numeric views also
		/// take a precision value read from the session context.
		/// </summary>
		private void AddViewInfo()
		{
			try 
			{
				ISessionManager objSMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext objContext = objSMgr.GetContextObject ();
				
            	// The view names here begin with txt, and GetControl, SetControlValue and
            	// SubscribeData in PerformTask all address these controls by those view names.
            	m_contxtreportid.AddView ( "txtreportid" , false , "char", string.Empty,string.Empty );
            	m_contxtreportparamvalue.AddView ( "txtreportparamvalue" , false , "char", string.Empty,string.Empty );
            	m_contxtreportpath.AddView ( "txtreportpath" , false , "char", string.Empty,string.Empty );
            	// The combo pattern: a visible view with the control's own name and a companion
            	// with an h prefix. Both are char.
            	m_concilboassnname.AddView ( "cilboassnname" , true , "char", string.Empty,string.Empty );
            	m_concilboassnname.AddView ( "hcilboassnname" , false , "char", string.Empty,string.Empty );
            	m_concilboassno.AddView ( "cilboassno" , true , "integer", string.Empty,string.Empty );
            	m_concilboauthstat.AddView ( "cilboauthstat" , true , "char", string.Empty,string.Empty );
            	m_concilbocrrncy.AddView ( "cilbocrrncy" , true , "char", string.Empty,string.Empty );
            	m_concilbocrrncy.AddView ( "hcilbocrrncy" , false , "char", string.Empty,string.Empty );
            	m_concilbodateformat.AddView ( "cilbodateformat" , true , "char", string.Empty,string.Empty );
            	m_concilbodateofmemb.AddView ( "cilbodateofmemb" , true , "date", string.Empty,string.Empty );
            	m_concilbodeptdes.AddView ( "cilbodeptdes" , true , "char", string.Empty,string.Empty );
            	// Although named like a date, this view is typed integer. ExecuteService binds it
            	// to hrmembershipperiod.
            	m_concilboefftodate.AddView ( "cilboefftodate" , true , "integer", string.Empty,string.Empty );
            	m_concilboemployeecode.AddView ( "cilboemployeecode" , true , "char", string.Empty,string.Empty );
            	m_concilboemployeename.AddView ( "cilboemployeename" , true , "char", string.Empty,string.Empty );
            	m_concilboemptype.AddView ( "cilboemptype" , true , "char", string.Empty,string.Empty );
            	m_concilbointernal.AddView ( "cilbointernal" , true , "char", string.Empty,string.Empty );
            	m_concilbointernal.AddView ( "hcilbointernal" , false , "char", string.Empty,string.Empty );
            	m_concilbojobdes.AddView ( "cilbojobdes" , true , "char", string.Empty,string.Empty );
            	m_concilbolglstatus.AddView ( "cilbolglstatus" , true , "char", string.Empty,string.Empty );
            	m_concilbolglstatus.AddView ( "hcilbolglstatus" , false , "char", string.Empty,string.Empty );
            	m_concilbomemper.AddView ( "cilbomemper" , true , "char", string.Empty,string.Empty );
            	m_concilbomemper.AddView ( "hcilbomemper" , false , "char", string.Empty,string.Empty );
            	m_concilbooffmem.AddView ( "cilbooffmem" , true , "integer", string.Empty,string.Empty );
            	m_concilboou.AddView ( "cilboou" , true , "char", string.Empty,string.Empty );
            	m_concilboposndes.AddView ( "cilboposndes" , true , "char", string.Empty,string.Empty );
            	m_concilboreason.AddView ( "cilboreason" , true , "char", string.Empty,string.Empty );
            	// The precision comes from SCT_SALARY_PRECISION in the session context at
            	// construction time. A null value passes the string cast, but a non-string value
            	// throws InvalidCastException, and the catch below logs it as ILBO0003.
            	// ExecuteService binds the same control with the precision key SALARY.
            	m_concilboregcharges.AddView ( "cilboregcharges" , true , "numeric", string.Empty,(string)objContext.GetContextValue("SCT_SALARY_PRECISION") );
            	m_concilboremarks.AddView ( "cilboremarks" , true , "char", string.Empty,string.Empty );
            	m_concilboreqfordel.AddView ( "cilboreqfordel" , true , "integer", string.Empty,string.Empty );
            	m_concilbottlsubamt.AddView ( "cilbottlsubamt" , true , "numeric", string.Empty,(string)objContext.GetContextValue("SCT_SALARY_PRECISION") );
            	m_concilbotypemembergrp.AddView ( "cilbotypemembergrp" , true , "char", string.Empty,string.Empty );
            	m_concilbotypemembergrp.AddView ( "hcilbotypemembergrp" , false , "char", string.Empty,string.Empty );
            	m_conhdnassgtno.AddView ( "hdnassgtno" , true , "integer", string.Empty,string.Empty );
            	m_conhdnfuncndesc.AddView ( "hdnfuncndesc" , true , "char", string.Empty,string.Empty );
            	m_conhdnguid.AddView ( "hdnguid" , true , "char", string.Empty,string.Empty );
            	m_conhdnhdnrt_stcontrol.AddView ( "hdnhdnrt_stcontrol" , true , "char", string.Empty,string.Empty );
            	m_conhdnhdnwfdockey.AddView ( "hdnhdnwfdockey" , true , "char", string.Empty,string.Empty );
            	m_conhdnhdnwforgunit.AddView ( "hdnhdnwforgunit" , true , "integer", string.Empty,string.Empty );
            	m_conhdnorgunitid.AddView ( "hdnorgunitid" , true , "integer", string.Empty,string.Empty );
            	m_conhdnposndesc.AddView ( "hdnposndesc" , true , "char", string.Empty,string.Empty );
            	m_conhdntextcontrol1.AddView ( "hdntextcontrol1" , true , "char", string.Empty,string.Empty );
            	m_conhdntextcontrol2.AddView ( "hdntextcontrol2" , true , "char", string.Empty,string.Empty );
            	m_conhdntimestamp.AddView ( "hdntimestamp" , true , "integer", string.Empty,string.Empty );
            	m_conitk_date_01.AddView ( "itk_date_01" , true , "date", string.Empty,string.Empty );
            	m_conitk_date_02.AddView ( "itk_date_02" , true , "date", string.Empty,string.Empty );
            	m_conitk_datetime_01.AddView ( "itk_datetime_01" , true , "date-time", string.Empty,string.Empty );
            	m_conitk_datetime_02.AddView ( "itk_datetime_02" , true , "date-time", string.Empty,string.Empty );
            	m_conitk_longtext_01.AddView ( "itk_longtext_01" , true , "char", string.Empty,string.Empty );
            	// Each numeric itk view takes its own precision context value,
            	// SCT_ITKPR_1_PRECISION to SCT_ITKPR_4_PRECISION. These pair with ITKPR_1 to
            	// ITKPR_4 in ExecuteService.
            	m_conitk_numeric_01.AddView ( "itk_numeric_01" , true , "numeric", string.Empty,(string)objContext.GetContextValue("SCT_ITKPR_1_PRECISION") );
            	m_conitk_numeric_02.AddView ( "itk_numeric_02" , true , "numeric", string.Empty,(string)objContext.GetContextValue("SCT_ITKPR_2_PRECISION") );
            	m_conitk_numeric_03.AddView ( "itk_numeric_03" , true , "numeric", string.Empty,(string)objContext.GetContextValue("SCT_ITKPR_3_PRECISION") );
            	m_conitk_numeric_04.AddView ( "itk_numeric_04" , true , "numeric", string.Empty,(string)objContext.GetContextValue("SCT_ITKPR_4_PRECISION") );
            	m_conitk_select_link.AddView ( "itk_select_link" , true , "char", string.Empty,string.Empty );
            	// The _hv view receives the task keys in GetScreenData and is the view that
            	// PerformTask reads for tskstdlink.
            	m_conitk_select_link.AddView ( "itk_select_link_hv" , false , "char", string.Empty,string.Empty );
            	m_conitk_text_01.AddView ( "itk_text_01" , true , "char", string.Empty,string.Empty );
            	m_conitk_text_02.AddView ( "itk_text_02" , true , "char", string.Empty,string.Empty );
            	m_conitk_text_03.AddView ( "itk_text_03" , true , "char", string.Empty,string.Empty );
            	m_conitk_text_04.AddView ( "itk_text_04" , true , "char", string.Empty,string.Empty );
            	m_conitk_text_05.AddView ( "itk_text_05" , true , "char", string.Empty,string.Empty );
            	// The rvwrt and plfrt views are registered last and never receive an identity. Get
            	// and SetContextValue read and write them under these view names.
            	m_conrvwrt_lctxt_ou.AddView ( "rvwrt_lctxt_ou" , false , "char", string.Empty,string.Empty );
            	m_conrvwrt_cctxt_ou.AddView ( "rvwrt_cctxt_ou" , false , "char", string.Empty,string.Empty );
            	m_conrvwrt_cctxt_component.AddView ( "rvwrt_cctxt_component" , false , "char", string.Empty,string.Empty );
            	plfrt_glv_ctrlpublish.AddView ( "plfrt_glv_ctrlpublish" , false , "char", string.Empty,string.Empty );
			}
			catch(Exception ex)
			{
				FillMessageObject("empinauthmoautmmbr : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Matching is case-insensitive because the id is lowercased first; for example,
		/// "CilboAssNo" becomes "cilboassno" and returns m_concilboassno. Companion views such as
		/// hcilboassnname are not keys. A null id throws NullReferenceException inside the try and
		/// is logged with empty quotes, because concatenating null yields an empty string.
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
            		case "cilboassnname":
                		return m_concilboassnname;
            		case "cilboassno":
                		return m_concilboassno;
            		case "cilboauthstat":
                		return m_concilboauthstat;
            		case "cilbocrrncy":
                		return m_concilbocrrncy;
            		case "cilbodateformat":
                		return m_concilbodateformat;
            		case "cilbodateofmemb":
                		return m_concilbodateofmemb;
            		case "cilbodeptdes":
                		return m_concilbodeptdes;
            		case "cilboefftodate":
                		return m_concilboefftodate;
            		case "cilboemployeecode":
                		return m_concilboemployeecode;
            		case "cilboemployeename":
                		return m_concilboemployeename;
            		case "cilboemptype":
                		return m_concilboemptype;
            		case "cilbointernal":
                		return m_concilbointernal;
            		case "cilbojobdes":
                		return m_concilbojobdes;
            		case "cilbolglstatus":
                		return m_concilbolglstatus;
            		case "cilbomemper":
                		return m_concilbomemper;
            		case "cilbooffmem":
                		return m_concilbooffmem;
            		case "cilboou":
                		return m_concilboou;
            		case "cilboposndes":
                		return m_concilboposndes;
            		case "cilboreason":
                		return m_concilboreason;
            		case "cilboregcharges":
                		return m_concilboregcharges;
            		case "cilboremarks":
                		return m_concilboremarks;
            		case "cilboreqfordel":
                		return m_concilboreqfordel;
            		case "cilbottlsubamt":
                		return m_concilbottlsubamt;
            		case "cilbotypemembergrp":
                		return m_concilbotypemembergrp;
            		case "hdnassgtno":
                		return m_conhdnassgtno;
            		case "hdnfuncndesc":
                		return m_conhdnfuncndesc;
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
            		case "hdnposndesc":
                		return m_conhdnposndesc;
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
            		case "rvwrt_cctxt_component":
                		return m_conrvwrt_cctxt_component;
            		case "rvwrt_cctxt_ou":
                		return m_conrvwrt_cctxt_ou;
            		case "rvwrt_lctxt_ou":
                		return m_conrvwrt_lctxt_ou;
				// Any unknown id ends here. The exception is logged as ILBO0004 with the id and
				// rethrown wrapped, so callers must pass a known view name.
				default:
					throw new Exception("Invalid ControlID");
				}
			}
			catch(Exception sqlExc)
			{
				FillMessageObject("empinauthmoautmmbr : GetControl(sControlID = \"" + sControlID + "\")" , "ILBO0004", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
			}
		}

		/// <summary>
		/// Reads a linked data item. Control extensions take priority over dynamic links, and when
		/// neither is enabled the result is an empty string rather than null. Unlike SetDataItem,
		/// no link id is handled locally here.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try 
			{
				if (bCE) {
					return oCE.GetCEDataItem(this, "empinauempin", "empinauthmoautmmbr", sLinkID, sDataItemName, nInstance);
				} else if (bLink) {
					return oDlink.GetDynamicLinkDataItem(this, "empinauempin", "empinauthmoautmmbr", sLinkID, sDataItemName, nInstance);
				} else {
					return string.Empty;
				}
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautmmbr : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")" , "ILBO0005", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Uses the same priority as GetDataItem. When neither helper is enabled it reports 0
		/// instances, so callers iterating instances do nothing.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try 
			{
				if (bCE) {
					return oCE.GetCEDataItemIntstances(this, "empinauempin", "empinauthmoautmmbr", sLinkID, sDataItemName);
				} else if (bLink) {
					return oDlink.GetDynamicLinkDataItemIntstances(this, "empinauempin", "empinauthmoautmmbr", sLinkID, sDataItemName);
				} else {
					return 0;
				}
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautmmbr : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")" , "ILBO0006", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Two link ids are handled locally by exact, case-sensitive match on the id and the item
		/// name. For those ids, nInstance is ignored and instance 0 is written. An item name not
		/// listed under a handled id is dropped silently, and the helpers are not consulted for it.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
            switch(sLinkID)
			{
			// Item names often differ from control names. For example, assignmentnumber goes to
			// cilboassno, employmentunit to cilboou and hdnouid to hdnorgunitid. Each test is a
			// separate if rather than an else-if, but since the names are distinct, at most one
			// matches.
			case "1813":
				if (sDataItemName == "assignmentnumber")
				{
					m_concilboassno.SetControlValue("cilboassno",sValue,0);
				}
				if (sDataItemName == "dateformat")
				{
					m_concilbodateformat.SetControlValue("cilbodateformat",sValue,0);
				}
				if (sDataItemName == "department")
				{
					m_concilbodeptdes.SetControlValue("cilbodeptdes",sValue,0);
				}
				if (sDataItemName == "employeecode")
				{
					m_concilboemployeecode.SetControlValue("cilboemployeecode",sValue,0);
				}
				if (sDataItemName == "employeename")
				{
					m_concilboemployeename.SetControlValue("cilboemployeename",sValue,0);
				}
				if (sDataItemName == "employeetype")
				{
					m_concilboemptype.SetControlValue("cilboemptype",sValue,0);
				}
				if (sDataItemName == "employmentunit")
				{
					m_concilboou.SetControlValue("cilboou",sValue,0);
				}
				if (sDataItemName == "hdnguid")
				{
					m_conhdnguid.SetControlValue("hdnguid",sValue,0);
				}
				if (sDataItemName == "hdnouid")
				{
					m_conhdnorgunitid.SetControlValue("hdnorgunitid",sValue,0);
				}
				if (sDataItemName == "hdntextcontrol1")
				{
					m_conhdntextcontrol1.SetControlValue("hdntextcontrol1",sValue,0);
				}
				if (sDataItemName == "hdntextcontrol2")
				{
					m_conhdntextcontrol2.SetControlValue("hdntextcontrol2",sValue,0);
				}
				if (sDataItemName == "hdntimestamp")
				{
					m_conhdntimestamp.SetControlValue("hdntimestamp",sValue,0);
				}
				if (sDataItemName == "jobtitle")
				{
					m_concilbojobdes.SetControlValue("cilbojobdes",sValue,0);
				}
				if (sDataItemName == "positiontitle")
				{
					m_concilboposndes.SetControlValue("cilboposndes",sValue,0);
				}
				break;

			// wfcontextou is written into rvwrt_lctxt_ou, the same control that GetContextValue
			// returns for ICT_LAUNCHINGOU. Setting this item therefore changes the launching
			// context value.
			case "336152":
				if (sDataItemName == "hdnwfdockey")
				{
					m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey",sValue,0);
				}
				if (sDataItemName == "hdnwforgunit")
				{
					m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit",sValue,0);
				}
				if (sDataItemName == "wfcontextou")
				{
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",sValue,0);
				}
				break;
				
			// For other link ids, both helpers receive the value when both are enabled. This
			// differs from GetDataItem, which asks only one of them.
			default:
				if (bCE) {
					oCE.SetCEDataItem(this, "empinauempin", "empinauthmoautmmbr", sLinkID, sDataItemName, nInstance, sValue);
				}
				if (bLink) {
					oDlink.SetDynamicLinkDataItem(this, "empinauempin", "empinauthmoautmmbr", sLinkID, sDataItemName, nInstance, sValue);
				}
				break;
			}
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautmmbr : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance+ ", sValue = \"" + sValue+ "\")" , "ILBO0007", e.Message);
				throw new Exception(e.Message,e);
			}
		}
		
		/// <summary>
		/// No global variables are exposed: every name yields null, and the catch can only be
		/// reached if that changes.
		/// </summary>
		public IGlobalVariable GetVariable ( string sVariable )
	    {
            try
            {
                return null; 
            }
            catch(Exception sqlExc)
            {
                FillMessageObject("empinauthmoautmmbr : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
            }
        }
        
		#region TaskHandlers
		/// <summary>
		/// Sets sTargetURL to empty first, so every return leaves it assigned. The extension link
		/// id and dynamic event name are reset before each task, so a task that does not set them
		/// sees empty values. Exceptions are logged as ILBO0009 and turned into a false return
		/// instead of being rethrown.
		/// </summary>
		public bool PerformTask (string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = string.Empty;
      
            // Locals filled by reference in the report branch and then copied into the three
            // report controls.
            string sReportId = string.Empty;
            string sParamValues = string.Empty;
            string sReportPath = string.Empty;
            long lTask = 0;
            bool bSuccess=false;
            
			if (bCE) {
				SetContextValue ( "ICT_CONTROLEXT_LINKID", string.Empty );
			}
			if (bLink) {
				SetContextValue ( "ICT_DYNAMIC_EVENTNAME", string.Empty );
			}
			
            lTask = 0;
            bSuccess = false;
            
			try
			{
				ISessionManager objSMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
            
            	IDataBroker objDataBroker = objSMgr.GetDataBroker();            
            	IScreenObjectLauncher objSOL = objSMgr.GetScreenObjectLauncher();
            	IMessage objMessage = objSMgr.GetMessageObject();
            	IReportManager objReport = (IReportManager)objSMgr.GetContextObject ();
            	IContext objContext = objSMgr.GetContextObject ();

				// Event names are matched after lowercasing. A null name throws
				// NullReferenceException inside the try, which is caught, so the method returns
				// false.
				switch ( sEventName.ToLower ( ) )
				{				
			// The order is required. SubscribeLink returns the handle lTask that each
			// SubscribeData call needs, and the report controls are filled before the data items
			// are subscribed to those same views. LaunchScreenObject then produces the target URL,
			// and SCT_LASTTASK_TYPE is set to LINK in the session context.
			case "tskstdezreport":
				objContext.SetContextValue ( "SCT_LASTTASK_TYPE", "LINK" );
				lTask = objDataBroker.SubscribeLink("empinauempin", "empinauthmoautmmbr", "ezreports", "ezreports","12429");
				
				oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN", "empinauempin", "empinauthmoautmmbr", sEventDetails, ref sReportId, ref sParamValues, ref sReportPath);
				
				m_contxtreportid.SetControlValue("txtreportid",(string)sReportId);
				m_contxtreportparamvalue.SetControlValue("txtreportparamvalue",(string)sParamValues);
				m_contxtreportpath.SetControlValue("txtreportpath",(string)sReportPath);


				objDataBroker.SubscribeData ( lTask, "reportid", FlowAttribute.None,false,"empinauthmoautmmbr", "txtreportid","txtreportid");
				objDataBroker.SubscribeData ( lTask, "reportparamvalue", FlowAttribute.None,false,"empinauthmoautmmbr", "txtreportparamvalue","txtreportparamvalue");
				objDataBroker.SubscribeData ( lTask, "reportpath", FlowAttribute.None,false,"empinauthmoautmmbr", "txtreportpath","txtreportpath");
				sTargetURL = objSOL.LaunchScreenObject("ezreports", "ezreports", "empinauempin", "empinauthmoautmmbr", sControlID);

				return true;

			// Runs the authorize service and records TRANS as the last task type. ExecuteService
			// passes this same name to ctrlState as the task, and GetTaskData renders a control
			// set for it.
			case "empinzaeintamb1":
				objContext.SetContextValue ( "SCT_LASTTASK_TYPE", "TRANS" );
				bSuccess = ExecuteService ( "ei_ame_srv_autws" );
				if (!(bSuccess))
				{
					return false;
				}

				return true;

			// The rejection counterpart of the previous case. It runs ei_ame_srv_rejws and returns
			// its result. If that service name were unknown, the resulting exception would be
			// caught here and the method would return false.
			case "empinzaeintamb2":
				objContext.SetContextValue ( "SCT_LASTTASK_TYPE", "TRANS" );
				bSuccess = ExecuteService ( "ei_ame_srv_rejws" );
				if (!(bSuccess))
				{
					return false;
				}

				return true;
			// When bCE is false, the case breaks and the method still returns true with an empty
			// URL, so callers cannot tell the task from a no-op.
			case "tskstdclink":
				sTargetURL = string.Empty;
				if (bCE)
				{
					return oCE.ExecuteCETask ( this, "empinauempin","empinauthmoautmmbr", sControlID, sEventDetails, ref sTargetURL  );
				}				break;
			// Takes the task key chosen in the hidden itk_select_link_hv view, which GetScreenData
			// fills. It stores the key as ICT_DYNAMIC_EVENTNAME and passes the same key to the
			// link helper. A null control value makes ToString throw, and the catch turns that
			// into false.
			case "tskstdlink":
				sTargetURL = string.Empty;
				if (bLink)
				{
					SetContextValue ("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv").ToString() );
					return oDlink.ExecuteDynamicLinkTask ("empinauempin", "empinauthmoautmmbr", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv").ToString(), string.Empty, ref sTargetURL  );
				}				break;
				}
				// Reached by any event name not matched above and by the two link cases when their
				// helper is disabled. All of these report success with an empty URL.
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautmmbr : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")" , "ILBO0009", e.Message);
				return false;		
			}
		}
		#endregion TaskHandlers
		
		/// <summary>
		/// Only the empty tab name is accepted. The screen node must carry fc, ihsp and ivsp
		/// attributes: a missing attribute makes the indexer return null and .Value throw. Its
		/// first child holds one node per control, each naming its control in the n attribute.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
						XmlNode nodeTaskData, nodeChilds;
						ISessionManager objSMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
						IContext objContext = objSMgr.GetContextObject();
						string sTaskName = (string )objContext.GetContextValue("SCT_CURRENT_TASK");
						sTabName.ToLower();
						if (sTabName == string.Empty)
						{
							// These values are stored in htContextItems and written back out by
							// GetScreenData, which resets ihsp and ivsp to "0" after writing them.
							SetContextValue ("ICT_FOCUSCONTROL", nodeScreenInfo.Attributes["fc"].Value);
							SetContextValue ("ICT_ILBOHSP", nodeScreenInfo.Attributes["ihsp"].Value);
							SetContextValue ("ICT_ILBOVSP", nodeScreenInfo.Attributes["ivsp"].Value);
						}
						else
						{
							throw new Exception("Invalid TabName");
						}
						// If the screen node has no children, the XmlNodeList indexer returns null
						// and the loop header throws NullReferenceException. The exception is
						// logged as ILBO0010 and rethrown.
						nodeTaskData = nodeScreenInfo.ChildNodes[0];
						for (int nNodes = 0; nNodes < nodeTaskData.ChildNodes.Count; nNodes++)
						{
							nodeChilds = nodeTaskData.ChildNodes[nNodes];
							// Controls are updated in document order. For example, child nodes
							// named cilboremarks and then hdnguid update those two controls in
							// that order. Names are case-sensitive, and the report and rvwrt
							// controls are not accepted.
							switch(nodeChilds.Attributes["n"].Value)
			{
			case "cilboassnname":
            	m_concilboassnname.UpdateControlData(nodeChilds);
				break;
			
			case "cilboassno":
            	m_concilboassno.UpdateControlData(nodeChilds);
				break;
			
			case "cilboauthstat":
            	m_concilboauthstat.UpdateControlData(nodeChilds);
				break;
			
			case "cilbocrrncy":
            	m_concilbocrrncy.UpdateControlData(nodeChilds);
				break;
			
			case "cilbodateformat":
            	m_concilbodateformat.UpdateControlData(nodeChilds);
				break;
			
			case "cilbodateofmemb":
            	m_concilbodateofmemb.UpdateControlData(nodeChilds);
				break;
			
			case "cilbodeptdes":
            	m_concilbodeptdes.UpdateControlData(nodeChilds);
				break;
			
			case "cilboefftodate":
            	m_concilboefftodate.UpdateControlData(nodeChilds);
				break;
			
			case "cilboemployeecode":
            	m_concilboemployeecode.UpdateControlData(nodeChilds);
				break;
			
			case "cilboemployeename":
            	m_concilboemployeename.UpdateControlData(nodeChilds);
				break;
			
			case "cilboemptype":
            	m_concilboemptype.UpdateControlData(nodeChilds);
				break;
			
			case "cilbointernal":
            	m_concilbointernal.UpdateControlData(nodeChilds);
				break;
			
			case "cilbojobdes":
            	m_concilbojobdes.UpdateControlData(nodeChilds);
				break;
			
			case "cilbolglstatus":
            	m_concilbolglstatus.UpdateControlData(nodeChilds);
				break;
			
			case "cilbomemper":
            	m_concilbomemper.UpdateControlData(nodeChilds);
				break;
			
			case "cilbooffmem":
            	m_concilbooffmem.UpdateControlData(nodeChilds);
				break;
			
			case "cilboou":
            	m_concilboou.UpdateControlData(nodeChilds);
				break;
			
			case "cilboposndes":
            	m_concilboposndes.UpdateControlData(nodeChilds);
				break;
			
			case "cilboreason":
            	m_concilboreason.UpdateControlData(nodeChilds);
				break;
			
			case "cilboregcharges":
            	m_concilboregcharges.UpdateControlData(nodeChilds);
				break;
			
			case "cilboremarks":
            	m_concilboremarks.UpdateControlData(nodeChilds);
				break;
			
			case "cilboreqfordel":
            	m_concilboreqfordel.UpdateControlData(nodeChilds);
				break;
			
			case "cilbottlsubamt":
            	m_concilbottlsubamt.UpdateControlData(nodeChilds);
				break;
			
			case "cilbotypemembergrp":
            	m_concilbotypemembergrp.UpdateControlData(nodeChilds);
				break;
			
			case "hdnassgtno":
            	m_conhdnassgtno.UpdateControlData(nodeChilds);
				break;
			
			case "hdnfuncndesc":
            	m_conhdnfuncndesc.UpdateControlData(nodeChilds);
				break;
			
			case "hdnguid":
            	m_conhdnguid.UpdateControlData(nodeChilds);
				break;
			
			case "hdnhdnrt_stcontrol":
            	m_conhdnhdnrt_stcontrol.UpdateControlData(nodeChilds);
				break;
			
			case "hdnhdnwfdockey":
            	m_conhdnhdnwfdockey.UpdateControlData(nodeChilds);
				break;
			
			case "hdnhdnwforgunit":
            	m_conhdnhdnwforgunit.UpdateControlData(nodeChilds);
				break;
			
			case "hdnorgunitid":
            	m_conhdnorgunitid.UpdateControlData(nodeChilds);
				break;
			
			case "hdnposndesc":
            	m_conhdnposndesc.UpdateControlData(nodeChilds);
				break;
			
			case "hdntextcontrol1":
            	m_conhdntextcontrol1.UpdateControlData(nodeChilds);
				break;
			
			case "hdntextcontrol2":
            	m_conhdntextcontrol2.UpdateControlData(nodeChilds);
				break;
			
			case "hdntimestamp":
            	m_conhdntimestamp.UpdateControlData(nodeChilds);
				break;
			
			case "itk_date_01":
            	m_conitk_date_01.UpdateControlData(nodeChilds);
				break;
			
			case "itk_date_02":
            	m_conitk_date_02.UpdateControlData(nodeChilds);
				break;
			
			case "itk_datetime_01":
            	m_conitk_datetime_01.UpdateControlData(nodeChilds);
				break;
			
			case "itk_datetime_02":
            	m_conitk_datetime_02.UpdateControlData(nodeChilds);
				break;
			
			case "itk_longtext_01":
            	m_conitk_longtext_01.UpdateControlData(nodeChilds);
				break;
			
			case "itk_numeric_01":
            	m_conitk_numeric_01.UpdateControlData(nodeChilds);
				break;
			
			case "itk_numeric_02":
            	m_conitk_numeric_02.UpdateControlData(nodeChilds);
				break;
			
			case "itk_numeric_03":
            	m_conitk_numeric_03.UpdateControlData(nodeChilds);
				break;
			
			case "itk_numeric_04":
            	m_conitk_numeric_04.UpdateControlData(nodeChilds);
				break;
			
			case "itk_select_link":
            	m_conitk_select_link.UpdateControlData(nodeChilds);
				break;
			
			case "itk_text_01":
            	m_conitk_text_01.UpdateControlData(nodeChilds);
				break;
			
			case "itk_text_02":
            	m_conitk_text_02.UpdateControlData(nodeChilds);
				break;
			
			case "itk_text_03":
            	m_conitk_text_03.UpdateControlData(nodeChilds);
				break;
			
			case "itk_text_04":
            	m_conitk_text_04.UpdateControlData(nodeChilds);
				break;
			
			case "itk_text_05":
            	m_conitk_text_05.UpdateControlData(nodeChilds);
				break;
			
			case "plfrt_glv_ctrlpublish":
            	plfrt_glv_ctrlpublish.UpdateControlData(nodeChilds);
				break;
				// An unknown name stops the loop. Controls updated before it keep their new data,
				// while later nodes are not applied.
				default:
					throw new Exception("Invalid ControlID");
			}
							}
					}
					catch(Exception sqlExc)
					{
						FillMessageObject("empinauthmoautmmbr : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
			}
		}
		/// <summary>
		/// Clears the control state first, then pulls inbound data for this screen through the data
		/// broker. The second inbound transfer discards its exceptions, so only a failure of the
		/// first transfer reaches the outer handler. Returns true whenever no exception escapes.
		/// </summary>
		public bool PreProcess1 ( )
		{
			try
			{
				if (ctrlState != null) 
				{			
					ctrlState.Clear();
				}
				ISessionManager objSMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
            	IDataBroker objDataBroker = objSMgr.GetDataBroker();
				objDataBroker.Transfer ( TransferDirection.In, "empinauempin", "empinauthmoautmmbr" );
				try
				{
					objDataBroker.Transfer ( TransferDirection.In, "empinauempin", "empinauthmoautmmbr" );
				}
				catch(Exception)
				{
				}
				return true;
			}
			catch(Exception sqlExc)
			{
				FillMessageObject("empinauthmoautmmbr : PreProcess1()", "ILBO0011", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
			}	
		}

		/// <summary>
		/// Runs the screen initialization service, then pulls inbound data again. The transfer
		/// happens even when the service reports failure, and the returned value is the service
		/// result, not the transfer result.
		/// </summary>
		public bool PreProcess2 (  )
		{
        	bool bExecuteService = false;
			try
			{
				ISessionManager objSMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
            	IDataBroker objDataBroker = objSMgr.GetDataBroker();
							// ExecuteService logs and rethrows its own failures. An unknown or
							// failing service is therefore logged twice, as ILBO0019 and ILBO0012.
							bExecuteService = this.ExecuteService ( "ei_aemd_srv_inws" );
					objDataBroker.Transfer ( TransferDirection.In, "empinauempin", "empinauthmoautmmbr" );
				return bExecuteService;
			}
			catch(Exception sqlExc)
			{
				FillMessageObject("empinauthmoautmmbr : PreProcess2()", "ILBO0012", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
			}	
		}

		/// <summary>
		/// Runs ei_ame_srv_fews and returns its result. There is no data broker transfer in this
		/// step, unlike PreProcess1 and PreProcess2.
		/// </summary>
		public bool PreProcess3 (  )
		{
        	bool bExecuteService = false;
			try
			{
							bExecuteService = this.ExecuteService ( "ei_ame_srv_fews" );
				return bExecuteService;
			}
			catch(Exception sqlExc)
			{
				FillMessageObject("empinauthmoautmmbr : PreProcess3()", "ILBO0013", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
			}	
		}

		/// <summary>
		/// Three keys are served from the rvwrt controls instead of the table. For example, after
		/// SetContextValue("ICT_PARENTOU", "X"), the table holds no entry for that key and this
		/// method returns the rvwrt_cctxt_ou control value. Every other key, including unknown
		/// ones, is looked up in htContextItems and yields null when absent.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			
			try
			{
				if ((sContextName != "ICT_PARENTOU") && (sContextName != "ICT_PARENTCOMPONENT")&& (sContextName != "ICT_LAUNCHINGOU"))
				{
					return htContextItems[sContextName];
				}
				else if (sContextName == "ICT_PARENTCOMPONENT")
				{
					// The string cast throws InvalidCastException if the control returns a
					// non-string value. That case is logged as ILBO0014 and rethrown.
					return (string)m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
				}
				else if (sContextName == "ICT_PARENTOU")
				{
					return (string)m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
				}
				else if (sContextName == "ICT_LAUNCHINGOU")
				{
					return (string)m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
				}
				return null;
			}
			catch(Exception sqlExc)
			{
				FillMessageObject("empinauthmoautmmbr : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
			}
		}

		/// <summary>
		/// Mirrors GetContextValue. The three routed keys are written into the rvwrt controls and
		/// never into the table, and all other keys overwrite any existing entry. For the routed
		/// keys the value must be a string or null, or the cast fails. A null key passes the
		/// comparisons but makes the Hashtable indexer throw ArgumentNullException.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			
			try
			{
				if ((sContextName != "ICT_PARENTOU") && (sContextName != "ICT_PARENTCOMPONENT")&& (sContextName != "ICT_LAUNCHINGOU"))
				{
					htContextItems[sContextName] = sContextValue;
				}
				if(sContextName == "ICT_PARENTCOMPONENT")
				{
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",(string)sContextValue);
				}
				if(sContextName == "ICT_PARENTOU")
				{
					m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",(string)sContextValue);
				}
				if(sContextName == "ICT_LAUNCHINGOU")
				{
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",(string)sContextValue);
				}
				
			}
			catch(Exception sqlExc)
			{
				FillMessageObject("empinauthmoautmmbr : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
			}
		}

		/// <summary>
		/// Builds the full screen reply under nodeScreenInfo. The children are appended in this
		/// order: ii, then dlink when present, then dti, ci, st, and finally glossary,
		/// controlextensions and ddt when their content is non-empty. A non-empty tab name throws
		/// only after ii, dti and ci have already been appended.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
		
			XmlDocument doc = nodeScreenInfo.OwnerDocument;
            XmlDocument docData = new XmlDocument();
			try 
			{
		
		XmlElement nodeUIControlInfo, nodeTaskMappingInfo, nodeTaskDataInfo;

				ISessionManager objSMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
            	
            	IContext objContext = objSMgr.GetContextObject();
            	objSMgr.GetAuthorizedInfoObject();
				nodeUIControlInfo = doc.CreateElement("ii");
				nodeScreenInfo.AppendChild(nodeUIControlInfo);
				nodeUIControlInfo.SetAttribute("dst","0");
				// Names prefixed SCT_ go to the session context object, while ICT_ names go
				// through this instance's own SetContextValue. Here the session page status is set
				// to "0" on every render.
				objContext.SetContextValue ( "SCT_SETPAGE_STATUS", "0" );
				if (sTabName == string.Empty)
				{
					nodeUIControlInfo.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
					// The help task type is latched once. It is set only when the last task was a
					// help task, this screen has a parent screen, and the value is not yet set in
					// this screen's context. After that the screen keeps rendering as "HELP".
					if((string)objContext.GetContextValue("SCT_LASTTASK_TYPE")=="HELP" && GetContextValue("ICT_PARENTILBO")!=null && GetContextValue("ICT_HELPTASK_TYPE")==null) {
						SetContextValue("ICT_HELPTASK_TYPE",objContext.GetContextValue("SCT_LASTTASK_TYPE"));
					}
					// When the value is not HELP, it is replaced with NOTHELP, which makes
					// ICT_HELPTASK_TYPE non-null. As a result, only a render that happens before
					// any NOTHELP has been written can latch HELP. For example, a first render
					// after a TRANS task stores NOTHELP, and a later HELP task then still renders
					// as NOTHELP.
					if((string)GetContextValue("ICT_HELPTASK_TYPE")=="HELP") {
						nodeUIControlInfo.SetAttribute("ttype","HELP");
						// The session's last task type is emptied once it has been used for the
						// HELP marking, so later reads of it get an empty string.
						objContext.SetContextValue("SCT_LASTTASK_TYPE","");
					} else {
						SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
						nodeUIControlInfo.SetAttribute("ttype","NOTHELP");
					}
					if (oDlink != null) {
						// The login language is converted with ToString, so a missing
						// SCT_LOGINLANGID throws NullReferenceException. The outer handler logs
						// that as ILBO0016 and rethrows it.
						Hashtable htIlboTasks = oDlink.GetIlboTasks("HRMSEMPIN", "empinauempin", "empinauthmoautmmbr", (objContext.GetContextValue("SCT_LOGINLANGID")).ToString(), string.Empty);
						if (htIlboTasks != null && htIlboTasks.Count > 0) {
							// The array has one slot more than the number of tasks, and the keys
							// are copied starting at index 1. Slot 0 stays null and is skipped, so
							// the list items are numbered from 1. For example, two tasks with keys
							// A and B give the array [null, A, B] and items 1 and 2. Hashtable key
							// order is unspecified, so the numbering follows whatever order the
							// table yields.
							string[] Keys = new string[htIlboTasks.Count+1];
							htIlboTasks.Keys.CopyTo(Keys, 1);
							for (int i=1; i < Keys.Length; i++) {
								m_conitk_select_link.AddListItem("itk_select_link_hv", (long)i, Keys[i].ToString ());
								m_conitk_select_link.AddListItem("itk_select_link", (long)i, htIlboTasks[Keys[i]].ToString ());
							}
						}
						XmlNode nodeDLinkData = oDlink.GetIlboTaskData("HRMSEMPIN", "empinauempin", "empinauthmoautmmbr", (objContext.GetContextValue("SCT_LOGINLANGID")).ToString(), string.Empty);
						if (nodeDLinkData != null) {
							XmlElement nodeDLink = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							// The task data is copied as a string and parsed again into this
							// document, so the node returned by the helper is not moved or shared.
							nodeDLink.InnerXml = nodeDLinkData.OuterXml;
							nodeScreenInfo.AppendChild(nodeDLink);
						}
					}
				}
				nodeTaskMappingInfo = doc.CreateElement("dti");
				nodeScreenInfo.AppendChild(nodeTaskMappingInfo);
				nodeTaskDataInfo = doc.CreateElement("ci");
				nodeScreenInfo.AppendChild(nodeTaskDataInfo);
				// Runs for any tab name before the tab check, with an empty task name. It fails
				// with NullReferenceException if Clear has already set ctrlState to null.
				ctrlState.UpdateTaskDataState("empinauthmoautmmbr", sTabName, string.Empty, "USER", ref nodeScreenInfo);
				sTabName.ToLower();
				if (sTabName == string.Empty)
				{
					// These echo the values that UpdateScreenData stored. ihsp and ivsp are reset
					// to "0" right after being written, so a render that follows no update reports
					// 0.
					nodeUIControlInfo.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL"));
					nodeUIControlInfo.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));SetContextValue ( "ICT_ILBOHSP", "0" );
					nodeUIControlInfo.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));SetContextValue ( "ICT_ILBOVSP", "0" );
            		// Every data control is rendered in Query mode. The report, rvwrt and plfrt
            		// controls are left out, and itk_select_link comes last, after its list items
            		// were added above.
            		m_concilboassnname.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilboassno.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilboauthstat.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilbocrrncy.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilbodateformat.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilbodateofmemb.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilbodeptdes.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilboefftodate.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilboemployeecode.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilboemployeename.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilboemptype.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilbointernal.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilbojobdes.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilbolglstatus.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilbomemper.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilbooffmem.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilboou.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilboposndes.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilboreason.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilboregcharges.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilboremarks.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilboreqfordel.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilbottlsubamt.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_concilbotypemembergrp.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conhdnassgtno.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conhdnfuncndesc.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conhdnguid.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conhdnhdnrt_stcontrol.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conhdnhdnwfdockey.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conhdnhdnwforgunit.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conhdnorgunitid.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conhdnposndesc.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conhdntextcontrol1.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conhdntextcontrol2.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conhdntimestamp.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_date_01.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_date_02.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_datetime_01.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_datetime_02.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_longtext_01.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_numeric_01.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_numeric_02.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_numeric_03.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_numeric_04.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_text_01.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_text_02.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_text_03.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_text_04.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            		m_conitk_text_05.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
					m_conitk_select_link.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
					// Everything in this block is optional decoration. Any exception here returns
					// silently without logging, so the reply keeps the rendered controls but lacks
					// the nodes that had not yet been appended.
					try
					{
						string strXMLStateMsg=string.Empty;
						MLLaunchState objMLLaunchState = new MLLaunchState();
						strXMLStateMsg = objMLLaunchState.GetLaunchContent("HRMSEMPIN", "empinauempin", "empinauthmoautmmbr", sTabName, null);
						objMLLaunchState.Clear();
						// A null or empty launch state becomes an empty string, so the st element
						// is always appended, possibly with no content.
						if(  string.IsNullOrEmpty ( strXMLStateMsg ) )
							strXMLStateMsg = "";
						XmlElement nodeMLState = nodeScreenInfo.OwnerDocument.CreateElement("st");
						nodeMLState.InnerXml = strXMLStateMsg;
						nodeScreenInfo.AppendChild(nodeMLState);
                		
                		string strGlossaryMsg=string.Empty;
						Glossary objGlossary = new Glossary();
						// Here the login language is cast to string, whereas the dynamic link
						// calls above use ToString. A non-string value would fail only at this
						// point.
						strGlossaryMsg = objGlossary.GetGlossaryContent("HRMSEMPIN", "empinauempin", "empinauthmoautmmbr", sTabName, (string)objContext.GetContextValue("SCT_LOGINLANGID"), null);
						objGlossary.Clear();
                		if( !string.IsNullOrEmpty ( strGlossaryMsg ) )
                		{
                			XmlElement nodeGlossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
							nodeGlossary.InnerXml = strGlossaryMsg;
							nodeScreenInfo.AppendChild(nodeGlossary);
                		}
                		string sCEIconXML = string.Empty;
			            // This call does not check bCE, unlike the other control extension calls,
			            // so icon details are requested even when the extension table failed to
			            // load.
			            sCEIconXML = oCE.GetCEIconDetails("1", "HRMSEMPIN", "empinauempin", "empinauthmoautmmbr", string.Empty);

			            if( !string.IsNullOrEmpty ( sCEIconXML ) )
			            {
			                XmlElement nodeCEIcon = nodeScreenInfo.OwnerDocument.CreateElement ( "controlextensions" );
			                nodeCEIcon.InnerXml = sCEIconXML;
			                nodeScreenInfo.AppendChild(nodeCEIcon);
			            }
                		
                		string sDDTaskXML=string.Empty;
						sDDTaskXML = oDDTask.GetDDTDetails("1", "HRMSEMPIN", "empinauempin", "empinauthmoautmmbr");
						if( !string.IsNullOrEmpty ( sDDTaskXML ) )
                		{
                			XmlElement nodeDDTask = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
							nodeDDTask.InnerXml = sDDTaskXML;
							nodeScreenInfo.AppendChild(nodeDDTask);
                		}
                		return;
                		
                	}
						catch(Exception)
						{
							return;
						}
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
			}
			catch(Exception sqlExc)
			{
				FillMessageObject("empinauthmoautmmbr : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
			}
		}
		
			/// <summary>
			/// Renders only the controls relevant to one task into a new ci element, after
			/// ctrlState has updated the task state for that task name. The task name is compared
			/// in lowercase, and a null name throws NullReferenceException, which is logged as
			/// ILBO0017 and rethrown.
			/// </summary>
			public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
			{
			string strMsg = string.Empty;
            XmlDocument docData = new XmlDocument();
			try 
			{
				ISessionManager objSMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
            	IContext objContext = objSMgr.GetContextObject();
				XmlDocument doc = nodeScreenInfo.OwnerDocument;
			XmlElement nodeTaskDataInfo = doc.CreateElement("ci");
			nodeScreenInfo.AppendChild(nodeTaskDataInfo);
			ctrlState.UpdateTaskDataState("empinauthmoautmmbr", sTabName, sTaskName, "USER", ref nodeScreenInfo);
				sTabName.ToLower();
				if (sTabName == string.Empty)
				{
					switch(sTaskName.ToLower())
			{
			// Both task cases render the same set of controls. Compared with GetScreenData, this
			// set leaves out hdnguid, hdnhdnwfdockey, hdnhdnwforgunit, hdntextcontrol1,
			// hdntextcontrol2 and itk_select_link.
			case "empinzaeintamb1":
            	m_concilboassnname.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_concilboassno.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboauthstat.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilbocrrncy.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_concilbodateformat.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilbodateofmemb.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilbodeptdes.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboefftodate.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboemployeecode.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboemployeename.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboemptype.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilbointernal.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_concilbojobdes.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilbolglstatus.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_concilbomemper.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_concilbooffmem.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboou.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboposndes.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboreason.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboregcharges.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboremarks.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboreqfordel.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_concilbottlsubamt.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilbotypemembergrp.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_conhdnassgtno.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conhdnfuncndesc.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conhdnhdnrt_stcontrol.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conhdnorgunitid.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conhdnposndesc.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conhdntimestamp.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_date_01.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_date_02.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_datetime_01.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_datetime_02.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_longtext_01.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_numeric_01.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_numeric_02.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_numeric_03.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_numeric_04.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_text_01.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_text_02.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_text_03.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_text_04.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_text_05.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
				break;
			case "empinzaeintamb2":
            	m_concilboassnname.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_concilboassno.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboauthstat.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilbocrrncy.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_concilbodateformat.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilbodateofmemb.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilbodeptdes.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboefftodate.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboemployeecode.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboemployeename.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboemptype.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilbointernal.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_concilbojobdes.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilbolglstatus.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_concilbomemper.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_concilbooffmem.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboou.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboposndes.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboreason.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboregcharges.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboremarks.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilboreqfordel.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_concilbottlsubamt.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_concilbotypemembergrp.RenderAsXML( RenderType.Query , nodeTaskDataInfo );
            	m_conhdnassgtno.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conhdnfuncndesc.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conhdnhdnrt_stcontrol.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conhdnorgunitid.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conhdnposndesc.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conhdntimestamp.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_date_01.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_date_02.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_datetime_01.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_datetime_02.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_longtext_01.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_numeric_01.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_numeric_02.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_numeric_03.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_numeric_04.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_text_01.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_text_02.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_text_03.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_text_04.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
            	m_conitk_text_05.RenderAsXML( RenderType.Query  , nodeTaskDataInfo );
				break;
			// Other task names render nothing from this class, but the extension and link helpers
			// below may still add data to the same ci node.
			default:
				break;
			}
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
		// The helpers run after the local rendering and append to the same node. Both run when
		// both are enabled, unlike GetDataItem, which asks only one of them.
		if (bCE) {
			oCE.GetTaskData (this, sTabName, sTaskName, nodeTaskDataInfo);
		}
		if (bLink) {
			oDlink.GetTaskData (this, sTabName, sTaskName, nodeTaskDataInfo);
		}
			}
			catch(Exception sqlExc)
			{
				FillMessageObject("empinauthmoautmmbr : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
			}
		}
		
		/// <summary>
		/// Only the empty tab name has a page. Any other name throws, and the exception is logged
		/// as ILBO0018 and rethrown.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				sTabName.ToLower();
				if(sTabName==string.Empty)
				{
					return "empinauempin_empinauthmoautmmbr.htm";
				}
				else
				{
					throw new Exception("Invalid TabName");
				}
			}
			catch(Exception sqlExc)
			{
				FillMessageObject("empinauthmoautmmbr : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", sqlExc.Message);
                throw new Exception(sqlExc.Message, sqlExc);
			}
		}
		
		/// <summary>
		/// Matches the service name case-insensitively. For each of four services, it sets the
		/// execution context and binds service data items to this screen's controls segment by
		/// segment, each item naming a control, a view and an optional precision key. It then
		/// executes the service and, on success, passes the output to ctrlState. An unknown name
		/// throws and is logged as ILBO0019.
		/// </summary>
		private bool ExecuteService(string sServiceName)
		{
			string strOutMTD = null;
			bool bExecSrv = true;
			string sTask = null;
			try
			{
				ISessionManager objSMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IServiceExecutor objSrvExecutor = objSMgr.GetServiceExecutor ();
				if (sServiceName.ToLower() == "ei_aemd_srv_inws")
				{
					sTask = "empinzaeiniamb1";
					objSrvExecutor.SetExecutionContext("hrmsempin","ei_aemd_srv_inws","empinauempin","empinauthmoautmmbr");
            		// In the initialization service, each combo segment is bound In only and
            		// carries two items. The item ending in cd reads the h-prefixed view and the
            		// other reads the plain view, so both the code and the shown text of each
            		// combo are sent.
            		objSrvExecutor.SetSegmentContext("cban_cbsg", "1", true, FlowAttribute.In, true);
					objSrvExecutor.SetServiceDataSource ("hrassgntypecd", FlowAttribute.In, "empinauthmoautmmbr", "cilboassnname", "hcilboassnname", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrnameasscn", FlowAttribute.In, "empinauthmoautmmbr", "cilboassnname", "cilboassnname", string.Empty );
            		objSrvExecutor.SetSegmentContext("cbcur_cbsg", "1", true, FlowAttribute.In, true);
					objSrvExecutor.SetServiceDataSource ("hrcurrcd", FlowAttribute.In, "empinauthmoautmmbr", "cilbocrrncy", "hcilbocrrncy", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrcurrencydesc", FlowAttribute.In, "empinauthmoautmmbr", "cilbocrrncy", "cilbocrrncy", string.Empty );
            		objSrvExecutor.SetSegmentContext("cbin_cbsg", "1", true, FlowAttribute.In, true);
					objSrvExecutor.SetServiceDataSource ("hrinternal1cd", FlowAttribute.In, "empinauthmoautmmbr", "cilbointernal", "hcilbointernal", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrintorgy", FlowAttribute.In, "empinauthmoautmmbr", "cilbointernal", "cilbointernal", string.Empty );
            		objSrvExecutor.SetSegmentContext("cbls_cbsg", "1", true, FlowAttribute.In, true);
					objSrvExecutor.SetServiceDataSource ("hrlegalstatus", FlowAttribute.In, "empinauthmoautmmbr", "cilbolglstatus", "cilbolglstatus", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrlegalstatus_code", FlowAttribute.In, "empinauthmoautmmbr", "cilbolglstatus", "hcilbolglstatus", string.Empty );
            		objSrvExecutor.SetSegmentContext("cbmr_cbsg", "1", true, FlowAttribute.In, true);
					objSrvExecutor.SetServiceDataSource ("hraction2cd", FlowAttribute.In, "empinauthmoautmmbr", "cilbomemper", "hcilbomemper", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrquickcodedesc", FlowAttribute.In, "empinauthmoautmmbr", "cilbomemper", "cilbomemper", string.Empty );
            		objSrvExecutor.SetSegmentContext("cbtm_cbsg", "1", true, FlowAttribute.In, true);
					objSrvExecutor.SetServiceDataSource ("hrtypmembgrp", FlowAttribute.In, "empinauthmoautmmbr", "cilbotypemembergrp", "cilbotypemembergrp", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrtypmembgrpcd", FlowAttribute.In, "empinauthmoautmmbr", "cilbotypemembergrp", "hcilbotypemembergrp", string.Empty );
					// The workflow items flow both ways, so the service can fill hdnhdnwfdockey
					// and hdnhdnwforgunit. These are the same controls that SetDataItem fills for
					// link 336152.
					objSrvExecutor.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.Both, false);
					objSrvExecutor.SetServiceDataSource ("wfdockey", FlowAttribute.Both, "empinauthmoautmmbr", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty );
					objSrvExecutor.SetServiceDataSource ("wforgunit", FlowAttribute.Both, "empinauthmoautmmbr", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty );
					objSrvExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					objSrvExecutor.SetServiceDataSource ("hrouinstance", FlowAttribute.Both, "empinauthmoautmmbr", "hdnorgunitid", "hdnorgunitid", string.Empty );
					objSrvExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					objSrvExecutor.SetServiceDataSource ("itk_date_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_date_01", "itk_date_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_date_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_date_02", "itk_date_02", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_datetime_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_datetime_01", "itk_datetime_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_datetime_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_datetime_02", "itk_datetime_02", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_longtext_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_longtext_01", "itk_longtext_01", string.Empty );
					// The precision keys ITKPR_1 to ITKPR_4 correspond to the
					// SCT_ITKPR_n_PRECISION values used for the same views in AddViewInfo.
					objSrvExecutor.SetServiceDataSource ("itk_numeric_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_01", "itk_numeric_01" , "ITKPR_1" );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_02", "itk_numeric_02" , "ITKPR_2" );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_03", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_03", "itk_numeric_03" , "ITKPR_3" );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_04", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_04", "itk_numeric_04" , "ITKPR_4" );
					objSrvExecutor.SetServiceDataSource ("itk_text_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_01", "itk_text_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_02", "itk_text_02", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_03", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_03", "itk_text_03", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_04", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_04", "itk_text_04", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_05", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_05", "itk_text_05", string.Empty );
					bExecSrv = objSrvExecutor.ExecuteService();
					strOutMTD = objSrvExecutor.GetLastOutMTD();
					if (bExecSrv == true)
					{
						// This service and ei_ame_srv_fews pass the literal task name
						// tskstdscreeninit to ProcessState, while the authorize and reject
						// services pass their sTask value. The state control value is read after
						// the service has run.
						ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautmmbr", strOutMTD, sServiceName, "tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bExecSrv;
				}

				else if (sServiceName.ToLower() == "ei_ame_srv_autws")
				{
					sTask = "empinzaeintamb1";
					objSrvExecutor.SetExecutionContext("hrmsempin","ei_ame_srv_autws","empinauempin","empinauthmoautmmbr");
					objSrvExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					// The authorize binding set. It matches the reject service item for item,
					// except for the extra hrauthstatus. That item reads cilboauthstat In only,
					// while hrtrgauthstatus binds the same control both ways.
					objSrvExecutor.SetServiceDataSource ("hrassgnno", FlowAttribute.Both, "empinauthmoautmmbr", "cilboassno", "cilboassno", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrassgnno1", FlowAttribute.Both, "empinauthmoautmmbr", "hdnassgtno", "hdnassgtno", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrassgntypecd", FlowAttribute.Both, "empinauthmoautmmbr", "cilboassnname", "hcilboassnname", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrauthstatus", FlowAttribute.In, "empinauthmoautmmbr", "cilboauthstat", "cilboauthstat", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrclass_remarksc", FlowAttribute.Both, "empinauthmoautmmbr", "cilboremarks", "cilboremarks", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrcurrcd", FlowAttribute.Both, "empinauthmoautmmbr", "cilbocrrncy", "hcilbocrrncy", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrdateformat", FlowAttribute.Both, "empinauthmoautmmbr", "cilbodateformat", "cilbodateformat", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrdeptshdesc2", FlowAttribute.Both, "empinauthmoautmmbr", "hdnfuncndesc", "hdnfuncndesc", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrdeptshdesc3", FlowAttribute.Both, "empinauthmoautmmbr", "cilbodeptdes", "cilbodeptdes", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrdomemb1", FlowAttribute.Both, "empinauthmoautmmbr", "cilbodateofmemb", "cilbodateofmemb", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hremployeecode", FlowAttribute.Both, "empinauthmoautmmbr", "cilboemployeecode", "cilboemployeecode", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrempname", FlowAttribute.Both, "empinauthmoautmmbr", "cilboemployeename", "cilboemployeename", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrempunit", FlowAttribute.Both, "empinauthmoautmmbr", "cilboou", "cilboou", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrhdnouid", FlowAttribute.Both, "empinauthmoautmmbr", "hdnorgunitid", "hdnorgunitid", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrinternal1cd", FlowAttribute.Both, "empinauthmoautmmbr", "cilbointernal", "hcilbointernal", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrjobtitle", FlowAttribute.Both, "empinauthmoautmmbr", "cilbojobdes", "cilbojobdes", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrlegalstatus_code", FlowAttribute.Both, "empinauthmoautmmbr", "cilbolglstatus", "hcilbolglstatus", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrmembershipperiod", FlowAttribute.Both, "empinauthmoautmmbr", "cilboefftodate", "cilboefftodate", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrmemperiodunitscd", FlowAttribute.Both, "empinauthmoautmmbr", "cilbomemper", "hcilbomemper", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hroffclmembnum", FlowAttribute.Both, "empinauthmoautmmbr", "cilbooffmem", "cilbooffmem", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrpositiontitle", FlowAttribute.Both, "empinauthmoautmmbr", "cilboposndes", "cilboposndes", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrpositiontitle4", FlowAttribute.Both, "empinauthmoautmmbr", "hdnposndesc", "hdnposndesc", string.Empty );
					// Amounts use the precision key SALARY, matching the SCT_SALARY_PRECISION
					// value given to these views in AddViewInfo.
					objSrvExecutor.SetServiceDataSource ("hrregncharg", FlowAttribute.Both, "empinauthmoautmmbr", "cilboregcharges", "cilboregcharges", "SALARY" );
					objSrvExecutor.SetServiceDataSource ("hrrejectreason2", FlowAttribute.Both, "empinauthmoautmmbr", "cilboreason", "cilboreason", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrreqfordeln", FlowAttribute.Both, "empinauthmoautmmbr", "cilboreqfordel", "cilboreqfordel", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrsrchemptype", FlowAttribute.Both, "empinauthmoautmmbr", "cilboemptype", "cilboemptype", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrtimestamp", FlowAttribute.Both, "empinauthmoautmmbr", "hdntimestamp", "hdntimestamp", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrtotsubamt", FlowAttribute.Both, "empinauthmoautmmbr", "cilbottlsubamt", "cilbottlsubamt", "SALARY" );
					objSrvExecutor.SetServiceDataSource ("hrtrgauthstatus", FlowAttribute.Both, "empinauthmoautmmbr", "cilboauthstat", "cilboauthstat", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrtypmembgrpcd", FlowAttribute.Both, "empinauthmoautmmbr", "cilbotypemembergrp", "hcilbotypemembergrp", string.Empty );
					objSrvExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					objSrvExecutor.SetServiceDataSource ("itk_date_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_date_01", "itk_date_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_date_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_date_02", "itk_date_02", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_datetime_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_datetime_01", "itk_datetime_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_datetime_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_datetime_02", "itk_datetime_02", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_longtext_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_longtext_01", "itk_longtext_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_01", "itk_numeric_01" , "ITKPR_1" );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_02", "itk_numeric_02" , "ITKPR_2" );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_03", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_03", "itk_numeric_03" , "ITKPR_3" );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_04", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_04", "itk_numeric_04" , "ITKPR_4" );
					objSrvExecutor.SetServiceDataSource ("itk_text_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_01", "itk_text_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_02", "itk_text_02", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_03", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_03", "itk_text_03", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_04", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_04", "itk_text_04", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_05", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_05", "itk_text_05", string.Empty );
					// The state segment binds hdnhdnrt_stcontrol both ways. The value the service
					// leaves in that control is the one read for ProcessState right after the
					// call.
					objSrvExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					objSrvExecutor.SetServiceDataSource ("hdnrt_stcontrol", FlowAttribute.Both, "empinauthmoautmmbr", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty );
					bExecSrv = objSrvExecutor.ExecuteService();
					strOutMTD = objSrvExecutor.GetLastOutMTD();
					if (bExecSrv == true)
					{
						// ProcessState runs only when the service reports success. On failure, the
						// false result is returned and the control state is not updated.
						ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautmmbr", strOutMTD, sServiceName, sTask, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bExecSrv;
				}
				else if (sServiceName.ToLower() == "ei_ame_srv_fews")
				{
					// The fetch service starts with the workflow segment, so the document key and
					// unit are sent first. Its hsg set uses hraction2cd for the period units
					// combo, where the authorize and reject services use hrmemperiodunitscd, and
					// it has no hrauthstatus item.
					sTask = "empinzaeinfamb1";
					objSrvExecutor.SetExecutionContext("hrmsempin","ei_ame_srv_fews","empinauempin","empinauthmoautmmbr");
					objSrvExecutor.SetSegmentContext("empin_wfmypage_s_seg", "2", false, FlowAttribute.Both, false);
					objSrvExecutor.SetServiceDataSource ("wfdockey", FlowAttribute.Both, "empinauthmoautmmbr", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty );
					objSrvExecutor.SetServiceDataSource ("wforgunit", FlowAttribute.Both, "empinauthmoautmmbr", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty );
					objSrvExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					objSrvExecutor.SetServiceDataSource ("hraction2cd", FlowAttribute.Both, "empinauthmoautmmbr", "cilbomemper", "hcilbomemper", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrassgnno", FlowAttribute.Both, "empinauthmoautmmbr", "cilboassno", "cilboassno", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrassgnno1", FlowAttribute.Both, "empinauthmoautmmbr", "hdnassgtno", "hdnassgtno", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrassgntypecd", FlowAttribute.Both, "empinauthmoautmmbr", "cilboassnname", "hcilboassnname", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrclass_remarksc", FlowAttribute.Both, "empinauthmoautmmbr", "cilboremarks", "cilboremarks", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrcurrcd", FlowAttribute.Both, "empinauthmoautmmbr", "cilbocrrncy", "hcilbocrrncy", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrdateformat", FlowAttribute.Both, "empinauthmoautmmbr", "cilbodateformat", "cilbodateformat", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrdeptshdesc2", FlowAttribute.Both, "empinauthmoautmmbr", "hdnfuncndesc", "hdnfuncndesc", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrdeptshdesc3", FlowAttribute.Both, "empinauthmoautmmbr", "cilbodeptdes", "cilbodeptdes", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrdomemb1", FlowAttribute.Both, "empinauthmoautmmbr", "cilbodateofmemb", "cilbodateofmemb", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hremployeecode", FlowAttribute.Both, "empinauthmoautmmbr", "cilboemployeecode", "cilboemployeecode", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrempname", FlowAttribute.Both, "empinauthmoautmmbr", "cilboemployeename", "cilboemployeename", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrempunit", FlowAttribute.Both, "empinauthmoautmmbr", "cilboou", "cilboou", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrhdnouid", FlowAttribute.Both, "empinauthmoautmmbr", "hdnorgunitid", "hdnorgunitid", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrinternal1cd", FlowAttribute.Both, "empinauthmoautmmbr", "cilbointernal", "hcilbointernal", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrjobtitle", FlowAttribute.Both, "empinauthmoautmmbr", "cilbojobdes", "cilbojobdes", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrlegalstatus_code", FlowAttribute.Both, "empinauthmoautmmbr", "cilbolglstatus", "hcilbolglstatus", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrmembershipperiod", FlowAttribute.Both, "empinauthmoautmmbr", "cilboefftodate", "cilboefftodate", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hroffclmembnum", FlowAttribute.Both, "empinauthmoautmmbr", "cilbooffmem", "cilbooffmem", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrpositiontitle", FlowAttribute.Both, "empinauthmoautmmbr", "cilboposndes", "cilboposndes", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrpositiontitle4", FlowAttribute.Both, "empinauthmoautmmbr", "hdnposndesc", "hdnposndesc", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrregncharg", FlowAttribute.Both, "empinauthmoautmmbr", "cilboregcharges", "cilboregcharges", "SALARY" );
					objSrvExecutor.SetServiceDataSource ("hrrejectreason2", FlowAttribute.Both, "empinauthmoautmmbr", "cilboreason", "cilboreason", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrreqfordeln", FlowAttribute.Both, "empinauthmoautmmbr", "cilboreqfordel", "cilboreqfordel", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrsrchemptype", FlowAttribute.Both, "empinauthmoautmmbr", "cilboemptype", "cilboemptype", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrtimestamp", FlowAttribute.Both, "empinauthmoautmmbr", "hdntimestamp", "hdntimestamp", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrtotsubamt", FlowAttribute.Both, "empinauthmoautmmbr", "cilbottlsubamt", "cilbottlsubamt", "SALARY" );
					objSrvExecutor.SetServiceDataSource ("hrtrgauthstatus", FlowAttribute.Both, "empinauthmoautmmbr", "cilboauthstat", "cilboauthstat", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrtypmembgrpcd", FlowAttribute.Both, "empinauthmoautmmbr", "cilbotypemembergrp", "hcilbotypemembergrp", string.Empty );
					objSrvExecutor.SetServiceDataSource ("wfdockey", FlowAttribute.None, "empinauthmoautmmbr", "hdnhdnwfdockey", "hdnhdnwfdockey", string.Empty );
					objSrvExecutor.SetServiceDataSource ("wforgunit", FlowAttribute.None, "empinauthmoautmmbr", "hdnhdnwforgunit", "hdnhdnwforgunit", string.Empty );
					objSrvExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					objSrvExecutor.SetServiceDataSource ("itk_date_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_date_01", "itk_date_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_date_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_date_02", "itk_date_02", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_datetime_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_datetime_01", "itk_datetime_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_datetime_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_datetime_02", "itk_datetime_02", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_longtext_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_longtext_01", "itk_longtext_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_01", "itk_numeric_01" , "ITKPR_1" );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_02", "itk_numeric_02" , "ITKPR_2" );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_03", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_03", "itk_numeric_03" , "ITKPR_3" );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_04", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_04", "itk_numeric_04" , "ITKPR_4" );
					objSrvExecutor.SetServiceDataSource ("itk_text_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_01", "itk_text_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_02", "itk_text_02", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_03", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_03", "itk_text_03", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_04", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_04", "itk_text_04", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_05", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_05", "itk_text_05", string.Empty );
					objSrvExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					objSrvExecutor.SetServiceDataSource ("hdnrt_stcontrol", FlowAttribute.Both, "empinauthmoautmmbr", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty );
					bExecSrv = objSrvExecutor.ExecuteService();
					strOutMTD = objSrvExecutor.GetLastOutMTD();
					if (bExecSrv == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautmmbr", strOutMTD, sServiceName, "tskstdscreeninit",m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bExecSrv;
				}
				else if (sServiceName.ToLower() == "ei_ame_srv_rejws")
				{
					// The reject binding set, identical to the authorize set without the
					// hrauthstatus In item. The task name empinzaeintamb2 also selects this
					// service in PerformTask and a control set in GetTaskData.
					sTask = "empinzaeintamb2";
					objSrvExecutor.SetExecutionContext("hrmsempin","ei_ame_srv_rejws","empinauempin","empinauthmoautmmbr");
					objSrvExecutor.SetSegmentContext("hsg", "2", false, FlowAttribute.Both, false);
					objSrvExecutor.SetServiceDataSource ("hrassgnno", FlowAttribute.Both, "empinauthmoautmmbr", "cilboassno", "cilboassno", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrassgnno1", FlowAttribute.Both, "empinauthmoautmmbr", "hdnassgtno", "hdnassgtno", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrassgntypecd", FlowAttribute.Both, "empinauthmoautmmbr", "cilboassnname", "hcilboassnname", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrclass_remarksc", FlowAttribute.Both, "empinauthmoautmmbr", "cilboremarks", "cilboremarks", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrcurrcd", FlowAttribute.Both, "empinauthmoautmmbr", "cilbocrrncy", "hcilbocrrncy", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrdateformat", FlowAttribute.Both, "empinauthmoautmmbr", "cilbodateformat", "cilbodateformat", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrdeptshdesc2", FlowAttribute.Both, "empinauthmoautmmbr", "hdnfuncndesc", "hdnfuncndesc", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrdeptshdesc3", FlowAttribute.Both, "empinauthmoautmmbr", "cilbodeptdes", "cilbodeptdes", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrdomemb1", FlowAttribute.Both, "empinauthmoautmmbr", "cilbodateofmemb", "cilbodateofmemb", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hremployeecode", FlowAttribute.Both, "empinauthmoautmmbr", "cilboemployeecode", "cilboemployeecode", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrempname", FlowAttribute.Both, "empinauthmoautmmbr", "cilboemployeename", "cilboemployeename", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrempunit", FlowAttribute.Both, "empinauthmoautmmbr", "cilboou", "cilboou", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrhdnouid", FlowAttribute.Both, "empinauthmoautmmbr", "hdnorgunitid", "hdnorgunitid", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrinternal1cd", FlowAttribute.Both, "empinauthmoautmmbr", "cilbointernal", "hcilbointernal", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrjobtitle", FlowAttribute.Both, "empinauthmoautmmbr", "cilbojobdes", "cilbojobdes", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrlegalstatus_code", FlowAttribute.Both, "empinauthmoautmmbr", "cilbolglstatus", "hcilbolglstatus", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrmembershipperiod", FlowAttribute.Both, "empinauthmoautmmbr", "cilboefftodate", "cilboefftodate", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrmemperiodunitscd", FlowAttribute.Both, "empinauthmoautmmbr", "cilbomemper", "hcilbomemper", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hroffclmembnum", FlowAttribute.Both, "empinauthmoautmmbr", "cilbooffmem", "cilbooffmem", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrpositiontitle", FlowAttribute.Both, "empinauthmoautmmbr", "cilboposndes", "cilboposndes", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrpositiontitle4", FlowAttribute.Both, "empinauthmoautmmbr", "hdnposndesc", "hdnposndesc", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrregncharg", FlowAttribute.Both, "empinauthmoautmmbr", "cilboregcharges", "cilboregcharges", "SALARY" );
					objSrvExecutor.SetServiceDataSource ("hrrejectreason2", FlowAttribute.Both, "empinauthmoautmmbr", "cilboreason", "cilboreason", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrreqfordeln", FlowAttribute.Both, "empinauthmoautmmbr", "cilboreqfordel", "cilboreqfordel", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrsrchemptype", FlowAttribute.Both, "empinauthmoautmmbr", "cilboemptype", "cilboemptype", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrtimestamp", FlowAttribute.Both, "empinauthmoautmmbr", "hdntimestamp", "hdntimestamp", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrtotsubamt", FlowAttribute.Both, "empinauthmoautmmbr", "cilbottlsubamt", "cilbottlsubamt", "SALARY" );
					objSrvExecutor.SetServiceDataSource ("hrtrgauthstatus", FlowAttribute.Both, "empinauthmoautmmbr", "cilboauthstat", "cilboauthstat", string.Empty );
					objSrvExecutor.SetServiceDataSource ("hrtypmembgrpcd", FlowAttribute.Both, "empinauthmoautmmbr", "cilbotypemembergrp", "hcilbotypemembergrp", string.Empty );
					objSrvExecutor.SetSegmentContext("le__hdrseg", "3", false, FlowAttribute.Both, false);
					objSrvExecutor.SetServiceDataSource ("itk_date_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_date_01", "itk_date_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_date_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_date_02", "itk_date_02", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_datetime_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_datetime_01", "itk_datetime_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_datetime_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_datetime_02", "itk_datetime_02", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_longtext_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_longtext_01", "itk_longtext_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_01", "itk_numeric_01" , "ITKPR_1" );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_02", "itk_numeric_02" , "ITKPR_2" );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_03", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_03", "itk_numeric_03" , "ITKPR_3" );
					objSrvExecutor.SetServiceDataSource ("itk_numeric_04", FlowAttribute.Both, "empinauthmoautmmbr", "itk_numeric_04", "itk_numeric_04" , "ITKPR_4" );
					objSrvExecutor.SetServiceDataSource ("itk_text_01", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_01", "itk_text_01", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_02", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_02", "itk_text_02", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_03", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_03", "itk_text_03", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_04", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_04", "itk_text_04", string.Empty );
					objSrvExecutor.SetServiceDataSource ("itk_text_05", FlowAttribute.Both, "empinauthmoautmmbr", "itk_text_05", "itk_text_05", string.Empty );
					objSrvExecutor.SetSegmentContext("plf_state_segment", "1", false, FlowAttribute.Both, false);
					objSrvExecutor.SetServiceDataSource ("hdnrt_stcontrol", FlowAttribute.Both, "empinauthmoautmmbr", "hdnhdnrt_stcontrol", "hdnhdnrt_stcontrol", string.Empty );
					bExecSrv = objSrvExecutor.ExecuteService();
					strOutMTD = objSrvExecutor.GetLastOutMTD();
					if (bExecSrv == true)
					{
						ctrlState.ProcessState("HRMSEMPIN", "empinauempin", "empinauthmoautmmbr", strOutMTD, sServiceName, sTask, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
					}
					return bExecSrv;
				}
					else
					{
						// PerformTask turns this into a false return, but PreProcess2 and
						// PreProcess3 rethrow it, so there the failure is logged at both levels.
						throw new Exception("Invalid Service");
					}
			}
			catch(Exception sqlExc)
            {
              FillMessageObject("empinauthmoautmmbr : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", sqlExc.Message);
				throw new Exception(sqlExc.Message, sqlExc);
            }
		}

		/// <summary>
		/// Adds one entry to the session message object with the error code, the text and the
		/// calling method. Any failure here, such as a missing session, is swallowed, so logging
		/// never replaces the exception that the caller is about to rethrow.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
		    try
			{
			    ISessionManager objSMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
			    IMessage objMessage = objSMgr.GetMessageObject();
                objMessage.AddMessage(sErrNumber, sErrMessage,sMethod, string.Empty, "5");
			}
			catch(Exception)
			{
				return;
			}
		}
	}
}
