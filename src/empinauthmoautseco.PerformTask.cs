/*
 * PerformTask maps a screen event name to one task and reports whether it succeeded. Some events
 * only run a named service through ExecuteService. Others register a link to another screen with
 * the data broker, bind this screen's controls to that screen's data items, and ask the screen
 * launcher for the URL to navigate to. The broker, launcher and context all come from the
 * SessionManager held in the HTTP session. In each link case the order is fixed: SubscribeLink
 * returns a task id, every SubscribeData call uses that id, and LaunchScreenObject comes last and
 * produces the URL.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Plf.Ui.Ramco.Utility;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace empinauempin
{
	internal partial class empinauthmoautseco : IILBO, IContext
	{
		/// <summary>
		/// Returns the task result and, through sTargetURL, the screen to navigate to. sTargetURL
		/// stays empty for events that launch nothing, and for service-backed link events whose
		/// service fails. Unknown event names return true.
		/// </summary>
		public bool PerformTask(String sControlID, String sEventName, String sEventDetails, out String sTargetURL)
		{
			// The out parameter is assigned before the try. This leaves every return path,
			// including the catch, with a defined value, the empty string.
			sTargetURL = string.Empty;
			// The three strings below are only filled, by reference, in the report case. In every
			// other event they stay empty.
			string fileName = string.Empty;
			string parameterValue = string.Empty;
			string path = string.Empty;
			try
			{
				// When the control-extension flag is set, the link id in context is cleared at the
				// start of every event. A value from an earlier event is therefore not carried
				// into this one.
				if (bCE == true)
				{
					SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
				}
				// The dynamic event name is cleared the same way. The tskstdlink case writes it
				// again further down.
				if (bLink == true)
				{
					SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
				}
				long lTaskID = 0;
				bool bRes = false;
				// If there is no HTTP context, or the session has no SessionManager entry, the
				// call on the next line throws. That exception is caught below, and the method
				// returns false for every event.
				ISessionManager sessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
				IDataBroker objBroker = sessionManager.GetDataBroker();
				IScreenObjectLauncher objScreenLaunch = sessionManager.GetScreenObjectLauncher();
				IMessage msgManager = sessionManager.GetMessageObject();
				// The context object is cast to IReportManager. If it does not implement that
				// interface, the cast throws before the switch runs and the method returns false.
				IReportManager repManager = (IReportManager)sessionManager.GetContextObject();
				IContext objContext = sessionManager.GetContextObject();
				switch (sEventName)
				{
					case "tskstdezreport":
						// SCT_LASTTASK_TYPE records the task category before any work is done. It
						// is therefore set even when the later service call or launch fails.
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						// The returned id ties the data subscriptions below, and the launch, to
						// this link.
						lTaskID = objBroker.SubscribeLink("empinauempin", "empinauthmoautseco", "ezreports", "ezreports", "12429");
						// The report parameters are worked out from sEventDetails into the three
						// ref strings. They are written into the hidden report controls before
						// those controls are subscribed as input-output data for the link.
						oReportCtrl.PopulateReportParameter(this, "HRMSEMPIN", "empinauempin", "empinauthmoautseco", sEventDetails, ref fileName, ref parameterValue, ref path);
						m_contxtreportid.SetControlValue("txtreportid", fileName);
						m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", parameterValue);
						m_contxtreportpath.SetControlValue("txtreportpath", path);
						objBroker.SubscribeData(lTaskID, "reportid", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "txtreportid", "txtreportid");
						objBroker.SubscribeData(lTaskID, "reportparamvalue", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "txtreportparamvalue", "txtreportparamvalue");
						objBroker.SubscribeData(lTaskID, "reportpath", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "txtreportpath", "txtreportpath");
						// The launcher builds the URL from the target component and screen, this
						// screen's names and the control that raised the event.
						sTargetURL = objScreenLaunch.LaunchScreenObject("ezreports", "ezreports", "empinauempin", "empinauthmoautseco", sControlID);
						bRes = true;
						break;

					// Transaction and UI service events return ExecuteService's result unchanged.
					// The if/else assigns the same value back, so a failed service gives false and
					// no URL is set.
					case "empinzaeintasc1":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bRes = ExecuteService("ei_asa_srv_autws");
						if (true == bRes)
						{
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					// Same pattern as above, with a different service name.
					case "empinzaeintasc2":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bRes = ExecuteService("ei_asa_srv_rejws");
						if (true == bRes)
						{
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					// UI-category events follow the same service-only pattern. Only the category
					// value written to context differs.
					case "empinzaeinuisc1":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bRes = ExecuteService("ei_asa_srv_ueuws");
						if (true == bRes)
						{
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					case "empinzaeinuisc7":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bRes = ExecuteService("ei_cpra_srv_espws");
						if (true == bRes)
						{
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					case "empinzaeintspsn":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bRes = ExecuteService("ei_cpra_srv_tgpws");
						if (true == bRes)
						{
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					case "empinzaeintsejd":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
						bRes = ExecuteService("ei_cpra_srv_tjdws");
						if (true == bRes)
						{
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					case "empinzaeinuisc2":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bRes = ExecuteService("ei_cpra_srv_tpdws");
						if (true == bRes)
						{
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					case "empinzaeinuisc6":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bRes = ExecuteService("ei_cpra_srv_tsuws");
						if (true == bRes)
						{
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					case "empinzaeinuisc5":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bRes = ExecuteService("ei_cpra_srv_ugrws");
						if (true == bRes)
						{
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					case "empinzaeinuunse":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bRes = ExecuteService("ei_cpra_srv_uuaws");
						if (true == bRes)
						{
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					case "empinzaeinuisc4":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
						bRes = ExecuteService("ei_epra_srv_ejbws");
						if (true == bRes)
						{
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					// Help events with a service run it first. The link is registered and the help
					// screen launched only when the service returns true. On failure nothing is
					// subscribed and sTargetURL stays empty.
					case "empinzaeinhasc1":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						bRes = ExecuteService("empinzaeinhasc1_ser");
						if (true == bRes)
						{
							lTaskID = objBroker.SubscribeLink("empinauempin", "empinauthmoautseco", "orgstcredphp", "orgstdphpothlpdphr", "1338");
							objBroker.SubscribeData(lTaskID, "csou", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "txtcsou", "txtcsou");
							objBroker.SubscribeData(lTaskID, "hdnguid", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdnguid", "hdnguid");
							// The link's data item name differs from the control it binds:
							// hdnorguntcd is bound to this screen's hdnouid control.
							objBroker.SubscribeData(lTaskID, "hdnorguntcd", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdnouid", "hdnouid");
							objBroker.SubscribeData(lTaskID, "hdntextcontrol1", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdntextcontrol1", "hdntextcontrol1");
							objBroker.SubscribeData(lTaskID, "hdntextcontrol2", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdntextcontrol2", "hdntextcontrol2");
							objBroker.SubscribeData(lTaskID, "hdntimestamp", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdntimestamp", "hdntimestamp");
							// The help screen's ml data items are bound to this screen's fields
							// with InputAttribute. The shared hidden fields above use
							// InputOutputAttribute.
							objBroker.SubscribeData(lTaskID, "mlcostcentercode", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbocostcentercode", "cilbocostcentercode");
							objBroker.SubscribeData(lTaskID, "mlcostcenterdesc", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbocostcenterdesc", "cilbocostcenterdesc");
							objBroker.SubscribeData(lTaskID, "mldeptcode", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbodepartmentcode", "cilbodepartmentcode");
							objBroker.SubscribeData(lTaskID, "mldeptdesc", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbodepartmentdesc", "cilbodepartmentdesc");
							sTargetURL = objScreenLaunch.LaunchScreenObject("orgstcredphp", "orgstdphpothlpdphr", "empinauempin", "empinauthmoautseco", sControlID);
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					case "empinzaeinhasc2":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						bRes = ExecuteService("empinzaeinhasc2_ser");
						if (true == bRes)
						{
							// Here the link-side names are hdntextcntrl1 and hdntextcntrl2, yet
							// they still bind to the hdntextcontrol1 and hdntextcontrol2 controls.
							lTaskID = objBroker.SubscribeLink("empinauempin", "empinauthmoautseco", "utstrhlphjob", "utstrhjobepselchlp", "1324");
							objBroker.SubscribeData(lTaskID, "csou", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "txtcsou", "txtcsou");
							objBroker.SubscribeData(lTaskID, "hdnguid", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdnguid", "hdnguid");
							objBroker.SubscribeData(lTaskID, "hdntextcntrl1", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdntextcontrol1", "hdntextcontrol1");
							objBroker.SubscribeData(lTaskID, "hdntextcntrl2", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdntextcontrol2", "hdntextcontrol2");
							objBroker.SubscribeData(lTaskID, "hdntimestamp", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdntimestamp", "hdntimestamp");
							objBroker.SubscribeData(lTaskID, "jobcode", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbojobcode", "cilbojobcode");
							objBroker.SubscribeData(lTaskID, "jobdescription", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbojobdescription", "cilbojobdescription");
							objBroker.SubscribeData(lTaskID, "jobtitle", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbojobdesc", "cilbojobdesc");
							sTargetURL = objScreenLaunch.LaunchScreenObject("utstrhlphjob", "utstrhjobepselchlp", "empinauempin", "empinauthmoautseco", sControlID);
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					case "empinzaeinhasc3":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						bRes = ExecuteService("empinzaeinhasc3_ser");
						if (true == bRes)
						{
							// Position help follows the same shape as the job help before it. It
							// passes position code and description as input items.
							lTaskID = objBroker.SubscribeLink("empinauempin", "empinauthmoautseco", "utstrhlpposn", "utstrposnephelppos", "1914");
							objBroker.SubscribeData(lTaskID, "csou", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "txtcsou", "txtcsou");
							objBroker.SubscribeData(lTaskID, "hdnguid", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdnguid", "hdnguid");
							objBroker.SubscribeData(lTaskID, "hdntextcntrl1", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdntextcontrol1", "hdntextcontrol1");
							objBroker.SubscribeData(lTaskID, "hdntextcntrl2", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdntextcontrol2", "hdntextcontrol2");
							objBroker.SubscribeData(lTaskID, "hdntimestamp", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdntimestamp", "hdntimestamp");
							objBroker.SubscribeData(lTaskID, "positioncode", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbopositioncode", "cilbopositioncode");
							objBroker.SubscribeData(lTaskID, "positiondesc", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbopositiondesc", "cilbopositiondesc");
							sTargetURL = objScreenLaunch.LaunchScreenObject("utstrhlpposn", "utstrposnephelppos", "empinauempin", "empinauthmoautseco", sControlID);
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					// This help event calls no service. It always subscribes and launches, and
					// returns true unless an exception is thrown.
					case "empinzaeinhasc4":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						lTaskID = objBroker.SubscribeLink("empinauempin", "empinauthmoautseco", "empinhpempl", "empinempothlpem1", "1334");
						// Date and time format are bound input-output, alongside the hidden
						// fields. The supervisor and employment fields below are input-only.
						objBroker.SubscribeData(lTaskID, "dateformat", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "cilbodateformat", "cilbodateformat");
						objBroker.SubscribeData(lTaskID, "hdnguid", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdnguid", "hdnguid");
						objBroker.SubscribeData(lTaskID, "hdnouid", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdnouid", "hdnouid");
						objBroker.SubscribeData(lTaskID, "hdntextcontrol1", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdntextcontrol1", "hdntextcontrol1");
						objBroker.SubscribeData(lTaskID, "hdntextcontrol2", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdntextcontrol2", "hdntextcontrol2");
						objBroker.SubscribeData(lTaskID, "hdntimestamp", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdntimestamp", "hdntimestamp");
						objBroker.SubscribeData(lTaskID, "mlassignmentno", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbosuprassgnno", "cilbosuprassgnno");
						objBroker.SubscribeData(lTaskID, "mldepartment", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbosuprdepartment", "cilbosuprdepartment");
						objBroker.SubscribeData(lTaskID, "mlemployeecode", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbosuprcode", "cilbosuprcode");
						objBroker.SubscribeData(lTaskID, "mlemployeename", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbosuprname", "cilbosuprname");
						objBroker.SubscribeData(lTaskID, "mlemploymentunit", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilboemploymentunit", "cilboemploymentunit");
						objBroker.SubscribeData(lTaskID, "mljob", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbosuprjob", "cilbosuprjob");
						objBroker.SubscribeData(lTaskID, "mlposition", FlowAttribute.InputAttribute, false, "empinauthmoautseco", "cilbosuprposition", "cilbosuprposition");
						objBroker.SubscribeData(lTaskID, "timeformat", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "cilbotimeformat", "cilbotimeformat");
						sTargetURL = objScreenLaunch.LaunchScreenObject("empinhpempl", "empinempothlpem1", "empinauempin", "empinauthmoautseco", sControlID);
						bRes = true;
						break;

					case "empinzaeinhasc5":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						bRes = ExecuteService("empinzaeinhasc5_ser");
						if (true == bRes)
						{
							// No link or data is registered for this event. The launcher gets
							// empty component and screen names, and the returned URL is passed
							// back as is.
							sTargetURL = objScreenLaunch.LaunchScreenObject("", "", "empinauempin", "empinauthmoautseco", sControlID);
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					// The link runs only after its service succeeds.
					case "empinzaeinljove":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						bRes = ExecuteService("empinzaeinljove_ser");
						if (true == bRes)
						{
							lTaskID = objBroker.SubscribeLink("empinauempin", "empinauthmoautseco", "utstrvewvjob", "utstrvjobmoviewjob", "1561");
							objBroker.SubscribeData(lTaskID, "csou", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "txtcsou", "txtcsou");
							objBroker.SubscribeData(lTaskID, "dateformat", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "cilbodateformat", "cilbodateformat");
							// The link's hdnouid item is bound to this screen's hdnuntou control,
							// not to hdnouid as in the help links.
							objBroker.SubscribeData(lTaskID, "hdnouid", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "hdnuntou", "hdnuntou");
							objBroker.SubscribeData(lTaskID, "jobcode", FlowAttribute.InputOutputAttribute, false, "empinauthmoautseco", "cilbojobcode", "cilbojobcode");
							sTargetURL = objScreenLaunch.LaunchScreenObject("utstrvewvjob", "utstrvjobmoviewjob", "empinauempin", "empinauthmoautseco", sControlID);
							bRes = true;
							break;
						}
						else
						{
							bRes = false;
							break;
						}
					// With the control-extension flag set, the extension task decides both the
					// result and, through the ref argument, the URL. Without the flag the event
					// succeeds and does nothing.
					case "tskstdclink":
						sTargetURL = string.Empty;
						if (bCE == true)
						{
							bRes = oCE.ExecuteCETask(this, "empinauempin", "empinauthmoautseco", sControlID, sEventDetails, ref sTargetURL);
						}
						else
						{
							bRes = true;
						}
						break;

					case "tskstdlink":
						sTargetURL = string.Empty;
						if (bLink == true)
						{
							// The selected link value is read from the control and stored as the
							// dynamic event name. The same value is then passed to the dynamic
							// link task, which may fill sTargetURL by reference.
							SetContextValue("ICT_DYNAMIC_EVENTNAME", m_conitk_select_link.GetControlValue("itk_select_link_hv"));
							bRes = oDlink.ExecuteDynamicLinkTask("empinauempin", "empinauthmoautseco", sControlID, m_conitk_select_link.GetControlValue("itk_select_link_hv"), string.Empty, ref sTargetURL);
						}
						else
						{
							// The flag is off, so no dynamic link runs. The event succeeds with an
							// empty URL.
							bRes = true;
						}
						break;

					// Event names not listed here count as success, with no URL.
					default:
						bRes = true;
						break;
				}
				return bRes;
			}
			catch (Exception exc)
			{
				// The message records the method's three inputs and the exception text under code
				// ILBO0009. Any failure in any case then returns false.
				FillMessageObject("empinauthmoautseco : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
				return false;
			}
		}
	}
}
