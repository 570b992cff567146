/*
 * Builds the screen object for authorizing a secondary assignment and holds its controls and
 * helper objects. Every control is created by its field initializer, so all of them exist before
 * the constructor body runs. The constructor then loads link and control-extension data, stores
 * the component, activity and screen names as context values, passes the session's context to the
 * URL customisation check, and finally calls AddViewInfo and InitializeControls. Clear later
 * releases the control state and dynamic link objects.
 */
using System;
using Ramco.VW.RT.Web.Core ;
using Ramco.VW.RT.Web.Controls ;
using System.Collections;
using System.Web;
using System.Web.UI;
using Plf.Ui.Ramco.Utility;

namespace empinauempin
{
	[Serializable()]
	partial class empinauthmoautseco:IILBO, IContext
	{
		/// <summary>
		/// Helper objects created in the constructor; bCE and bLink hold the boolean results of
		/// InitializeCETable and InitializeLinkData.
		/// </summary>
		private EzReport oReportCtrl;
		private ControlState ctrlState;
		private CustomURL oCustomURL;
		private ControlExtensions oCE;
		private bool bCE;
		private DynamicLink oDlink;
		private bool bLink;
		
		/// <summary>
		/// Each control is created at its declaration, so InitializeControls and ResetControls can
		/// call SetIdentity and Clear on them without null checks.
		/// </summary>
		Edit m_conrvwrt_cctxt_component = new Edit();
		Edit m_conrvwrt_cctxt_ou = new Edit();
		Edit m_conrvwrt_lctxt_ou = new Edit();
		Edit m_contxtreportid = new Edit();
		Edit m_contxtreportparamvalue = new Edit();
		Edit m_contxtreportpath = new Edit();
		Edit m_concilboasseffromdate = new Edit();
		Edit m_concilboasseftodate = new Edit();
		Edit m_concilboassignmentno = new Edit();
		Combo m_concilboasstyp = new Combo();
		Edit m_concilboauthstatus = new Edit();
		Combo m_concilbobusinessunit = new Combo();
		Combo m_concilbocombograde = new Combo();
		Combo m_concilbocombogradeset = new Combo();
		Combo m_concilbocombounit = new Combo();
		Edit m_concilbocomments = new Edit();
		Edit m_concilbocostcentercode = new Edit();
		Edit m_concilbocostcenterdesc = new Edit();
		Edit m_concilbodateformat = new Edit();
		Edit m_concilbodateofjoining = new Edit();
		Edit m_concilbodepartmentcode = new Edit();
		Edit m_concilbodepartmentdesc = new Edit();
		Edit m_concilbodescription = new Edit();
		Combo m_concilboeeoclass = new Combo();
		Edit m_concilboeffromtime = new Edit();
		Edit m_concilboeftotime = new Edit();
		Edit m_concilboempcode = new Edit();
		Combo m_concilboemploymentunit = new Combo();
		Edit m_concilboempname = new Edit();
		Combo m_concilboflsa = new Combo();
		Edit m_concilbofte = new Edit();
		Combo m_concilbofullparttime = new Combo();
		Edit m_concilbogdpystmapgt = new Edit();
		Combo m_concilbogroup = new Combo();
		Edit m_concilbohierarchychaincode = new Edit();
		Edit m_concilbohierarchychaindesc = new Edit();
		Combo m_concilbohierarchyshortdesc = new Combo();
		Edit m_concilbohrs = new Edit();
		Combo m_concilbojobclassification = new Combo();
		Edit m_concilbojobcode = new Edit();
		Edit m_concilbojobdesc = new Edit();
		Edit m_concilbojobdescription = new Edit();
		Edit m_concilbojobfamilydesc = new Edit();
		Edit m_concilbojobleveldesc = new Edit();
		Edit m_concilbolabelflsa = new Edit();
		Edit m_concilbolabelsiccode = new Edit();
		Check m_concilbomarkfordeletion = new Check();
		Check m_concilbomedchkrequired = new Check();
		Edit m_concilbomedicalcheckrequirements = new Edit();
		Check m_concilbomobility = new Check();
		Edit m_concilbopositioncode = new Edit();
		Edit m_concilbopositiondesc = new Edit();
		Combo m_concilboreasonchangeinassgn = new Combo();
		Edit m_concilborecruitedfor = new Edit();
		Combo m_concilboregulatoryregion = new Combo();
		Edit m_concilborejreason = new Edit();
		Combo m_concilbosalariedhourly = new Combo();
		Edit m_concilbosiccode = new Edit();
		Edit m_concilbosuprassgnno = new Edit();
		Edit m_concilbosuprcode = new Edit();
		Edit m_concilbosuprdepartment = new Edit();
		Edit m_concilbosuprjob = new Edit();
		Edit m_concilbosuprname = new Edit();
		Edit m_concilbosuprposition = new Edit();
		Edit m_concilbotimeformat = new Edit();
		Edit m_concilbotimeofjoining = new Edit();
		Check m_concilbotipped = new Check();
		Combo m_concilbounionaffl = new Combo();
		Edit m_concilboworkerscompcode = new Edit();
		Edit m_concilboworkexp = new Edit();
		Combo m_concilboworkexpunitcombo = new Combo();
		Combo m_concilboworkingcondition = new Combo();
		Combo m_concilboworkplace = new Combo();
		Edit m_conhdnclusterheadingbenrelinfo = new Edit();
		Edit m_conhdnclusterheadinghierarchypoint = new Edit();
		Edit m_conhdnclusterheadingjobattributes = new Edit();
		Edit m_conhdnclusterheadingorgnattributes = new Edit();
		Edit m_conhdnclusterheadingreportingto = new Edit();
		Edit m_conhdnguid = new Edit();
		Edit m_conhdnhdnrt_stcontrol = new Edit();
		Edit m_conhdnhdnwfdockey = new Edit();
		Edit m_conhdnhdnwforgunit = new Edit();
		Edit m_conhdnhiershtdesc = new Edit();
		Edit m_conhdnouid = new Edit();
		Edit m_conhdnposncode = new Edit();
		Edit m_conhdnposnctrlid = new Edit();
		Edit m_conhdntextcontrol1 = new Edit();
		Edit m_conhdntextcontrol2 = new Edit();
		Edit m_conhdntimestamp = new Edit();
		Edit m_conhdnuntou = new Edit();
		Edit m_conitk_date_01 = new Edit();
		Edit m_conitk_date_02 = new Edit();
		Edit m_conitk_datetime_01 = new Edit();
		Edit m_conitk_datetime_02 = new Edit();
		Edit m_conitk_longtext_01 = new Edit();
		Edit m_conitk_numeric_01 = new Edit();
		Edit m_conitk_numeric_02 = new Edit();
		Edit m_conitk_numeric_03 = new Edit();
		Edit m_conitk_numeric_04 = new Edit();
		Combo m_conitk_select_link = new Combo();
		Edit m_conitk_text_01 = new Edit();
		Edit m_conitk_text_02 = new Edit();
		Edit m_conitk_text_03 = new Edit();
		Edit m_conitk_text_04 = new Edit();
		Edit m_conitk_text_05 = new Edit();
		Edit m_contxtcsou = new Edit();
		

