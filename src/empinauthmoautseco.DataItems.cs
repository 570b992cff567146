/*
 * Binds a screen's control objects to named views, looks controls up by ID, and moves linked data
 * items in and out of the screen. AddViewInfo registers the views on each control member,
 * including hidden companion views and precision strings read from the session's context object.
 * GetControl maps a control ID to the same members. GetDataItem and GetDataItemInstances only
 * delegate, to oCE when bCE is set or to oDlink when bLink is set. SetDataItem writes straight
 * into controls for two hard-coded link IDs and delegates any other link. Every method logs
 * failures through FillMessageObject with its own ILBO code and rethrows them wrapped in a plain
 * Exception.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ui.Ramco.Utility;
using System.Runtime;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace empinauempin
{
	internal partial class empinauthmoautseco : IILBO, IContext
	{   
		#region ILBO addetailview method
		/// <summary>
		/// Registers every view this screen uses on its control member, passing the view name, a
		/// flag, a data type, an empty string and a format argument. Nothing here reads or writes
		/// control values; it only declares the views. Any failure stops registration at that line,
		/// so the controls after it get no views.
		/// </summary>
		private void AddViewInfo()
		{
			try
			{   
				// The current HTTP request must have a session holding an ISessionManager under
				// "SessionManager". If that entry is missing, the cast yields null and the next
				// line throws a NullReferenceException, which the catch below logs and rethrows.
				ISessionManager objSessionMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				// The context object is used only to read the precision strings for the numeric
				// views further down.
				IContext objContext = objSessionMgr.GetContextObject();
				// Views with types "char", "date", "time", "integer" and "date-time" get an empty
				// format argument. Numeric views get a precision string instead.
				m_contxtreportid.AddView("txtreportid",false,"char","","");
				m_contxtreportparamvalue.AddView("txtreportparamvalue",false,"char","","");
				m_contxtreportpath.AddView("txtreportpath",false,"char","","");
				// System.Convert.ToString("") returns the same empty string as the literal "" used
				// on the char views. Date, time and integer views therefore also get an empty
				// format argument.
				m_concilboasseffromdate.AddView("cilboasseffromdate",true,"date","",System.Convert.ToString(""));
				m_concilboasseftodate.AddView("cilboasseftodate",true,"date","",System.Convert.ToString(""));
				m_concilboassignmentno.AddView("cilboassignmentno",true,"integer","",System.Convert.ToString(""));
				m_concilboasstyp.AddView("cilboasstyp",true,"char","","");
				// Some controls get a second view named with an "h" prefix, and that view passes
				// false as the flag. GetControl has no case for these prefixed names, so asking
				// for "hcilboasstyp" throws "Invalid ControlID". Such views are reachable only
				// through their owning control.
				m_concilboasstyp.AddView("hcilboasstyp",false,"char","","");
				m_concilboauthstatus.AddView("cilboauthstatus",true,"char","","");
				m_concilbobusinessunit.AddView("cilbobusinessunit",true,"char","","");
				m_concilbobusinessunit.AddView("hcilbobusinessunit",false,"char","","");
				m_concilbocombograde.AddView("cilbocombograde",true,"char","","");
				m_concilbocombograde.AddView("hcilbocombograde",false,"char","","");
				m_concilbocombogradeset.AddView("cilbocombogradeset",true,"char","","");
				m_concilbocombogradeset.AddView("hcilbocombogradeset",false,"char","","");
				m_concilbocombounit.AddView("cilbocombounit",true,"char","","");
				m_concilbocombounit.AddView("hcilbocombounit",false,"char","","");
				m_concilbocomments.AddView("cilbocomments",true,"char","","");
				m_concilbocostcentercode.AddView("cilbocostcentercode",true,"char","","");
				m_concilbocostcenterdesc.AddView("cilbocostcenterdesc",true,"char","","");
				m_concilbodateformat.AddView("cilbodateformat",true,"char","","");
				m_concilbodateofjoining.AddView("cilbodateofjoining",true,"date","",System.Convert.ToString(""));
				m_concilbodepartmentcode.AddView("cilbodepartmentcode",true,"char","","");
				m_concilbodepartmentdesc.AddView("cilbodepartmentdesc",true,"char","","");
				m_concilbodescription.AddView("cilbodescription",true,"char","","");
				m_concilboeeoclass.AddView("cilboeeoclass",true,"char","","");
				m_concilboeeoclass.AddView("hcilboeeoclass",false,"char","","");
				m_concilboeffromtime.AddView("cilboeffromtime",true,"time","",System.Convert.ToString(""));
				m_concilboeftotime.AddView("cilboeftotime",true,"time","",System.Convert.ToString(""));
				m_concilboempcode.AddView("cilboempcode",true,"char","","");
				m_concilboemploymentunit.AddView("cilboemploymentunit",true,"char","","");
				// The companion view here is typed "integer" while the main view is "char", so one
				// control carries two data types.
				m_concilboemploymentunit.AddView("hcilboemploymentunit",false,"integer","",System.Convert.ToString(""));
				m_concilboempname.AddView("cilboempname",true,"char","","");
				m_concilboflsa.AddView("cilboflsa",true,"char","","");
				m_concilboflsa.AddView("hcilboflsa",false,"char","","");
				// The precision comes from the context value "SCT_TWODOTTWO_PRECISION". The
				// (String) cast throws InvalidCastException if that value is some other type,
				// which aborts all remaining registrations. A missing value that comes back null
				// is passed on as null.
				m_concilbofte.AddView("cilbofte",true,"numeric","",(String)objContext.GetContextValue("SCT_TWODOTTWO_PRECISION"));
				m_concilbofullparttime.AddView("cilbofullparttime",true,"char","","");
				m_concilbofullparttime.AddView("hcilbofullparttime",false,"char","","");
				m_concilbogdpystmapgt.AddView("cilbogdpystmapgt",true,"char","","");
				m_concilbogroup.AddView("cilbogroup",true,"char","","");
				m_concilbogroup.AddView("hcilbogroup",false,"char","","");
				m_concilbohierarchychaincode.AddView("cilbohierarchychaincode",true,"char","","");
				m_concilbohierarchychaindesc.AddView("cilbohierarchychaindesc",true,"char","","");
				m_concilbohierarchyshortdesc.AddView("cilbohierarchyshortdesc",true,"char","","");
				m_concilbohierarchyshortdesc.AddView("hcilbohierarchyshortdesc",false,"char","","");
				// This numeric view uses a different precision key from cilbofte, so the two
				// numeric fields can format differently. Its hidden companion is plain "char".
				m_concilbohrs.AddView("cilbohrs",true,"numeric","",(String)objContext.GetContextValue("SCT_THREEDOTTW_PRECISION"));
				m_concilbohrs.AddView("hcilbohrs",false,"char","","");
				m_concilbojobclassification.AddView("cilbojobclassification",true,"char","","");
				m_concilbojobclassification.AddView("hcilbojobclassification",false,"char","","");
				m_concilbojobcode.AddView("cilbojobcode",true,"char","","");
				m_concilbojobdesc.AddView("cilbojobdesc",true,"char","","");
				m_concilbojobdescription.AddView("cilbojobdescription",true,"char","","");
				m_concilbojobfamilydesc.AddView("cilbojobfamilydesc",true,"char","","");
				m_concilbojobleveldesc.AddView("cilbojobleveldesc",true,"char","","");
				m_concilbolabelflsa.AddView("cilbolabelflsa",true,"char","","");
				m_concilbolabelsiccode.AddView("cilbolabelsiccode",true,"char","","");
				m_concilbomarkfordeletion.AddView("cilbomarkfordeletion",true,"integer","",System.Convert.ToString(""));
				m_concilbomedchkrequired.AddView("cilbomedchkrequired",true,"integer","",System.Convert.ToString(""));
				m_concilbomedicalcheckrequirements.AddView("cilbomedicalcheckrequirements",true,"char","","");
				m_concilbomobility.AddView("cilbomobility",true,"integer","",System.Convert.ToString(""));
				m_concilbopositioncode.AddView("cilbopositioncode",true,"char","","");
				m_concilbopositiondesc.AddView("cilbopositiondesc",true,"char","","");
				m_concilboreasonchangeinassgn.AddView("cilboreasonchangeinassgn",true,"char","","");
				m_concilboreasonchangeinassgn.AddView("hcilboreasonchangeinassgn",false,"char","","");
				m_concilborecruitedfor.AddView("cilborecruitedfor",true,"char","","");
				m_concilboregulatoryregion.AddView("cilboregulatoryregion",true,"char","","");
				m_concilboregulatoryregion.AddView("hcilboregulatoryregion",false,"char","","");
				m_concilborejreason.AddView("cilborejreason",true,"char","","");
				m_concilbosalariedhourly.AddView("cilbosalariedhourly",true,"char","","");
				m_concilbosalariedhourly.AddView("hcilbosalariedhourly",false,"char","","");
				m_concilbosiccode.AddView("cilbosiccode",true,"char","","");
				m_concilbosuprassgnno.AddView("cilbosuprassgnno",true,"integer","",System.Convert.ToString(""));
				m_concilbosuprcode.AddView("cilbosuprcode",true,"char","","");
				m_concilbosuprdepartment.AddView("cilbosuprdepartment",true,"char","","");
				m_concilbosuprjob.AddView("cilbosuprjob",true,"char","","");
				m_concilbosuprname.AddView("cilbosuprname",true,"char","","");
				m_concilbosuprposition.AddView("cilbosuprposition",true,"char","","");
				m_concilbotimeformat.AddView("cilbotimeformat",true,"char","","");
				m_concilbotimeofjoining.AddView("cilbotimeofjoining",true,"time","",System.Convert.ToString(""));
				m_concilbotipped.AddView("cilbotipped",true,"integer","",System.Convert.ToString(""));
				m_concilbounionaffl.AddView("cilbounionaffl",true,"char","","");
				m_concilbounionaffl.AddView("hcilbounionaffl",false,"char","","");
				m_concilboworkerscompcode.AddView("cilboworkerscompcode",true,"char","","");
				m_concilboworkexp.AddView("cilboworkexp",true,"integer","",System.Convert.ToString(""));
				m_concilboworkexpunitcombo.AddView("cilboworkexpunitcombo",true,"char","","");
				m_concilboworkexpunitcombo.AddView("hcilboworkexpunitcombo",false,"char","","");
				m_concilboworkingcondition.AddView("cilboworkingcondition",true,"char","","");
				m_concilboworkingcondition.AddView("hcilboworkingcondition",false,"char","","");
				m_concilboworkplace.AddView("cilboworkplace",true,"char","","");
				m_concilboworkplace.AddView("hcilboworkplace",false,"char","","");
				m_conhdnclusterheadingbenrelinfo.AddView("hdnclusterheadingbenrelinfo",true,"char","","");
				m_conhdnclusterheadinghierarchypoint.AddView("hdnclusterheadinghierarchypoint",true,"char","","");
				m_conhdnclusterheadingjobattributes.AddView("hdnclusterheadingjobattributes",true,"char","","");
				m_conhdnclusterheadingorgnattributes.AddView("hdnclusterheadingorgnattributes",true,"char","","");
				m_conhdnclusterheadingreportingto.AddView("hdnclusterheadingreportingto",true,"char","","");
				m_conhdnguid.AddView("hdnguid",true,"char","","");
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol",true,"char","","");
				m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey",true,"char","","");
				m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit",true,"integer","",System.Convert.ToString(""));
				m_conhdnhiershtdesc.AddView("hdnhiershtdesc",true,"char","","");
				m_conhdnouid.AddView("hdnouid",true,"integer","",System.Convert.ToString(""));
				m_conhdnposncode.AddView("hdnposncode",true,"char","","");
				m_conhdnposnctrlid.AddView("hdnposnctrlid",true,"char","","");
				// One control holds two views with different names and types: "hdnfemporgunitid"
				// (integer, flag false) and "hdntextcontrol1" (char). GetControl resolves only
				// "hdntextcontrol1". SetDataItem on link "1809" writes only the "hdntextcontrol1"
				// view.
				m_conhdntextcontrol1.AddView("hdnfemporgunitid",false,"integer","",System.Convert.ToString(""));
				m_conhdntextcontrol1.AddView("hdntextcontrol1",true,"char","","");
				m_conhdntextcontrol2.AddView("hdntextcontrol2",true,"char","","");
				m_conhdntimestamp.AddView("hdntimestamp",true,"integer","",System.Convert.ToString(""));
				m_conhdnuntou.AddView("hdnuntou",true,"integer","",System.Convert.ToString(""));
				m_conitk_date_01.AddView("itk_date_01",true,"date","",System.Convert.ToString(""));
				m_conitk_date_02.AddView("itk_date_02",true,"date","",System.Convert.ToString(""));
				m_conitk_datetime_01.AddView("itk_datetime_01",true,"date-time","",System.Convert.ToString(""));
				m_conitk_datetime_02.AddView("itk_datetime_02",true,"date-time","",System.Convert.ToString(""));
				m_conitk_longtext_01.AddView("itk_longtext_01",true,"char","","");
				// Each of the four numeric views reads its own precision key, so changing one key
				// affects only that view.
				m_conitk_numeric_01.AddView("itk_numeric_01",true,"numeric","",(String)objContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
				m_conitk_numeric_02.AddView("itk_numeric_02",true,"numeric","",(String)objContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
				m_conitk_numeric_03.AddView("itk_numeric_03",true,"numeric","",(String)objContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
				m_conitk_numeric_04.AddView("itk_numeric_04",true,"numeric","",(String)objContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
				m_conitk_select_link.AddView("itk_select_link",true,"char","","");
				// The "_hv" companion view follows the same false-flag pattern as the "h"-prefixed
				// views. GetControl does not resolve its name either.
				m_conitk_select_link.AddView("itk_select_link_hv",false,"char","","");
				m_conitk_text_01.AddView("itk_text_01",true,"char","","");
				m_conitk_text_02.AddView("itk_text_02",true,"char","","");
				m_conitk_text_03.AddView("itk_text_03",true,"char","","");
				m_conitk_text_04.AddView("itk_text_04",true,"char","","");
				m_conitk_text_05.AddView("itk_text_05",true,"char","","");
				m_contxtcsou.AddView("txtcsou",true,"integer","",System.Convert.ToString(""));
				// These three views are registered with the flag false. SetDataItem fills
				// rvwrt_lctxt_ou from the "wfcontextou" item of link "336156".
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false,"char","","");
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false,"char","","");
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false,"char","","");
				// This field has no m_con prefix, but it is registered and resolved like the
				// others. GetControl returns it for "plfrt_glv_ctrlpublish".
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish",false,"char","","");
			}
			catch(Exception appException)
			{
				// Logs the failure with code ILBO0003 and the method name. It then rethrows a new
				// Exception with the same message and the original as InnerException, so callers
				// always see the base Exception type.
				FillMessageObject(this.GetType().Name + " : " + "AddViewInfo()","ILBO0003",appException.Message);
				throw new Exception(appException.Message, appException);
			}
		}

		#endregion ILBO addetailview method

		#region ILBO GetControl method
		/// <summary>
		/// Returns the control object that owns the given control ID. The IDs match the first view
		/// name passed to AddView for each member. Names used only for companion views are not
		/// valid IDs.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
				// The ID is lowercased before matching, so "TxtReportId" resolves like
				// "txtreportid". A null ID throws NullReferenceException here, which the catch
				// logs and wraps.
				switch (sControlID.ToLower())
				{   
					case "txtreportid":
						return m_contxtreportid;
					case "txtreportparamvalue":
						return m_contxtreportparamvalue;
					case "txtreportpath":
						return m_contxtreportpath;
					case "cilboasseffromdate":
						return m_concilboasseffromdate;
					case "cilboasseftodate":
						return m_concilboasseftodate;
					case "cilboassignmentno":
						return m_concilboassignmentno;
					case "cilboasstyp":
						return m_concilboasstyp;
					case "cilboauthstatus":
						return m_concilboauthstatus;
					case "cilbobusinessunit":
						return m_concilbobusinessunit;
					case "cilbocombograde":
						return m_concilbocombograde;
					case "cilbocombogradeset":
						return m_concilbocombogradeset;
					case "cilbocombounit":
						return m_concilbocombounit;
					case "cilbocomments":
						return m_concilbocomments;
					case "cilbocostcentercode":
						return m_concilbocostcentercode;
					case "cilbocostcenterdesc":
						return m_concilbocostcenterdesc;
					case "cilbodateformat":
						return m_concilbodateformat;
					case "cilbodateofjoining":
						return m_concilbodateofjoining;
					case "cilbodepartmentcode":
						return m_concilbodepartmentcode;
					case "cilbodepartmentdesc":
						return m_concilbodepartmentdesc;
					case "cilbodescription":
						return m_concilbodescription;
					case "cilboeeoclass":
						return m_concilboeeoclass;
					case "cilboeffromtime":
						return m_concilboeffromtime;
					case "cilboeftotime":
						return m_concilboeftotime;
					case "cilboempcode":
						return m_concilboempcode;
					case "cilboemploymentunit":
						return m_concilboemploymentunit;
					case "cilboempname":
						return m_concilboempname;
					case "cilboflsa":
						return m_concilboflsa;
					case "cilbofte":
						return m_concilbofte;
					case "cilbofullparttime":
						return m_concilbofullparttime;
					case "cilbogdpystmapgt":
						return m_concilbogdpystmapgt;
					case "cilbogroup":
						return m_concilbogroup;
					case "cilbohierarchychaincode":
						return m_concilbohierarchychaincode;
					case "cilbohierarchychaindesc":
						return m_concilbohierarchychaindesc;
					case "cilbohierarchyshortdesc":
						return m_concilbohierarchyshortdesc;
					case "cilbohrs":
						return m_concilbohrs;
					case "cilbojobclassification":
						return m_concilbojobclassification;
					case "cilbojobcode":
						return m_concilbojobcode;
					case "cilbojobdesc":
						return m_concilbojobdesc;
					case "cilbojobdescription":
						return m_concilbojobdescription;
					case "cilbojobfamilydesc":
						return m_concilbojobfamilydesc;
					case "cilbojobleveldesc":
						return m_concilbojobleveldesc;
					case "cilbolabelflsa":
						return m_concilbolabelflsa;
					case "cilbolabelsiccode":
						return m_concilbolabelsiccode;
					case "cilbomarkfordeletion":
						return m_concilbomarkfordeletion;
					case "cilbomedchkrequired":
						return m_concilbomedchkrequired;
					case "cilbomedicalcheckrequirements":
						return m_concilbomedicalcheckrequirements;
					case "cilbomobility":
						return m_concilbomobility;
					case "cilbopositioncode":
						return m_concilbopositioncode;
					case "cilbopositiondesc":
						return m_concilbopositiondesc;
					case "cilboreasonchangeinassgn":
						return m_concilboreasonchangeinassgn;
					case "cilborecruitedfor":
						return m_concilborecruitedfor;
					case "cilboregulatoryregion":
						return m_concilboregulatoryregion;
					case "cilborejreason":
						return m_concilborejreason;
					case "cilbosalariedhourly":
						return m_concilbosalariedhourly;
					case "cilbosiccode":
						return m_concilbosiccode;
					case "cilbosuprassgnno":
						return m_concilbosuprassgnno;
					case "cilbosuprcode":
						return m_concilbosuprcode;
					case "cilbosuprdepartment":
						return m_concilbosuprdepartment;
					case "cilbosuprjob":
						return m_concilbosuprjob;
					case "cilbosuprname":
						return m_concilbosuprname;
					case "cilbosuprposition":
						return m_concilbosuprposition;
					case "cilbotimeformat":
						return m_concilbotimeformat;
					case "cilbotimeofjoining":
						return m_concilbotimeofjoining;
					case "cilbotipped":
						return m_concilbotipped;
					case "cilbounionaffl":
						return m_concilbounionaffl;
					case "cilboworkerscompcode":
						return m_concilboworkerscompcode;
					case "cilboworkexp":
						return m_concilboworkexp;
					case "cilboworkexpunitcombo":
						return m_concilboworkexpunitcombo;
					case "cilboworkingcondition":
						return m_concilboworkingcondition;
					case "cilboworkplace":
						return m_concilboworkplace;
					case "hdnclusterheadingbenrelinfo":
						return m_conhdnclusterheadingbenrelinfo;
					case "hdnclusterheadinghierarchypoint":
						return m_conhdnclusterheadinghierarchypoint;
					case "hdnclusterheadingjobattributes":
						return m_conhdnclusterheadingjobattributes;
					case "hdnclusterheadingorgnattributes":
						return m_conhdnclusterheadingorgnattributes;
					case "hdnclusterheadingreportingto":
						return m_conhdnclusterheadingreportingto;
					case "hdnguid":
						return m_conhdnguid;
					case "hdnhdnrt_stcontrol":
						return m_conhdnhdnrt_stcontrol;
					case "hdnhdnwfdockey":
						return m_conhdnhdnwfdockey;
					case "hdnhdnwforgunit":
						return m_conhdnhdnwforgunit;
					case "hdnhiershtdesc":
						return m_conhdnhiershtdesc;
					case "hdnouid":
						return m_conhdnouid;
					case "hdnposncode":
						return m_conhdnposncode;
					case "hdnposnctrlid":
						return m_conhdnposnctrlid;
					case "hdntextcontrol1":
						return m_conhdntextcontrol1;
					case "hdntextcontrol2":
						return m_conhdntextcontrol2;
					case "hdntimestamp":
						return m_conhdntimestamp;
					case "hdnuntou":
						return m_conhdnuntou;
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
					case "txtcsou":
						return m_contxtcsou;
					case "plfrt_glv_ctrlpublish":
						return plfrt_glv_ctrlpublish;
					case "rvwrt_cctxt_component":
						return m_conrvwrt_cctxt_component;
					case "rvwrt_cctxt_ou":
						return m_conrvwrt_cctxt_ou;
					case "rvwrt_lctxt_ou":
						return m_conrvwrt_lctxt_ou;
				default:
					// Any unknown ID lands here. This exception is caught by the method's own
					// catch block, so the caller receives a wrapper whose InnerException carries
					// "Invalid ControlID".
					throw new Exception("Invalid ControlID");	
				}
			}
			catch(Exception appException)
			{
				// Logs with code ILBO0004 and includes the requested ID in the message to help
				// trace which lookup failed.
				FillMessageObject(this.GetType().Name +" : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",appException.Message);
				throw new Exception(appException.Message, appException);
			}
		}
		#endregion ILBO GetControl method

		#region ILBO GetDataItem method
		/// <summary>
		/// Reads a data item for a link by delegating, never from this class's controls directly.
		/// bCE is checked first and wins when both flags are set. With neither flag set, the result
		/// is string.Empty.
		/// </summary>
		public string GetDataItem(string sLinkID,string sDataItemName, long nInstance)
		{
			try
			{
				if (bCE) 
				{
					// The two literal names passed to oCE are this screen's namespace and class
					// names, so the delegate can route the request back to this screen.
					return oCE.GetCEDataItem(this, "empinauempin", "empinauthmoautseco", sLinkID, sDataItemName, nInstance);
				}
				else if (bLink)
				{
					return oDlink.GetDynamicLinkDataItem(this, "empinauempin", "empinauthmoautseco", sLinkID, sDataItemName, nInstance);
				}
				else return string.Empty; 
			}
			catch(Exception appException)
			{
				FillMessageObject(this.GetType().Name +" : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance.ToString() + ")","ILBO0005",appException.Message);
				throw new Exception(appException.Message, appException);
			}
		}
		#endregion ILBO GetDataItem method

		#region ILBO GetNoofDataItemInstances method
		/// <summary>
		/// Counts the instances of a data item for a link. It uses the same bCE-before-bLink order
		/// as GetDataItem and returns 0 when neither flag is set.
		/// </summary>
		public long GetDataItemInstances(string sLinkID,string sDataItemName)
		{
			try
			{
				if (bCE) 
				{
					return oCE.GetCEDataItemIntstances(this, "empinauempin", "empinauthmoautseco", sLinkID, sDataItemName);
				}
				else if (bLink)
				{
					return oDlink.GetDynamicLinkDataItemIntstances(this, "empinauempin", "empinauthmoautseco", sLinkID, sDataItemName);
				}
				else return 0;
			}
			catch(Exception appException)
			{
				// Logs with code ILBO0006 and wraps the exception the same way as the other
				// methods.
				FillMessageObject(this.GetType().Name +" : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",appException.Message);
				throw new Exception(appException.Message, appException);			}
		}
		#endregion ILBO GetNoofDataItemInstances method

		#region ILBO SetDataItem method
		/// <summary>
		/// Writes an incoming data item value into this screen. For link IDs "1809" and "336156",
		/// values go straight into named controls at instance 0, and nInstance is ignored. Any
		/// other link ID is passed to oCE and/or oDlink along with nInstance.
		/// </summary>
		public void SetDataItem(string sLinkID,string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				// Link IDs are compared as exact, case-sensitive strings. A null sLinkID matches
				// no case and goes to the default branch.
				switch (sLinkID)
				{
					// Each data item name in this block is mapped to a control view whose name
					// often differs from the item name. Names are compared case-sensitively.
					case "1809":
					{
						// These checks are separate if statements rather than else-if, so every
						// comparison runs for each call. Only one can match, because the names are
						// distinct.
						if(sDataItemName == "dateformat")
						{
							m_concilbodateformat.SetControlValue("cilbodateformat", sValue,0);
						}
						if(sDataItemName == "dateofjoining")
						{
							m_concilbodateofjoining.SetControlValue("cilbodateofjoining", sValue,0);
						}
						if(sDataItemName == "department")
						{
							// The item "department" fills the description view
							// cilbodepartmentdesc, not cilbodepartmentcode. "job" and "position"
							// below likewise fill the desc views.
							m_concilbodepartmentdesc.SetControlValue("cilbodepartmentdesc", sValue,0);
						}
						if(sDataItemName == "employeecode")
						{
							m_concilboempcode.SetControlValue("cilboempcode", sValue,0);
						}
						if(sDataItemName == "employeename")
						{
							m_concilboempname.SetControlValue("cilboempname", sValue,0);
						}
						if(sDataItemName == "hdnguid")
						{
							m_conhdnguid.SetControlValue("hdnguid", sValue,0);
						}
						if(sDataItemName == "hdnouid")
						{
							m_conhdnouid.SetControlValue("hdnouid", sValue,0);
						}
						if(sDataItemName == "hdnpositioncode")
						{
							m_conhdnposncode.SetControlValue("hdnposncode", sValue,0);
						}
						if(sDataItemName == "hdnposncontrolid")
						{
							m_conhdnposnctrlid.SetControlValue("hdnposnctrlid", sValue,0);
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
						// The item "hrassgnno" fills cilboassignmentno. Renaming either side
						// breaks this mapping silently, because unmatched names raise no error.
						if(sDataItemName == "hrassgnno")
						{
							m_concilboassignmentno.SetControlValue("cilboassignmentno", sValue,0);
						}
						if(sDataItemName == "job")
						{
							m_concilbojobdesc.SetControlValue("cilbojobdesc", sValue,0);
						}
						if(sDataItemName == "position")
						{
							m_concilbopositiondesc.SetControlValue("cilbopositiondesc", sValue,0);
						}
						if(sDataItemName == "timeformat")
						{
							m_concilbotimeformat.SetControlValue("cilbotimeformat", sValue,0);
						}
						if(sDataItemName == "timeofjoining")
						{
							m_concilbotimeofjoining.SetControlValue("cilbotimeofjoining", sValue,0);
						}
						// An item name that matches nothing in this block is dropped without
						// error. It does not fall through to the default delegation.
						break;
					}
					// Three items are mapped for this link, each into a hidden or context view
					// registered in AddViewInfo.
					case "336156":
					{
						if(sDataItemName == "hdnwfdockey")
						{
							m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey", sValue,0);
						}
						if(sDataItemName == "hdnwforgunit")
						{
							m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit", sValue,0);
						}
						if(sDataItemName == "wfcontextou")
						{
							// The item "wfcontextou" is written into the "rvwrt_lctxt_ou" view.
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue,0);
						}
						break;
					}                       
				// For every other link, the value goes to oCE when bCE is set and to oDlink when
				// bLink is set.
				default:
					if (bCE) 	
					{
						oCE.SetCEDataItem(this, "empinauempin", "empinauthmoautseco", sLinkID, sDataItemName, nInstance, sValue);
					}
					// This is a separate if, not else-if, so when both flags are true the same
					// value is sent to both delegates. This differs from the getters, which
					// consult only one. With neither flag set, the value is discarded.
					if (bLink)
					{
						oDlink.SetDynamicLinkDataItem(this, "empinauempin", "empinauthmoautseco", sLinkID, sDataItemName, nInstance, sValue);
					}
					break;
				}
			}
			catch(Exception appException)
			{
				// The logged message includes sValue as well as the link, item name and instance,
				// under code ILBO0007.
				FillMessageObject(this.GetType().Name +" : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance.ToString() + ", sValue = \"" + sValue + "\")","ILBO0007",appException.Message);
				throw new Exception(appException.Message, appException);
			}
		}   
		#endregion ILBO SetDataItem method

		#region ILBO getvariable method
		/// <summary>
		/// Looks up a global variable by name.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable) 
		{
			try
			{
				// Returns null for every variable name, so callers must handle a null result.
				return null;
			}
			catch(Exception appException)
			{
				FillMessageObject(this.GetType().Name +" : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",appException.Message);
				throw new Exception(appException.Message, appException);
			}
		}
		#endregion ILBO getvariable method
	}
}
