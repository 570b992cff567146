/*
 * Runs the roundtrip tasks of one screen. PerformTask picks a branch by event name: it runs a
 * back-end service, opens a help, link or report screen, or hands the work to the
 * control-extension or dynamic-link handler. GetVariable answers global-variable lookups. Every
 * PerformTask call takes its data broker, screen launcher and context from the session manager
 * kept in the HTTP session under "SessionManager". Each link, help and report branch registers a
 * link first, then subscribes each field mapping on it, and only then launches the target screen,
 * whose URL is handed back through sTargetURL. Errors are recorded through FillMessageObject;
 * GetVariable then rethrows, while PerformTask reports false.
 */
namespace empinauempin
{
    using Ramco.VW.RT.Web.Controls;
    using Plf.Ui.Ramco.Utility;
    using System;
    using System.Web;
    using Ramco.VW.RT.Web.Core;
	using System.Net.Mail;
	using System.Net.NetworkInformation;

    internal partial class empinauthmoautprim : IILBO, IContext
    {
        /// <summary>
        /// GetVariable method
        /// </summary>
        /// <description>
        /// Interface method. It will be executed in event's execution process in roundtrip to get the global variables
        /// </description>
        /// <param name="sVariable">sVariable</param>
        /// <returns> <see cref="IGlobalVariable"/></returns>
        public IGlobalVariable GetVariable(string sVariable)
        {
            //Get global variable for this control
            try
            {
                // Returns null for every variable name, so this screen supplies no global variable
                // to the caller whatever sVariable holds.
                return null;
            }
            catch (Exception e)
            {
                //handle exception   
                this.FillMessageObject(
            "empinauthmoautprim : GetVariable(sVariable = \"" +
            sVariable + "\")",
            "ILBO0008",
            e.Message);
                // The message object gets code ILBO0008 with the requested name, and then a new
                // exception is thrown with the original kept as its inner exception, so the caller
                // gets both the message entry and the failure.
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// PerformTask method
        /// </summary>
        /// <description>
        /// Interface method. It will be executed to perform the control tasks
        /// </description>
        /// <param name="sControlID">sControlID</param>
        /// <param name="sEventName">sEventName</param>
        /// <param name="sEventDetails">sEventDetails</param>
        /// <param name="sTargetURL">sTargetURL</param>
        /// <returns> System.Boolean</returns>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            //Initialize the target URL as string.empty. 
            //If you assing the control level URL then it takes the precedes than task level and
            //control will be redirected to control level URL
            sTargetURL = string.Empty;
            // The three report strings start empty and live outside the try. Only the report task
            // fills them, by reference, and whatever PopulateReportParameter leaves in them is
            // written to the controls as it stands.
            string lcreportid = string.Empty;
            string lcreportparamvalue = string.Empty;
            string lcreportpath = string.Empty;

            try
            {
            // Clears the control-extension link id on every call when bCE is set, so a value from
            // an earlier roundtrip does not remain; tskstdclink is the branch that passes the work
            // to oCE.
            if (this.bCE == true)
            {
                this.SetContextValue("ICT_CONTROLEXT_LINKID", string.Empty);
            }

            // Clears the dynamic event name on every call when bLink is set; tskstdlink writes it
            // again from the selected link before calling oDlink.
            if (this.bLink == true)
            {
                this.SetContextValue("ICT_DYNAMIC_EVENTNAME", string.Empty);
            }

            //Write here the code to be executed when any pushbutton or any action is performed 
            // This event handler should return a boolean. 
            // In a success scenario, return "true". 
            //   When this method returns a "false", all the data broker transactions done in this 
            //     method will be roll backed and an error message will be shown by IS screen controller. 
            // Note: LaunchScreenObject should happen only after all the data broker transactions. 
            //        So skip LaunchScreenObject call if an exception is occurred in this method 

            long lnlink = 0;
            // Holds the result of ExecuteService. Branches that return it do so only after a true
            // result, so those returns always give true.
            bool lbstatus = false;

            // Obtaining the WebVeiw Sessionmanager from session
            ISessionManager objSessionmanager = (ISessionManager)HttpContext.Current.Session["SessionManager"];

            //Obtaining the Data broker object from the session manager
            IDataBroker objDataBroker = objSessionmanager.GetDataBroker();
            IScreenObjectLauncher objScreenObjectLauncher = objSessionmanager.GetScreenObjectLauncher();
            //Obtaining the message object from the session manager
            IMessage objMessageManager = objSessionmanager.GetMessageObject();
            //Obtaining the report object from the Session manager
            IReportManager objReportManager = (IReportManager)objSessionmanager.GetContextObject();
            // Each branch writes SCT_LASTTASK_TYPE through this context before it does anything
            // else, so the task type (LINK, TRANS, UI or HELP) is set even when the service that
            // follows fails.
            IContext objContext = objSessionmanager.GetContextObject();
                // An event name that matches no case runs nothing and falls through to the final
                // return true with an empty sTargetURL, so no error is reported for it.
                switch (sEventName)
                {
                    case "tskstdezreport":
                            objContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");

                            // The link is registered with this screen's component and screen, the
                            // target component and screen, and an id string. The returned handle
                            // lnlink ties every SubscribeData below and the launch to this one
                            // link.
                            lnlink = objDataBroker.SubscribeLink("empinauempin", 
                            "empinauthmoautprim", 
                            "ezreports", 
                            "ezreports", 
                            "12429");

                        //Obtain the report details from screen table
                        oReportCtrl.PopulateReportParameter( this, "HRMSEMPIN" , "empinauempin", "empinauthmoautprim", sEventDetails,
                            ref lcreportid,
                            ref lcreportparamvalue,
                            ref lcreportpath);

                        //Set the report parameter value
                        m_contxtreportid.SetControlValue("txtreportid", lcreportid);
                        // The subscriptions below name these same three controls, so they carry to
                        // the report screen the values written here from PopulateReportParameter.
                        m_contxtreportparamvalue.SetControlValue("txtreportparamvalue", lcreportparamvalue);
                        m_contxtreportpath.SetControlValue("txtreportpath", lcreportpath);

                        //Pass the parameter to popup
                        objDataBroker.SubscribeData(lnlink,
                                "reportid",
                                FlowAttribute.FLW_OUTPUT,
                                false,
                                "empinauthmoautprim",
                                "txtreportid",
                                "txtreportid");

                        // Each SubscribeData call takes the link handle, the parameter name on the
                        // target side, the direction, a flag, and then this screen and the control
                        // on it; all three report values go out as FLW_OUTPUT.
                        objDataBroker.SubscribeData(lnlink,
                                "reportparamvalue",
                                FlowAttribute.FLW_OUTPUT,
                                false,
                                "empinauthmoautprim",
                                "txtreportparamvalue",
                                "txtreportparamvalue");

                        objDataBroker.SubscribeData(lnlink,
                                "reportpath",
                                FlowAttribute.FLW_OUTPUT,
                                false,
                                "empinauthmoautprim",
                                "txtreportpath",
                                "txtreportpath");

                        // The launcher's URL becomes sTargetURL, and the branch returns true at
                        // once instead of reaching the shared return at the end.
                        sTargetURL = objScreenObjectLauncher.LaunchScreenObject("ezreports",
                            "ezreports",
                            "empinauempin",
                            "empinauthmoautprim",
                            sControlID);
                        return true;
                    // Each TRANS branch runs one named service. A false result stops the method
                    // with false before anything else happens. Otherwise the branch breaks to the
                    // final return true, and sTargetURL stays empty.
                    case "empinzaeintapr1":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
                        
                        lbstatus = this.ExecuteService("ei_apra_srv_autws");
                        if (!lbstatus)
                            return false;
                        break;
					case "empinzaeintapr2":
					 	objContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
					 	
						lbstatus = this.ExecuteService("ei_apra_srv_rejws");
						if (!lbstatus)
							return false;
						break;
                  	// The UI branches follow the same service-then-break pattern as the TRANS
                  	// ones; only the recorded task type differs.
                  	case "empinzaeinuipr5":
					  	objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
					  	
						lbstatus = this.ExecuteService("ei_apra_srv_ugrws");
						if (!lbstatus)
							return false;
						break;
                  	case "empinzaeinuipr3":
					  	objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
					  	
						lbstatus = this.ExecuteService("ei_cpra_srv_edews");
						if (!lbstatus)
							return false;
						break;
					case "empinzaeintapr4":
					 	objContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
					 	
						lbstatus = this.ExecuteService("ei_cpra_srv_tgjws");
						if (!lbstatus)
							return false;
						break;
					case "empinzaeinuipr6":
					  	objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
					  	
						lbstatus = this.ExecuteService("ei_cpra_srv_tsu1ws");
						if (!lbstatus)
							return false;
						break;
					case "empinzaeintapr3":
					 	objContext.SetContextValue("SCT_LASTTASK_TYPE", "TRANS");
					 	
						lbstatus = this.ExecuteService("ei_epra_srv_epows");
						if (!lbstatus)
							return false;
						break;
                  	case "empinzaeinuipr7":
					  	objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
					  	
						lbstatus = this.ExecuteService("ei_epra_srv_esp1ws");
						if (!lbstatus)
							return false;
						break;
                  	case "empinzaeinuipr1":
					  	objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
					  	
						lbstatus = this.ExecuteService("ei_epra_srv_ueuws");
						if (!lbstatus)
							return false;
						break;
                  	// The same pattern again: one service call, false returned at once on failure,
                  	// and the shared return true on success.
                  	case "empinzaeinuunpr":
					  	objContext.SetContextValue("SCT_LASTTASK_TYPE", "UI");
					  	
						lbstatus = this.ExecuteService("ei_epra_srv_uuaws");
						if (!lbstatus)
							return false;
						break;	
                  	// Each HELP branch runs its service before it touches the broker. When the
                  	// service returns false, no link is registered and no help screen opens.
                  	case "empinzaeinhapr1":
					  	objContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
					  	
						lbstatus = this.ExecuteService("empinzaeinhapr1_ser");
						if (!lbstatus)
							return false;

						// The help link is registered only after the service succeeded. Its handle
						// carries the eight mappings below and the launch.
						lnlink = objDataBroker.SubscribeLink("empinauempin", 
						        "empinauthmoautprim", 
						        "orgstcredphp", 
						        "orgstdphpothlpdphr", 
						        "1338");

						objDataBroker.SubscribeData( lnlink, "csou", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "txtcsou", "txtcsou");
						objDataBroker.SubscribeData( lnlink, "hdnguid", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdnguid", "hdnguid");
						objDataBroker.SubscribeData( lnlink, "hdnorguntcd", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid");
						objDataBroker.SubscribeData( lnlink, "hdntextcontrol1", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntextcontrol1", "hdntextcontrol1");
						objDataBroker.SubscribeData( lnlink, "hdntextcontrol2", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntextcontrol2", "hdntextcontrol2");
						objDataBroker.SubscribeData( lnlink, "hdntimestamp", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntimestamp", "hdntimestamp");
						// The two FLW_INPUT mappings bring the department code and description
						// back from the help into the cilbo controls. The csou value and the
						// hidden fields go out as FLW_OUTPUT.
						objDataBroker.SubscribeData( lnlink, "mldeptcode", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbodepartmentcode", "cilbodepartmentcode");
						objDataBroker.SubscribeData( lnlink, "mldeptdesc", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbodepartmentdesc", "cilbodepartmentdesc");

						sTargetURL = objScreenObjectLauncher.LaunchScreenObject(
						        "orgstcredphp", 
						        "orgstdphpothlpdphr", 
						        "empinauempin", 
						        "empinauthmoautprim", 
						        sControlID);
						// lbstatus can only be true here, because a false result already returned
						// above.
						return lbstatus;
                  	case "empinzaeinhapr2":
					  	objContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
					  	
						lbstatus = this.ExecuteService("empinzaeinhapr2_ser");
						if (!lbstatus)
							return false;

						lnlink = objDataBroker.SubscribeLink("empinauempin", 
						        "empinauthmoautprim", 
						        "utstrhlphjob", 
						        "utstrhjobepselchlp", 
						        "1324");

						objDataBroker.SubscribeData( lnlink, "csou", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "txtcsou", "txtcsou");
						objDataBroker.SubscribeData( lnlink, "hdnguid", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdnguid", "hdnguid");
						// The first name is the help screen's parameter and the last two are this
						// screen's control. Here hdntextcntrl1 on the help side maps to
						// hdntextcontrol1 on this screen, so the spellings differ between the two
						// ends.
						objDataBroker.SubscribeData( lnlink, "hdntextcntrl1", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntextcontrol1", "hdntextcontrol1");
						objDataBroker.SubscribeData( lnlink, "hdntextcntrl2", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntextcontrol2", "hdntextcontrol2");
						objDataBroker.SubscribeData( lnlink, "hdntimestamp", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntimestamp", "hdntimestamp");
						// Three values come back from the job help: code, description and title.
						// The title lands in cilbojobdesc and the description in
						// cilbojobdescription.
						objDataBroker.SubscribeData( lnlink, "jobcode", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbojobcode", "cilbojobcode");
						objDataBroker.SubscribeData( lnlink, "jobdescription", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbojobdescription", "cilbojobdescription");
						objDataBroker.SubscribeData( lnlink, "jobtitle", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbojobdesc", "cilbojobdesc");

						sTargetURL = objScreenObjectLauncher.LaunchScreenObject(
						        "utstrhlphjob", 
						        "utstrhjobepselchlp", 
						        "empinauempin", 
						        "empinauthmoautprim", 
						        sControlID);
						return lbstatus;
                  	case "empinzaeinhapr3":
					  	objContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
					  	
						lbstatus = this.ExecuteService("empinzaeinhapr3_ser");
						if (!lbstatus)
							return false;

						lnlink = objDataBroker.SubscribeLink("empinauempin", 
						        "empinauthmoautprim", 
						        "utstrhlpposn", 
						        "utstrposnephelppos", 
						        "1914");

						objDataBroker.SubscribeData( lnlink, "csou", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "txtcsou", "txtcsou");
						objDataBroker.SubscribeData( lnlink, "hdnguid", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdnguid", "hdnguid");
						objDataBroker.SubscribeData( lnlink, "hdntextcntrl1", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntextcontrol1", "hdntextcontrol1");
						objDataBroker.SubscribeData( lnlink, "hdntextcntrl2", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntextcontrol2", "hdntextcontrol2");
						objDataBroker.SubscribeData( lnlink, "hdntimestamp", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntimestamp", "hdntimestamp");
						// The position code chosen in the help comes back into cilbopositioncode2,
						// and its description into cilbopositiondesc.
						objDataBroker.SubscribeData( lnlink, "positioncode", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbopositioncode2", "cilbopositioncode2");
						objDataBroker.SubscribeData( lnlink, "positiondesc", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbopositiondesc", "cilbopositiondesc");

						sTargetURL = objScreenObjectLauncher.LaunchScreenObject(
						        "utstrhlpposn", 
						        "utstrposnephelppos", 
						        "empinauempin", 
						        "empinauthmoautprim", 
						        sControlID);
						return lbstatus;
					// This help branch calls no service. It registers the link, subscribes,
					// launches and breaks, so the final return true applies, and lbstatus is not
					// read on this path.
					case "empinzaeinhapr4":
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
						 
						lnlink = objDataBroker.SubscribeLink("empinauempin", 
						        "empinauthmoautprim", 
						        "empinhpempl", 
						        "empinempothlpem1", 
						        "1334");
						 
						objDataBroker.SubscribeData( lnlink, "dateformat", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilbodateformat", "cilbodateformat");
						objDataBroker.SubscribeData( lnlink, "hdnguid", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdnguid", "hdnguid");
						objDataBroker.SubscribeData( lnlink, "hdnouid", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid");
						objDataBroker.SubscribeData( lnlink, "hdntextcontrol1", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntextcontrol1", "hdntextcontrol1");
						objDataBroker.SubscribeData( lnlink, "hdntextcontrol2", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntextcontrol2", "hdntextcontrol2");
						objDataBroker.SubscribeData( lnlink, "hdntimestamp", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntimestamp", "hdntimestamp");
						// The seven FLW_INPUT mappings bring the chosen employee's assignment,
						// department, code, name, employment unit, job and position back into the
						// cilbo controls. The date format, hidden fields and time format go out.
						objDataBroker.SubscribeData( lnlink, "mlassignmentno", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbosuprassgnno", "cilbosuprassgnno");
						objDataBroker.SubscribeData( lnlink, "mldepartment", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbosuprfunction", "cilbosuprfunction");
						objDataBroker.SubscribeData( lnlink, "mlemployeecode", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbosuprcode", "cilbosuprcode");
						objDataBroker.SubscribeData( lnlink, "mlemployeename", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbosuprname", "cilbosuprname");
						objDataBroker.SubscribeData( lnlink, "mlemploymentunit", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilboemploymentunit", "cilboemploymentunit");
						objDataBroker.SubscribeData( lnlink, "mljob", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbosuprjob", "cilbosuprjob");
						objDataBroker.SubscribeData( lnlink, "mlposition", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbosuprposition", "cilbosuprposition");
						// The time format is sent out (FLW_OUTPUT) even though it sits among the
						// input mappings.
						objDataBroker.SubscribeData( lnlink, "timeformat", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilbotimeformat", "cilbotimeformat");
						
						sTargetURL = objScreenObjectLauncher.LaunchScreenObject(
						        "empinhpempl", 
						        "empinempothlpem1", 
						        "empinauempin", 
						        "empinauthmoautprim", 
						        sControlID);
						 break;
                  	case "empinzaeinhapr5":
					  	objContext.SetContextValue("SCT_LASTTASK_TYPE", "HELP");
					  	
						lbstatus = this.ExecuteService("empinzaeinhapr5_ser");
						if (!lbstatus)
							return false;

						lnlink = objDataBroker.SubscribeLink("empinauempin", 
						        "empinauthmoautprim", 
						        "hrchyhlphrcy", 
						        "hrchyhrcyothlphrcy", 
						        "1864");

						objDataBroker.SubscribeData( lnlink, "csou", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "txtcsou", "txtcsou");
						// Employment unit goes out to the hierarchy help, while the chain code,
						// chain description and short description come back from it; the hidden
						// short description is sent out from hdnhierchyshortdesc.
						objDataBroker.SubscribeData( lnlink, "employmentunit", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilboemploymentunit", "cilboemploymentunit");
						// The parameter names on the hierarchy side (guid, ouid, text1, text2,
						// timestamp) differ from this screen's hidden control names, so each
						// mapping pairs them explicitly.
						objDataBroker.SubscribeData( lnlink, "guid", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdnguid", "hdnguid");
						objDataBroker.SubscribeData( lnlink, "hdnhrchyshortdesc", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdnhierchyshortdesc", "hdnhierchyshortdesc");
						objDataBroker.SubscribeData( lnlink, "hrchychaincode", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbohierarchychain", "cilbohierarchychain");
						objDataBroker.SubscribeData( lnlink, "hrchychaindesc", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbohierarchychaindesc", "cilbohierarchychaindesc");
						objDataBroker.SubscribeData( lnlink, "hrchyshortdesc", FlowAttribute.FLW_INPUT, false, "empinauthmoautprim", "cilbohierarchyshortdesc", "cilbohierarchyshortdesc");
						objDataBroker.SubscribeData( lnlink, "ouid", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid");
						objDataBroker.SubscribeData( lnlink, "text1", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntextcontrol1", "hdntextcontrol1");
						objDataBroker.SubscribeData( lnlink, "text2", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntextcontrol2", "hdntextcontrol2");
						objDataBroker.SubscribeData( lnlink, "timestamp", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntimestamp", "hdntimestamp");

						sTargetURL = objScreenObjectLauncher.LaunchScreenObject(
						        "hrchyhlphrcy", 
						        "hrchyhrcyothlphrcy", 
						        "empinauempin", 
						        "empinauthmoautprim", 
						        sControlID);
						return lbstatus;
                  	// This link branch runs no service. All thirteen mappings below are
                  	// FLW_OUTPUT, so data only goes out to the view screen and nothing is mapped
                  	// back.
                  	case "empinzaeinlapr1":
					  	objContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
						
						lnlink = objDataBroker.SubscribeLink("empinauempin", 
						        "empinauthmoautprim", 
						        "empinvwempin", 
						        "empinvweivepriasnv", 
						        "1885");
						 
						objDataBroker.SubscribeData( lnlink, "assignmentno", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilboassgnno", "cilboassgnno");
						objDataBroker.SubscribeData( lnlink, "dateformat", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilbodateformat", "cilbodateformat");
						objDataBroker.SubscribeData( lnlink, "departmentdesc", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilbodepartmentdesc", "cilbodepartmentdesc");
						objDataBroker.SubscribeData( lnlink, "emloyeecode", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilboempcode", "cilboempcode");
						objDataBroker.SubscribeData( lnlink, "empinunit", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilboemploymentunit", "cilboemploymentunit");
						objDataBroker.SubscribeData( lnlink, "employeename", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilboempname", "cilboempname");
						objDataBroker.SubscribeData( lnlink, "guid", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdnguid", "hdnguid");
						objDataBroker.SubscribeData( lnlink, "hdnouid", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdnorgunitid", "hdnorgunitid");
						objDataBroker.SubscribeData( lnlink, "jobdescription", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilbojobdescription", "cilbojobdescription");
						objDataBroker.SubscribeData( lnlink, "positiondescription", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilbopositiondesc", "cilbopositiondesc");
						objDataBroker.SubscribeData( lnlink, "text1", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntextcontrol1", "hdntextcontrol1");
						objDataBroker.SubscribeData( lnlink, "text2", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntextcontrol2", "hdntextcontrol2");
						objDataBroker.SubscribeData( lnlink, "timestamp", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdntimestamp", "hdntimestamp");
						
						// sTargetURL is set from the launch, and then the branch breaks to the
						// final return true instead of returning here.
						sTargetURL = objScreenObjectLauncher.LaunchScreenObject(
						        "empinvwempin", 
						        "empinvweivepriasnv", 
						        "empinauempin", 
						        "empinauthmoautprim", 
						        sControlID);
						 break;
                  	case "empinzaeinljobv":
					  	objContext.SetContextValue("SCT_LASTTASK_TYPE", "LINK");
					  	
						// The job view service runs first. When it fails, the method returns false
						// before the link is registered.
						lbstatus = this.ExecuteService("empinzaeinljobv_ser");
						if (!lbstatus)
							return false;

						lnlink = objDataBroker.SubscribeLink("empinauempin", 
						        "empinauthmoautprim", 
						        "utstrvewvjob", 
						        "utstrvjobmoviewjob", 
						        "1561");

						objDataBroker.SubscribeData( lnlink, "csou", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "txtcsou", "txtcsou");
						objDataBroker.SubscribeData( lnlink, "dateformat", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilbodateformat", "cilbodateformat");
						// The hidden org unit id for this link is taken from hdnuntou, not from
						// hdnorgunitid as in the other branches.
						objDataBroker.SubscribeData( lnlink, "hdnouid", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "hdnuntou", "hdnuntou");
						objDataBroker.SubscribeData( lnlink, "jobcode", FlowAttribute.FLW_OUTPUT, false, "empinauthmoautprim", "cilbojobcode", "cilbojobcode");

						sTargetURL = objScreenObjectLauncher.LaunchScreenObject(
						        "utstrvewvjob", 
						        "utstrvjobmoviewjob", 
						        "empinauempin", 
						        "empinauthmoautprim", 
						        sControlID);
						return lbstatus;

                    // UI Task

                    case "tskstdclink":
                        // Resets the URL so that ExecuteCETask starts from empty and can fill it
                        // through the ref argument. When bCE is false, the branch breaks and the
                        // method returns true with no URL.
                        sTargetURL = string.Empty;
                        if (this.bCE == true)
                            return this.oCE.ExecuteCETask(this,
                            "empinauempin",
                            "empinauthmoautprim",
                            sControlID,
                            sEventDetails,
                            ref sTargetURL);
                        break;

                    case "tskstdlink":
                        sTargetURL = string.Empty;
                        if (this.bLink == true)
                        {
                            // The value of itk_select_link_hv is stored as ICT_DYNAMIC_EVENTNAME
                            // and also passed as the event to ExecuteDynamicLinkTask, whose result
                            // becomes this method's return. When bLink is false, the branch breaks
                            // and returns true.
                            this.SetContextValue("ICT_DYNAMIC_EVENTNAME",m_conitk_select_link.GetControlValue("itk_select_link_hv"));
                            return this.oDlink.ExecuteDynamicLinkTask("empinauempin",
                            "empinauthmoautprim",
                            sControlID,
                            m_conitk_select_link.GetControlValue("itk_select_link_hv"),
                            string.Empty,
                            ref sTargetURL);
                        }
                        break;
                }
            // This is the shared success exit for every branch that breaks and for event names
            // that match no case.
            return true;
            }
            catch (Exception e)
            {
                // The exception is recorded with code ILBO0009 and all three arguments, then
                // swallowed. The caller sees only false, and the details stay in the message
                // object.
                this.FillMessageObject(
            "empinauthmoautprim : PerformTask(sControlID = \"" +
            sControlID + "\",  sEventName = \"" +
            sEventName + "\", sEventDetails = \"" +
            sEventDetails + "\")",
            "ILBO0009",
            e.Message);
                //handle exception
                return false;
            }
        }
    }
}
