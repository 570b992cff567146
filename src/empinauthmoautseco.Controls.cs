/*
 * Configures and resets the web controls of the empinauthmoautseco screen class, whose members are
 * spread over partial class declarations. InitializeControls binds each listed control field to a
 * runtime identity string and a ControlType, then gives the four check boxes their on and off
 * values; the constructor calls it once, right after AddViewInfo. ResetControls empties those
 * controls and then runs InitializeControls again, so a reset ends with every control freshly
 * bound. Both methods record a failure through FillMessageObject under their own code and rethrow
 * it wrapped in a new Exception.
 */
namespace empinauempin
{
	using System;
	using Ramco.VW.RT.Web.Core;
	using Ramco.VW.RT.Web.Controls;

	internal partial class empinauthmoautseco : IILBO, IContext
	{
		#region Web Control Initialization

		/// <summary>
		/// Binds each control field to the identity string the runtime knows it by, along with the
		/// ControlType it is handled as. Every Combo field here is given SelectLink, every Check
		/// field Status, and Edit fields Text, Numeric or Memo, so the ControlType is chosen per
		/// control rather than taken from the C# field type. ResetControls calls this again after
		/// clearing, so it must stay repeatable: it only calls setters on fields that already exist
		/// and creates no controls.
		/// </summary>
		private void InitializeControls()
		{
			try
			{
				// plfrt_glv_ctrlpublish is bound under its own field name, while the other fields
				// mostly use their name without the m_con prefix; for example
				// m_concilboassignmentno becomes cilboassignmentno.
				plfrt_glv_ctrlpublish.SetIdentity("plfrt_glv_ctrlpublish",ControlType.Text);
				// The three report fields also drop txt, so m_contxtreportid is bound as reportid,
				// yet m_contxtcsou further down keeps it and is bound as txtcsou; copy the
				// identity string from this list rather than deriving it from a field name.
				m_contxtreportid.SetIdentity("reportid",ControlType.Text);
				m_contxtreportparamvalue.SetIdentity("reportparamvalue",ControlType.Text);
				m_contxtreportpath.SetIdentity("reportpath",ControlType.Text);
				m_concilboasseffromdate.SetIdentity("cilboasseffromdate",ControlType.Text);
				m_concilboasseftodate.SetIdentity("cilboasseftodate",ControlType.Text);
				m_concilboassignmentno.SetIdentity("cilboassignmentno",ControlType.Numeric);
				m_concilboasstyp.SetIdentity("cilboasstyp",ControlType.SelectLink);
				m_concilboauthstatus.SetIdentity("cilboauthstatus",ControlType.Numeric);
				m_concilbobusinessunit.SetIdentity("cilbobusinessunit",ControlType.SelectLink);
				m_concilbocombograde.SetIdentity("cilbocombograde",ControlType.SelectLink);
				m_concilbocombogradeset.SetIdentity("cilbocombogradeset",ControlType.SelectLink);
				m_concilbocombounit.SetIdentity("cilbocombounit",ControlType.SelectLink);
				m_concilbocomments.SetIdentity("cilbocomments",ControlType.Text);
				m_concilbocostcentercode.SetIdentity("cilbocostcentercode",ControlType.Numeric);
				m_concilbocostcenterdesc.SetIdentity("cilbocostcenterdesc",ControlType.Numeric);
				m_concilbodateformat.SetIdentity("cilbodateformat",ControlType.Numeric);
				m_concilbodateofjoining.SetIdentity("cilbodateofjoining",ControlType.Numeric);
				m_concilbodepartmentcode.SetIdentity("cilbodepartmentcode",ControlType.Text);
				m_concilbodepartmentdesc.SetIdentity("cilbodepartmentdesc",ControlType.Numeric);
				m_concilbodescription.SetIdentity("cilbodescription",ControlType.Text);
				m_concilboeeoclass.SetIdentity("cilboeeoclass",ControlType.SelectLink);
				m_concilboeffromtime.SetIdentity("cilboeffromtime",ControlType.Numeric);
				m_concilboeftotime.SetIdentity("cilboeftotime",ControlType.Numeric);
				m_concilboempcode.SetIdentity("cilboempcode",ControlType.Numeric);
				m_concilboemploymentunit.SetIdentity("cilboemploymentunit",ControlType.SelectLink);
				m_concilboempname.SetIdentity("cilboempname",ControlType.Numeric);
				m_concilboflsa.SetIdentity("cilboflsa",ControlType.SelectLink);
				m_concilbofte.SetIdentity("cilbofte",ControlType.Text);
				m_concilbofullparttime.SetIdentity("cilbofullparttime",ControlType.SelectLink);
				m_concilbogdpystmapgt.SetIdentity("cilbogdpystmapgt",ControlType.Numeric);
				m_concilbogroup.SetIdentity("cilbogroup",ControlType.SelectLink);
				m_concilbohierarchychaincode.SetIdentity("cilbohierarchychaincode",ControlType.Text);
				m_concilbohierarchychaindesc.SetIdentity("cilbohierarchychaindesc",ControlType.Numeric);
				m_concilbohierarchyshortdesc.SetIdentity("cilbohierarchyshortdesc",ControlType.SelectLink);
				m_concilbohrs.SetIdentity("cilbohrs",ControlType.Text);
				m_concilbojobclassification.SetIdentity("cilbojobclassification",ControlType.SelectLink);
				m_concilbojobcode.SetIdentity("cilbojobcode",ControlType.Text);
				m_concilbojobdesc.SetIdentity("cilbojobdesc",ControlType.Numeric);
				m_concilbojobdescription.SetIdentity("cilbojobdescription",ControlType.Numeric);
				m_concilbojobfamilydesc.SetIdentity("cilbojobfamilydesc",ControlType.Numeric);
				m_concilbojobleveldesc.SetIdentity("cilbojobleveldesc",ControlType.Numeric);
				m_concilbolabelflsa.SetIdentity("cilbolabelflsa",ControlType.Numeric);
				m_concilbolabelsiccode.SetIdentity("cilbolabelsiccode",ControlType.Numeric);
				// First of the four Check fields. Each one is registered with ControlType.Status
				// here and also needs an on/off pair in the block below.
				m_concilbomarkfordeletion.SetIdentity("cilbomarkfordeletion",ControlType.Status);
				m_concilbomedchkrequired.SetIdentity("cilbomedchkrequired",ControlType.Status);
				m_concilbomedicalcheckrequirements.SetIdentity("cilbomedicalcheckrequirements",ControlType.Text);
				m_concilbomobility.SetIdentity("cilbomobility",ControlType.Status);
				m_concilbopositioncode.SetIdentity("cilbopositioncode",ControlType.Text);
				m_concilbopositiondesc.SetIdentity("cilbopositiondesc",ControlType.Numeric);
				m_concilboreasonchangeinassgn.SetIdentity("cilboreasonchangeinassgn",ControlType.SelectLink);
				m_concilborecruitedfor.SetIdentity("cilborecruitedfor",ControlType.Numeric);
				m_concilboregulatoryregion.SetIdentity("cilboregulatoryregion",ControlType.SelectLink);
				m_concilborejreason.SetIdentity("cilborejreason",ControlType.Text);
				m_concilbosalariedhourly.SetIdentity("cilbosalariedhourly",ControlType.SelectLink);
				m_concilbosiccode.SetIdentity("cilbosiccode",ControlType.Text);
				m_concilbosuprassgnno.SetIdentity("cilbosuprassgnno",ControlType.Text);
				m_concilbosuprcode.SetIdentity("cilbosuprcode",ControlType.Text);
				m_concilbosuprdepartment.SetIdentity("cilbosuprdepartment",ControlType.Numeric);
				m_concilbosuprjob.SetIdentity("cilbosuprjob",ControlType.Numeric);
				m_concilbosuprname.SetIdentity("cilbosuprname",ControlType.Numeric);
				m_concilbosuprposition.SetIdentity("cilbosuprposition",ControlType.Numeric);
				m_concilbotimeformat.SetIdentity("cilbotimeformat",ControlType.Numeric);
				m_concilbotimeofjoining.SetIdentity("cilbotimeofjoining",ControlType.Numeric);
				m_concilbotipped.SetIdentity("cilbotipped",ControlType.Status);
				m_concilbounionaffl.SetIdentity("cilbounionaffl",ControlType.SelectLink);
				m_concilboworkerscompcode.SetIdentity("cilboworkerscompcode",ControlType.Text);
				m_concilboworkexp.SetIdentity("cilboworkexp",ControlType.Text);
				m_concilboworkexpunitcombo.SetIdentity("cilboworkexpunitcombo",ControlType.SelectLink);
				m_concilboworkingcondition.SetIdentity("cilboworkingcondition",ControlType.SelectLink);
				m_concilboworkplace.SetIdentity("cilboworkplace",ControlType.SelectLink);
				m_conhdnclusterheadingbenrelinfo.SetIdentity("hdnclusterheadingbenrelinfo",ControlType.Text);
				m_conhdnclusterheadinghierarchypoint.SetIdentity("hdnclusterheadinghierarchypoint",ControlType.Text);
				m_conhdnclusterheadingjobattributes.SetIdentity("hdnclusterheadingjobattributes",ControlType.Text);
				m_conhdnclusterheadingorgnattributes.SetIdentity("hdnclusterheadingorgnattributes",ControlType.Text);
				m_conhdnclusterheadingreportingto.SetIdentity("hdnclusterheadingreportingto",ControlType.Text);
				m_conhdnguid.SetIdentity("hdnguid",ControlType.Text);
				m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol",ControlType.Text);
				m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey",ControlType.Text);
				m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit",ControlType.Text);
				m_conhdnhiershtdesc.SetIdentity("hdnhiershtdesc",ControlType.Text);
				m_conhdnouid.SetIdentity("hdnouid",ControlType.Text);
				m_conhdnposncode.SetIdentity("hdnposncode",ControlType.Text);
				m_conhdnposnctrlid.SetIdentity("hdnposnctrlid",ControlType.Text);
				m_conhdntextcontrol1.SetIdentity("hdntextcontrol1",ControlType.Text);
				m_conhdntextcontrol2.SetIdentity("hdntextcontrol2",ControlType.Text);
				m_conhdntimestamp.SetIdentity("hdntimestamp",ControlType.Text);
				m_conhdnuntou.SetIdentity("hdnuntou",ControlType.Text);
				m_conitk_date_01.SetIdentity("itk_date_01",ControlType.Text);
				m_conitk_date_02.SetIdentity("itk_date_02",ControlType.Text);
				m_conitk_datetime_01.SetIdentity("itk_datetime_01",ControlType.Text);
				m_conitk_datetime_02.SetIdentity("itk_datetime_02",ControlType.Text);
				// Memo is used only for itk_longtext_01 and itk_text_01; the other itk text fields
				// stay Text.
				m_conitk_longtext_01.SetIdentity("itk_longtext_01",ControlType.Memo);
				m_conitk_numeric_01.SetIdentity("itk_numeric_01",ControlType.Text);
				m_conitk_numeric_02.SetIdentity("itk_numeric_02",ControlType.Text);
				m_conitk_numeric_03.SetIdentity("itk_numeric_03",ControlType.Text);
				m_conitk_numeric_04.SetIdentity("itk_numeric_04",ControlType.Text);
				// itk_select_link is the only itk field that is a Combo, so it alone among them
				// gets SelectLink.
				m_conitk_select_link.SetIdentity("itk_select_link",ControlType.SelectLink);
				m_conitk_text_01.SetIdentity("itk_text_01",ControlType.Memo);
				m_conitk_text_02.SetIdentity("itk_text_02",ControlType.Text);
				m_conitk_text_03.SetIdentity("itk_text_03",ControlType.Text);
				m_conitk_text_04.SetIdentity("itk_text_04",ControlType.Text);
				m_conitk_text_05.SetIdentity("itk_text_05",ControlType.Text);
				m_contxtcsou.SetIdentity("txtcsou",ControlType.Text);

				// Sets, for each Check, the value that stands for its ticked state
				// (CCT_ON_STATE_VALUE, 1) and its unticked state (CCT_OFF_STATE_VALUE, 0). These
				// four pairs cover all Check fields, so a new Check field needs its own pair here
				// next to its SetIdentity call.
				m_concilbomarkfordeletion.SetContextValue("CCT_ON_STATE_VALUE","1");
				m_concilbomarkfordeletion.SetContextValue("CCT_OFF_STATE_VALUE","0");
				m_concilbomedchkrequired.SetContextValue("CCT_ON_STATE_VALUE","1");
				m_concilbomedchkrequired.SetContextValue("CCT_OFF_STATE_VALUE","0");
				m_concilbomobility.SetContextValue("CCT_ON_STATE_VALUE","1");
				m_concilbomobility.SetContextValue("CCT_OFF_STATE_VALUE","0");
				m_concilbotipped.SetContextValue("CCT_ON_STATE_VALUE","1");
				m_concilbotipped.SetContextValue("CCT_OFF_STATE_VALUE","0");
			}
			catch (Exception e)
			{  
				// Records the failure under this location text and code ILBO0001 before
				// rethrowing. The new Exception keeps the message and carries the original as
				// InnerException, so callers reach the original exception type only through
				// InnerException.
				FillMessageObject("empinauthmoautseco : InitializeControls()", "ILBO0001",e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#endregion Web Control Initializations

		#region Reset Control Initializations	

		/// <summary>
		/// Empties every control that InitializeControls binds, including plfrt_glv_ctrlpublish,
		/// and then calls InitializeControls to bind them all again.
		/// </summary>
		public void ResetControls()
		{
			try
			{
				// Clears follow the order of the SetIdentity calls, except that
				// plfrt_glv_ctrlpublish is bound first but cleared last. A control added to
				// InitializeControls needs a matching Clear here, or a reset would carry its old
				// value across.
				m_contxtreportid.Clear();
				m_contxtreportparamvalue.Clear();
				m_contxtreportpath.Clear();
				m_concilboasseffromdate.Clear();
				m_concilboasseftodate.Clear();
				m_concilboassignmentno.Clear();
				m_concilboasstyp.Clear();
				m_concilboauthstatus.Clear();
				m_concilbobusinessunit.Clear();
				m_concilbocombograde.Clear();
				m_concilbocombogradeset.Clear();
				m_concilbocombounit.Clear();
				m_concilbocomments.Clear();
				m_concilbocostcentercode.Clear();
				m_concilbocostcenterdesc.Clear();
				m_concilbodateformat.Clear();
				m_concilbodateofjoining.Clear();
				m_concilbodepartmentcode.Clear();
				m_concilbodepartmentdesc.Clear();
				m_concilbodescription.Clear();
				m_concilboeeoclass.Clear();
				m_concilboeffromtime.Clear();
				m_concilboeftotime.Clear();
				m_concilboempcode.Clear();
				m_concilboemploymentunit.Clear();
				m_concilboempname.Clear();
				m_concilboflsa.Clear();
				m_concilbofte.Clear();
				m_concilbofullparttime.Clear();
				m_concilbogdpystmapgt.Clear();
				m_concilbogroup.Clear();
				m_concilbohierarchychaincode.Clear();
				m_concilbohierarchychaindesc.Clear();
				m_concilbohierarchyshortdesc.Clear();
				m_concilbohrs.Clear();
				m_concilbojobclassification.Clear();
				m_concilbojobcode.Clear();
				m_concilbojobdesc.Clear();
				m_concilbojobdescription.Clear();
				m_concilbojobfamilydesc.Clear();
				m_concilbojobleveldesc.Clear();
				m_concilbolabelflsa.Clear();
				m_concilbolabelsiccode.Clear();
				m_concilbomarkfordeletion.Clear();
				m_concilbomedchkrequired.Clear();
				m_concilbomedicalcheckrequirements.Clear();
				m_concilbomobility.Clear();
				m_concilbopositioncode.Clear();
				m_concilbopositiondesc.Clear();
				m_concilboreasonchangeinassgn.Clear();
				m_concilborecruitedfor.Clear();
				m_concilboregulatoryregion.Clear();
				m_concilborejreason.Clear();
				m_concilbosalariedhourly.Clear();
				m_concilbosiccode.Clear();
				m_concilbosuprassgnno.Clear();
				m_concilbosuprcode.Clear();
				m_concilbosuprdepartment.Clear();
				m_concilbosuprjob.Clear();
				m_concilbosuprname.Clear();
				m_concilbosuprposition.Clear();
				m_concilbotimeformat.Clear();
				m_concilbotimeofjoining.Clear();
				m_concilbotipped.Clear();
				m_concilbounionaffl.Clear();
				m_concilboworkerscompcode.Clear();
				m_concilboworkexp.Clear();
				m_concilboworkexpunitcombo.Clear();
				m_concilboworkingcondition.Clear();
				m_concilboworkplace.Clear();
				m_conhdnclusterheadingbenrelinfo.Clear();
				m_conhdnclusterheadinghierarchypoint.Clear();
				m_conhdnclusterheadingjobattributes.Clear();
				m_conhdnclusterheadingorgnattributes.Clear();
				m_conhdnclusterheadingreportingto.Clear();
				m_conhdnguid.Clear();
				m_conhdnhdnrt_stcontrol.Clear();
				m_conhdnhdnwfdockey.Clear();
				m_conhdnhdnwforgunit.Clear();
				m_conhdnhiershtdesc.Clear();
				m_conhdnouid.Clear();
				m_conhdnposncode.Clear();
				m_conhdnposnctrlid.Clear();
				m_conhdntextcontrol1.Clear();
				m_conhdntextcontrol2.Clear();
				m_conhdntimestamp.Clear();
				m_conhdnuntou.Clear();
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
				m_contxtcsou.Clear();
 				plfrt_glv_ctrlpublish.Clear();

				// Runs after all the clears, so the reset ends with identities and check-box
				// on/off values set afresh, whatever Clear does to them.
				InitializeControls();
			}
			catch (Exception e)
			{  
				// An exception raised inside the nested InitializeControls is first recorded there
				// as ILBO0001, then caught here and recorded again as ILBO0002, so that one
				// failure yields two messages and an Exception wrapped twice.
				FillMessageObject("empinauthmoautseco : ResetControls()", "ILBO0002",e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#endregion Reset Initializations
	}
}