		private System.Collections.Hashtable htContextItems = new System.Collections.Hashtable();

			/// <summary>
			/// plfrt_glv_ctrlpublish and oDDTask are declared apart from the other controls but are
			/// likewise created at declaration; plfrt_glv_ctrlpublish is bound and cleared along
			/// with the rest.
			/// </summary>
			Edit plfrt_glv_ctrlpublish =  new Edit();
			DataDrivenTask oDDTask = new DataDrivenTask();
			
			
		/// <summary>
		/// Must run inside a request whose session holds a SessionManager entry, because the
		/// constructor reads it from HttpContext.Current.Session.
		/// </summary>
		public empinauthmoautseco()
		{
			// These four lines sit outside the try block, so an exception from them reaches the
			// caller unwrapped, while later failures are rethrown wrapped in a new Exception.
			oDlink = new DynamicLink();
			bLink = oDlink.InitializeLinkData("HRMSEMPIN","empinauempin","empinauthmoautseco");
			oCE = new ControlExtensions();
			bCE = oCE.InitializeCETable("HRMSEMPIN","empinauempin","empinauthmoautseco","");
			try
			{
				ctrlState = new ControlState();
				oReportCtrl = new EzReport();
				// The six ICT_ values give the component, activity and screen by code and
				// description, and they are set before the session lookup and the control binding.
				SetContextValue("ICT_COMPONENTNAME","HRMSEMPIN");
				SetContextValue("ICT_COMPONENTDESCRIPTION","Employment Information");
				SetContextValue("ICT_ACTIVITYNAME","empinauempin");
				SetContextValue("ICT_ACTIVITYDESCRIPTION","Authorize Employment Information");
				SetContextValue("ICT_ILBOCODE","empinauthmoautseco");
				SetContextValue("ICT_ILBODESCRIPTION","Authorize Secondary Assignment");
				// With no current request, no session, or no SessionManager entry, this line or
				// the GetContextObject call throws, and the catch below wraps that exception.
				ISessionManager oSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSessionManager.GetContextObject();
				oCustomURL = new CustomURL();
				// oContext is passed by ref, so IsCustomised may replace it, but the local is not
				// read again afterwards.
				oCustomURL.IsCustomised(ref oContext,"HRMSEMPIN","empinauempin","empinauthmoautseco");
				
				AddViewInfo();
				InitializeControls();
			}
			catch(Exception e)
			{
				// Unlike InitializeControls, this catch records no message object and only wraps
				// the exception.
				throw(new Exception(e.Message,e));
			}
		}
		
		/// <summary>
		/// Calls Clear on the control state and dynamic link objects and drops both references;
		/// thanks to the null checks, a second call does nothing. The other helpers and the
		/// controls are left untouched.
		/// </summary>
		public void Clear()
		{
			if (ctrlState!=null)
			{
				ctrlState.Clear();
				ctrlState = null;
			}
			if(oDlink!= null)
			{
				oDlink.Clear();
				oDlink = null;
			}
		}
	}
}
