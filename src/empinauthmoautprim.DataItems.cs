/*
 * Connects the screen's controls to the runtime in three ways: AddViewInfo registers each named
 * view on a control field with a data type, GetControl resolves a control ID to that field, and
 * the data-item methods move values between links and those views. All of them share the control
 * fields and the bCE/bLink flags with their oCE/oDlink helpers, which are declared elsewhere in
 * the class. SetDataItem writes link values straight into view names registered in AddViewInfo,
 * such as "hemporgunitid" and "rvwrt_lctxt_ou", so a rename in one place must be matched in the
 * other. Each method reports a failure through FillMessageObject with its own ILBO code, then
 * rethrows it wrapped.
 */
namespace empinauempin
{
	using System;
	using Ramco.VW.RT.Web.Core;

	internal partial class empinauthmoautprim : IILBO, IContext
	{		
		/// <summary>
		/// Registers every view the screen uses. Each call passes the view name, a boolean, a data
		/// type ("char", "integer", "numeric", "date", "time" or "date-time") and two strings. The
		/// second string is empty except on numeric views, where it carries a precision value read
		/// from the session context. The boolean is true on the view named after the control itself
		/// and false on the extra "h"-prefixed views, the three txtreport views and the rvwrt/plfrt
		/// views.
		/// </summary>
		private void AddViewInfo()
		{
			// Any failure here is reported under code ILBO0003 and rethrown, so a single bad
			// registration stops the rest of the list from being registered.
			try
			{
				// If the session has no "SessionManager" entry, the cast yields null and the next
				// line throws a NullReferenceException. If the entry holds another type, the cast
				// throws an InvalidCastException. Either way the catch below reports the error.
				ISessionManager objActiveSessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
				// The context object is used only to look up precision values for the numeric
				// views further down.
				IContext objActiveContext = objActiveSessionManager.GetContextObject();

				// The three report views are registered with the flag false, unlike the other
				// controls' primary views.
				m_contxtreportid.AddView("txtreportid", false, "char", string.Empty, string.Empty);
				m_contxtreportparamvalue.AddView("txtreportparamvalue", false, "char", string.Empty, string.Empty);
				m_contxtreportpath.AddView("txtreportpath", false, "char", string.Empty, string.Empty);
				// The assignment number view is typed "integer", so its values are handled as
				// whole numbers rather than text.
				m_concilboassgnno.AddView("cilboassgnno", true, "integer", string.Empty, string.Empty);
				m_concilboassignmenttype.AddView("cilboassignmenttype", true, "char", string.Empty, string.Empty);
				// A control can hold more than one view: the companion "h" view sits on the same
				// field as the primary one, and callers reach it by its own name in
				// SetControlValue.
				m_concilboassignmenttype.AddView("hcilboassignmenttype", false, "char", string.Empty, string.Empty);
				m_concilboauthstatus.AddView("cilboauthstatus", true, "char", string.Empty, string.Empty);
				m_concilboautpystmappvalid.AddView("cilboautpystmappvalid", true, "char", string.Empty, string.Empty);
				m_concilbobusinessunit.AddView("cilbobusinessunit", true, "char", string.Empty, string.Empty);
				m_concilbobusinessunit.AddView("hcilbobusinessunit", false, "char", string.Empty, string.Empty);
				m_concilbocombograde.AddView("cilbocombograde", true, "char", string.Empty, string.Empty);
				m_concilbocombograde.AddView("hcilbocombograde", false, "char", string.Empty, string.Empty);
				m_concilbocombogradeset.AddView("cilbocombogradeset", true, "char", string.Empty, string.Empty);
				m_concilbocombogradeset.AddView("hcilbocombogradeset", false, "char", string.Empty, string.Empty);
				m_concilbocombounit.AddView("cilbocombounit", true, "char", string.Empty, string.Empty);
				m_concilbocombounit.AddView("hcilbocombounit", false, "char", string.Empty, string.Empty);
				m_concilbocomments.AddView("cilbocomments", true, "char", string.Empty, string.Empty);
				m_concilbocostcentercode.AddView("cilbocostcentercode", true, "char", string.Empty, string.Empty);
				m_concilbocostcenterdesc.AddView("cilbocostcenterdesc", true, "char", string.Empty, string.Empty);
				m_concilbodateformat.AddView("cilbodateformat", true, "char", string.Empty, string.Empty);
				// Date-of-joining and the effective-from/to pairs below split one moment into a
				// "date" view and a separate "time" view.
				m_concilbodateofjoining.AddView("cilbodateofjoining", true, "date", string.Empty, string.Empty);
				m_concilbodepartmentcode.AddView("cilbodepartmentcode", true, "char", string.Empty, string.Empty);
				m_concilbodepartmentdesc.AddView("cilbodepartmentdesc", true, "char", string.Empty, string.Empty);
				m_concilbodescription.AddView("cilbodescription", true, "char", string.Empty, string.Empty);
				m_concilbodivision.AddView("cilbodivision", true, "char", string.Empty, string.Empty);
				m_concilboeeoclass.AddView("cilboeeoclass", true, "char", string.Empty, string.Empty);
				m_concilboeeoclass.AddView("hcilboeeoclass", false, "char", string.Empty, string.Empty);
				m_concilboeffectivefromdate.AddView("cilboeffectivefromdate", true, "date", string.Empty, string.Empty);
				m_concilboeffectivefromtime.AddView("cilboeffectivefromtime", true, "time", string.Empty, string.Empty);
				m_concilboeffectivetodate.AddView("cilboeffectivetodate", true, "date", string.Empty, string.Empty);
				m_concilboeffectivetotime.AddView("cilboeffectivetotime", true, "time", string.Empty, string.Empty);
				m_concilboempcode.AddView("cilboempcode", true, "char", string.Empty, string.Empty);
				m_concilboemployeestatus.AddView("cilboemployeestatus", true, "char", string.Empty, string.Empty);
				m_concilboemploymentunit.AddView("cilboemploymentunit", true, "char", string.Empty, string.Empty);
				// A companion view need not share the primary view's type: here the primary is
				// "char" and the "h" view is "integer".
				m_concilboemploymentunit.AddView("hcilboemploymentunit", false, "integer", string.Empty, string.Empty);
				m_concilboempname.AddView("cilboempname", true, "char", string.Empty, string.Empty);
				m_concilboflsa.AddView("cilboflsa", true, "char", string.Empty, string.Empty);
				m_concilboflsa.AddView("hcilboflsa", false, "char", string.Empty, string.Empty);
				// The precision string comes from the context key given here. If that value is not
				// a string, the cast throws and the whole registration fails; a null value passes
				// through as null.
				m_concilbofte.AddView("cilbofte", true, "numeric", string.Empty, (string)objActiveContext.GetContextValue("SCT_TWODOTTWO_PRECISION"));
				m_concilbofullparttime.AddView("cilbofullparttime", true, "char", string.Empty, string.Empty);
				m_concilbofullparttime.AddView("hcilbofullparttime", false, "char", string.Empty, string.Empty);
				m_concilbogdpystmapgt.AddView("cilbogdpystmapgt", true, "char", string.Empty, string.Empty);
				m_concilbogroup.AddView("cilbogroup", true, "char", string.Empty, string.Empty);
				m_concilbogroup.AddView("hcilbogroup", false, "char", string.Empty, string.Empty);
				m_concilbohierarchychain.AddView("cilbohierarchychain", true, "char", string.Empty, string.Empty);
				m_concilbohierarchychaindesc.AddView("cilbohierarchychaindesc", true, "char", string.Empty, string.Empty);
				m_concilbohierarchyshortdesc.AddView("cilbohierarchyshortdesc", true, "char", string.Empty, string.Empty);
				m_concilbohierarchyshortdesc.AddView("hcilbohierarchyshortdesc", false, "char", string.Empty, string.Empty);
				m_concilbohistorygt.AddView("cilbohistorygt", true, "char", string.Empty, string.Empty);
				// The hours control uses its own precision key, different from the one used for
				// FTE, and its companion view is plain "char".
				m_concilbohrs.AddView("cilbohrs", true, "numeric", string.Empty, (string)objActiveContext.GetContextValue("SCT_THREEDOTTW_PRECISION"));
				m_concilbohrs.AddView("hcilbohrs", false, "char", string.Empty, string.Empty);
				m_concilbojobclassification.AddView("cilbojobclassification", true, "char", string.Empty, string.Empty);
				m_concilbojobclassification.AddView("hcilbojobclassification", false, "char", string.Empty, string.Empty);
				m_concilbojobcode.AddView("cilbojobcode", true, "char", string.Empty, string.Empty);
				m_concilbojobdesc.AddView("cilbojobdesc", true, "char", string.Empty, string.Empty);
				m_concilbojobdescription.AddView("cilbojobdescription", true, "char", string.Empty, string.Empty);
				m_concilbojobfamilydesc.AddView("cilbojobfamilydesc", true, "char", string.Empty, string.Empty);
				m_concilbojobleveldesc.AddView("cilbojobleveldesc", true, "char", string.Empty, string.Empty);
				m_concilbolabelflsa.AddView("cilbolabelflsa", true, "char", string.Empty, string.Empty);
				m_concilbolabelsiccode.AddView("cilbolabelsiccode", true, "char", string.Empty, string.Empty);
				m_concilbomarkfordeletion.AddView("cilbomarkfordeletion", true, "integer", string.Empty, string.Empty);
				m_concilbomedchkrequired.AddView("cilbomedchkrequired", true, "integer", string.Empty, string.Empty);
				m_concilbomedicalcheckrequirements.AddView("cilbomedicalcheckrequirements", true, "char", string.Empty, string.Empty);
				m_concilbomobility.AddView("cilbomobility", true, "integer", string.Empty, string.Empty);
				m_concilbomodificationoption.AddView("cilbomodificationoption", true, "char", string.Empty, string.Empty);
				m_concilbomodificationoption.AddView("hcilbomodificationoption", false, "char", string.Empty, string.Empty);
				m_concilbonewefffrmdate.AddView("cilbonewefffrmdate", true, "date", string.Empty, string.Empty);
				m_concilbonewefffromtime.AddView("cilbonewefffromtime", true, "time", string.Empty, string.Empty);
				m_concilbopaysetgt.AddView("cilbopaysetgt", true, "char", string.Empty, string.Empty);
				m_concilbopositioncode2.AddView("cilbopositioncode2", true, "char", string.Empty, string.Empty);
				m_concilbopositiondesc.AddView("cilbopositiondesc", true, "char", string.Empty, string.Empty);
				m_concilboreasonchangeinassgn.AddView("cilboreasonchangeinassgn", true, "char", string.Empty, string.Empty);
				m_concilboreasonchangeinassgn.AddView("hcilboreasonchangeinassgn", false, "char", string.Empty, string.Empty);
				m_concilborecruitedfor.AddView("cilborecruitedfor", true, "char", string.Empty, string.Empty);
				m_concilboregulatoryregion.AddView("cilboregulatoryregion", true, "char", string.Empty, string.Empty);
				m_concilboregulatoryregion.AddView("hcilboregulatoryregion", false, "char", string.Empty, string.Empty);
				m_concilborejreason.AddView("cilborejreason", true, "char", string.Empty, string.Empty);
				m_concilbosalariedhourly.AddView("cilbosalariedhourly", true, "char", string.Empty, string.Empty);
				m_concilbosalariedhourly.AddView("hcilbosalariedhourly", false, "char", string.Empty, string.Empty);
				m_concilbosiccode.AddView("cilbosiccode", true, "char", string.Empty, string.Empty);
				m_concilbosuprassgnno.AddView("cilbosuprassgnno", true, "integer", string.Empty, string.Empty);
				m_concilbosuprcode.AddView("cilbosuprcode", true, "char", string.Empty, string.Empty);
				m_concilbosuprfunction.AddView("cilbosuprfunction", true, "char", string.Empty, string.Empty);
				m_concilbosuprjob.AddView("cilbosuprjob", true, "char", string.Empty, string.Empty);
				m_concilbosuprname.AddView("cilbosuprname", true, "char", string.Empty, string.Empty);
				m_concilbosuprposition.AddView("cilbosuprposition", true, "char", string.Empty, string.Empty);
				m_concilbotimeformat.AddView("cilbotimeformat", true, "char", string.Empty, string.Empty);
				m_concilbotimeofjoining.AddView("cilbotimeofjoining", true, "time", string.Empty, string.Empty);
				m_concilbotipped.AddView("cilbotipped", true, "integer", string.Empty, string.Empty);
				m_concilbounionaffl.AddView("cilbounionaffl", true, "char", string.Empty, string.Empty);
				m_concilbounionaffl.AddView("hcilbounionaffl", false, "char", string.Empty, string.Empty);
				m_concilboworkerscompcode.AddView("cilboworkerscompcode", true, "char", string.Empty, string.Empty);
				m_concilboworkexp.AddView("cilboworkexp", true, "integer", string.Empty, string.Empty);
				m_concilboworkexpunits.AddView("cilboworkexpunits", true, "char", string.Empty, string.Empty);
				m_concilboworkexpunits.AddView("hcilboworkexpunits", false, "char", string.Empty, string.Empty);
				m_concilboworkingcondition.AddView("cilboworkingcondition", true, "char", string.Empty, string.Empty);
				m_concilboworkingcondition.AddView("hcilboworkingcondition", false, "char", string.Empty, string.Empty);
				m_concilboworkplace.AddView("cilboworkplace", true, "char", string.Empty, string.Empty);
				m_concilboworkplace.AddView("hcilboworkplace", false, "char", string.Empty, string.Empty);
				m_conhdnbenefitrelatedinfo.AddView("hdnbenefitrelatedinfo", true, "char", string.Empty, string.Empty);
				m_conhdnclusheadorgnattrib.AddView("hdnclusheadorgnattrib", true, "char", string.Empty, string.Empty);
				m_conhdnclusterheadhierarchypoint.AddView("hdnclusterheadhierarchypoint", true, "char", string.Empty, string.Empty);
				m_conhdnclusterheadjobattributes.AddView("hdnclusterheadjobattributes", true, "char", string.Empty, string.Empty);
				m_conhdnguid.AddView("hdnguid", true, "char", string.Empty, string.Empty);
				m_conhdnhdnrt_stcontrol.AddView("hdnhdnrt_stcontrol", true, "char", string.Empty, string.Empty);
				m_conhdnhdnwfdockey.AddView("hdnhdnwfdockey", true, "char", string.Empty, string.Empty);
				m_conhdnhdnwforgunit.AddView("hdnhdnwforgunit", true, "integer", string.Empty, string.Empty);
				m_conhdnhierchycode.AddView("hdnhierchycode", true, "char", string.Empty, string.Empty);
				m_conhdnhierchyshortdesc.AddView("hdnhierchyshortdesc", true, "char", string.Empty, string.Empty);
				m_conhdnhrouid.AddView("hdnhrouid", true, "integer", string.Empty, string.Empty);
				m_conhdnorgunitid.AddView("hdnorgunitid", true, "integer", string.Empty, string.Empty);
				// SetDataItem writes link 1808's "empcontextou" item into this second view, while
				// "hdnouid" goes to the primary "hdnorgunitid" view on the same control.
				m_conhdnorgunitid.AddView("hemporgunitid", false, "integer", string.Empty, string.Empty);
				m_conhdnposncode.AddView("hdnposncode", true, "char", string.Empty, string.Empty);
				m_conhdnposnctrlid.AddView("hdnposnctrlid", true, "char", string.Empty, string.Empty);
				m_conhdnreportingto.AddView("hdnreportingto", true, "char", string.Empty, string.Empty);
				m_conhdntextcontrol1.AddView("hdntextcontrol1", true, "char", string.Empty, string.Empty);
				// This companion view is "integer" while its primary view is "char".
				m_conhdntextcontrol1.AddView("hhdntextcontrol1", false, "integer", string.Empty, string.Empty);
				m_conhdntextcontrol2.AddView("hdntextcontrol2", true, "char", string.Empty, string.Empty);
				m_conhdntimestamp.AddView("hdntimestamp", true, "integer", string.Empty, string.Empty);
				m_conhdnuntou.AddView("hdnuntou", true, "integer", string.Empty, string.Empty);
				m_conitk_date_01.AddView("itk_date_01", true, "date", string.Empty, string.Empty);
				m_conitk_date_02.AddView("itk_date_02", true, "date", string.Empty, string.Empty);
				// These are the only two views typed "date-time".
				m_conitk_datetime_01.AddView("itk_datetime_01", true, "date-time", string.Empty, string.Empty);
				m_conitk_datetime_02.AddView("itk_datetime_02", true, "date-time", string.Empty, string.Empty);
				m_conitk_longtext_01.AddView("itk_longtext_01", true, "char", string.Empty, string.Empty);
				// Each ITK numeric view reads a separate precision key, so the four fields can be
				// given different precisions independently.
				m_conitk_numeric_01.AddView("itk_numeric_01", true, "numeric", string.Empty, (string)objActiveContext.GetContextValue("SCT_ITKPR_1_PRECISION"));
				m_conitk_numeric_02.AddView("itk_numeric_02", true, "numeric", string.Empty, (string)objActiveContext.GetContextValue("SCT_ITKPR_2_PRECISION"));
				m_conitk_numeric_03.AddView("itk_numeric_03", true, "numeric", string.Empty, (string)objActiveContext.GetContextValue("SCT_ITKPR_3_PRECISION"));
				m_conitk_numeric_04.AddView("itk_numeric_04", true, "numeric", string.Empty, (string)objActiveContext.GetContextValue("SCT_ITKPR_4_PRECISION"));
				m_conitk_select_link.AddView("itk_select_link", true, "char", string.Empty, string.Empty);
				// The "_hv" view is a second view on the select-link control. GetControl has no
				// case for it, so it is reachable only through the control field.
				m_conitk_select_link.AddView("itk_select_link_hv", false, "char", string.Empty, string.Empty);
				m_conitk_text_01.AddView("itk_text_01", true, "char", string.Empty, string.Empty);
				m_conitk_text_02.AddView("itk_text_02", true, "char", string.Empty, string.Empty);
				m_conitk_text_03.AddView("itk_text_03", true, "char", string.Empty, string.Empty);
				m_conitk_text_04.AddView("itk_text_04", true, "char", string.Empty, string.Empty);
				m_conitk_text_05.AddView("itk_text_05", true, "char", string.Empty, string.Empty);
				m_contxtcsou.AddView("txtcsou", true, "integer", string.Empty, string.Empty);
				// SetDataItem fills this view from link 336153's "wfcontextou" item.
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou", false, "char", string.Empty, string.Empty);
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou", false, "char", string.Empty, string.Empty);
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component", false, "char", string.Empty, string.Empty);
				// This control field has no m_con prefix, unlike the others, and GetControl
				// returns it under the same ID.
				plfrt_glv_ctrlpublish.AddView("plfrt_glv_ctrlpublish", false, "char", string.Empty, string.Empty);
			}
			catch (Exception e)
			{
				// Records where the failure happened and the ILBO code before rethrowing, so the
				// message is available even if the caller discards the exception.
				FillMessageObject("empinauthmoautprim : AddViewInfo()", "ILBO0003", e.Message);
				// Wrapping keeps the original exception as InnerException, with its stack trace,
				// while exposing the same message text.
				throw new Exception(e.Message, e);
			}
		}

		#region IILBO Members

		/// <summary>
		/// Looks up a control field by ID without regard to case, because the ID is lowercased and
		/// every case label is lowercase. For example, "CilboEmpCode" becomes "cilboempcode" and
		/// returns m_concilboempcode. Only the primary view names are cases; companion names such
		/// as "hcilboassignmenttype" or "hemporgunitid" fall to the default and throw.
		/// </summary>
		public Ramco.VW.RT.Web.Controls.IControl GetControl(string sControlID)
		{
			try
			{
				// A null sControlID throws a NullReferenceException here. The catch still builds
				// its message, because concatenating null in C# yields an empty segment.
				switch (sControlID.ToLower())
				{
					case "txtreportid":
						return m_contxtreportid;
					case "txtreportparamvalue":
						return m_contxtreportparamvalue;
					case "txtreportpath":
						return m_contxtreportpath;
					case "cilboassgnno":
						return m_concilboassgnno;
					case "cilboassignmenttype":
						return m_concilboassignmenttype;
					case "cilboauthstatus":
						return m_concilboauthstatus;
					case "cilboautpystmappvalid":
						return m_concilboautpystmappvalid;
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
					case "cilbodivision":
						return m_concilbodivision;
					case "cilboeeoclass":
						return m_concilboeeoclass;
					case "cilboeffectivefromdate":
						return m_concilboeffectivefromdate;
					case "cilboeffectivefromtime":
						return m_concilboeffectivefromtime;
					case "cilboeffectivetodate":
						return m_concilboeffectivetodate;
					case "cilboeffectivetotime":
						return m_concilboeffectivetotime;
					case "cilboempcode":
						return m_concilboempcode;
					case "cilboemployeestatus":
						return m_concilboemployeestatus;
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
					case "cilbohierarchychain":
						return m_concilbohierarchychain;
					case "cilbohierarchychaindesc":
						return m_concilbohierarchychaindesc;
					case "cilbohierarchyshortdesc":
						return m_concilbohierarchyshortdesc;
					case "cilbohistorygt":
						return m_concilbohistorygt;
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
					case "cilbomodificationoption":
						return m_concilbomodificationoption;
					case "cilbonewefffrmdate":
						return m_concilbonewefffrmdate;
					case "cilbonewefffromtime":
						return m_concilbonewefffromtime;
					case "cilbopaysetgt":
						return m_concilbopaysetgt;
					case "cilbopositioncode2":
						return m_concilbopositioncode2;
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
					case "cilbosuprfunction":
						return m_concilbosuprfunction;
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
					case "cilboworkexpunits":
						return m_concilboworkexpunits;
					case "cilboworkingcondition":
						return m_concilboworkingcondition;
					case "cilboworkplace":
						return m_concilboworkplace;
					case "hdnbenefitrelatedinfo":
						return m_conhdnbenefitrelatedinfo;
					case "hdnclusheadorgnattrib":
						return m_conhdnclusheadorgnattrib;
					case "hdnclusterheadhierarchypoint":
						return m_conhdnclusterheadhierarchypoint;
					case "hdnclusterheadjobattributes":
						return m_conhdnclusterheadjobattributes;
					case "hdnguid":
						return m_conhdnguid;
					case "hdnhdnrt_stcontrol":
						return m_conhdnhdnrt_stcontrol;
					case "hdnhdnwfdockey":
						return m_conhdnhdnwfdockey;
					case "hdnhdnwforgunit":
						return m_conhdnhdnwforgunit;
					case "hdnhierchycode":
						return m_conhdnhierchycode;
					case "hdnhierchyshortdesc":
						return m_conhdnhierchyshortdesc;
					case "hdnhrouid":
						return m_conhdnhrouid;
					case "hdnorgunitid":
						return m_conhdnorgunitid;
					case "hdnposncode":
						return m_conhdnposncode;
					case "hdnposnctrlid":
						return m_conhdnposnctrlid;
					case "hdnreportingto":
						return m_conhdnreportingto;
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
					// This exception is caught by this method's own catch, so callers receive an
					// Exception whose InnerException carries "Invalid ControlID".
					default:
						throw new Exception("Invalid ControlID");
				}
			}
			catch (Exception e)
			{
				// The ID appears in the message exactly as passed, not lowercased, which shows the
				// caller's original spelling.
				FillMessageObject("empinauthmoautprim : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Reads a link data item by delegating to the custom-extension helper when bCE is set,
		/// otherwise to the dynamic-link helper when bLink is set. Both calls pass the namespace
		/// and class name so the helper can identify this screen.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{				
				// Because of the else-if, bCE takes precedence: when both flags are set, the
				// dynamic-link helper is never asked.
				if (bCE == true)
					return oCE.GetCEDataItem(this, "empinauempin", "empinauthmoautprim", sLinkID, sDataItemName, nInstance);
				else if (bLink == true)
					return oDlink.GetDynamicLinkDataItem(this, "empinauempin", "empinauthmoautprim", sLinkID, sDataItemName, nInstance);
				// With neither flag set, every item reads as an empty string rather than raising
				// an error.
				return string.Empty;
			}
			catch (Exception e)
			{
				FillMessageObject("empinauthmoautprim : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Counts a data item's instances using the same precedence as GetDataItem: the
		/// custom-extension helper first, then the dynamic link.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{				
				if (bCE == true)
					return oCE.GetCEDataItemIntstances(this, "empinauempin", "empinauthmoautprim", sLinkID, sDataItemName);
				else if (bLink == true)
					return oDlink.GetDynamicLinkDataItemIntstances(this, "empinauempin", "empinauthmoautprim", sLinkID, sDataItemName);
				// With neither flag set, the count is zero, so a caller looping over instances
				// does nothing.
				return 0;
			}
			catch (Exception e)
			{
				FillMessageObject("empinauthmoautprim : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message, e);
			}
		}		

		/// <summary>
		/// Writes a link value into the screen. Links "1808" and "336153" are handled here by
		/// matching the item name and setting instance 0 of a named view. Any other link is
		/// forwarded to the helpers. Item-name matching uses ==, so unlike GetControl it is
		/// case-sensitive, and an unmatched name in a known link is silently ignored.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				switch (sLinkID)
				{
					// For this link nInstance is ignored. For example, SetDataItem("1808",
					// "employeecode", 3, "E100") sets instance 0 of "cilboempcode" to "E100". The
					// checks are separate ifs rather than else-ifs, but each name matches at most
					// one of them.
					case "1808":
						{
							// Item names do not always match control names: "company" lands in the
							// recruited-for control, and "department", "job" and "position" land
							// in their description controls, not their code controls.
							if (sDataItemName == "company")
								m_concilborecruitedfor.SetControlValue("cilborecruitedfor", sValue, 0);
							if (sDataItemName == "dateformat")
								m_concilbodateformat.SetControlValue("cilbodateformat", sValue, 0);
							if (sDataItemName == "dateofjoining")
								m_concilbodateofjoining.SetControlValue("cilbodateofjoining", sValue, 0);
							if (sDataItemName == "department")
								m_concilbodepartmentdesc.SetControlValue("cilbodepartmentdesc", sValue, 0);
							// Two item names write to the same control but different views:
							// "empcontextou" fills "hemporgunitid", and "hdnouid" below fills
							// "hdnorgunitid".
							if (sDataItemName == "empcontextou")
								m_conhdnorgunitid.SetControlValue("hemporgunitid", sValue, 0);
							if (sDataItemName == "employeecode")
								m_concilboempcode.SetControlValue("cilboempcode", sValue, 0);
							if (sDataItemName == "employeename")
								m_concilboempname.SetControlValue("cilboempname", sValue, 0);
							if (sDataItemName == "hdnguid")
								m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
							if (sDataItemName == "hdnouid")
								m_conhdnorgunitid.SetControlValue("hdnorgunitid", sValue, 0);
							if (sDataItemName == "hdnpositioncode")
								m_conhdnposncode.SetControlValue("hdnposncode", sValue, 0);
							if (sDataItemName == "hdnposncontrolid")
								m_conhdnposnctrlid.SetControlValue("hdnposnctrlid", sValue, 0);
							if (sDataItemName == "hdntextcontrol1")
								m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0);
							if (sDataItemName == "hdntextcontrol2")
								m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0);
							if (sDataItemName == "hdntimestamp")
								m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
							if (sDataItemName == "job")
								m_concilbojobdesc.SetControlValue("cilbojobdesc", sValue, 0);
							if (sDataItemName == "position")
								m_concilbopositiondesc.SetControlValue("cilbopositiondesc", sValue, 0);
							if (sDataItemName == "timeformat")
								m_concilbotimeformat.SetControlValue("cilbotimeformat", sValue, 0);
							if (sDataItemName == "timeofjoining")
								m_concilbotimeofjoining.SetControlValue("cilbotimeofjoining", sValue, 0);
							break;
						}
					// This link carries three items; "hdnwforgunit" is written into a view
					// registered as "integer".
					case "336153":
						{						
							if (sDataItemName == "hdnwfdockey")
								m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey", sValue, 0);
							if (sDataItemName == "hdnwforgunit")
								m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit", sValue, 0);
							// The context OU from this link goes into the "rvwrt_lctxt_ou" view
							// registered with the flag false in AddViewInfo.
							if (sDataItemName == "wfcontextou")
								m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
							break;
						}
					// Unlike the read methods, these are two independent ifs, so when both bCE and
					// bLink are set the value is written through both helpers. With neither set,
					// the value is dropped without error.
					default:
						{						
							if (bCE == true)
								oCE.SetCEDataItem(this, "empinauempin", "empinauthmoautprim", sLinkID, sDataItemName, nInstance, sValue);
							if (bLink == true)
								oDlink.SetDynamicLinkDataItem(this, "empinauempin", "empinauthmoautprim", sLinkID, sDataItemName, nInstance, sValue);
							break;
						}
				}
			}
			catch (Exception e)
			{
				// The message includes the value being written exactly as passed, alongside the
				// link, item name and instance.
				FillMessageObject("empinauthmoautprim : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		
		#endregion
	}

}
