/*
 * Drives each of the eight authorize screens through a host the way a user would: open the screen
 * from its list by the second row, authorize or reject it, then check both the rendered values and
 * the data items sent to each service. Each screen's names are kept in one Screen record, and Data
 * builds the service data from that record, so one test body runs for every screen; four screens
 * also carry a grid. Further tests cover the primary screen's effective-to time, the terms
 * screen's grid period, lookups, a workflow launch and an authorization that the service refuses.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Xunit;
using empinauempin.Example;
using static empinauempin.Tests.Session;

namespace empinauempin.Tests
{
    /// <summary>The eight authorize screens: open, authorize, reject, the other transactions and dependent fields.</summary>
    public class AuthorizeJobTests
    {
        /// <summary>
        /// One screen's control, data item and service names. A plain control is addressed with its
        /// own name as the view; a grid or grid combo uses a column number as the view.
        /// </summary>
        public class Screen
        {
            /// <summary>
            /// ReasonItem defaults to hrrejectreason, and only the mmbr screen sets it to
            /// hrrejectreason2. On five screens (comp, prim, qual, seco, trcd) Note and Reason name
            /// the same control, so the authorize note and the reject reason share one field there.
            /// </summary>
            public string List, Fetch, RowEvent, Ilbo, Init, ComboSegment, ComboItem, ComboControl, ComboView, Load, Event, Employee, EmployeeItem, Assignment, Note, NoteItem, Reason, ReasonItem = "hrrejectreason", Status;
            /// <summary>
            /// These stay null on screens without a grid, and Data and the tests skip every grid
            /// step on that null. GridSent is the segment in which the grid's rows go to the
            /// authorize and reject services.
            /// </summary>
            public string Grid, GridItem, GridColumn, GridSent;
            /// <summary>
            /// Derives the action services from the load service: 1 swaps _fews for _autws, and any
            /// other number swaps it for _rejws. For example, ei_aad_srv_fews gives
            /// ei_aad_srv_autws and ei_aad_srv_rejws.
            /// </summary>
            public string Service(int n) { return Load.Replace("_fews", n == 1 ? "_autws" : "_rejws"); }
        }

        /// <summary>
        /// Order matters: later tests pick Screens[1], [3], [4], [6] and [7] by index (comp, prim,
        /// qual, seco, trcd), so adding a screen anywhere but the end shifts them.
        /// </summary>
        static readonly Screen[] Screens =
        {
            new Screen { List = "empinauthmaempawrd", Fetch = "ei_sau2_srv_fews", RowEvent = "empinzaeinlawd1", Ilbo = "empinauthmoautawrd", Reason = "cilborejreas", Init = "ei_aadd_srv_inws", ComboSegment = "cbaa_cbsg", ComboItem = "hrawardingagency", ComboControl = "cilboawdagency", ComboView = "cilboawdagency", Load = "ei_aad_srv_fews", Event = "empinzaeintaaw", Employee = "cilboemployeecode", EmployeeItem = "hremployeecode", Assignment = "cilboassno", Note = "cilboremarks", NoteItem = "hrresremarks3", Status = "cilboauthstat" },
            new Screen { List = "empinauthmaempcomp", Fetch = "ei_sau3_srv_fews", RowEvent = "empinzaeinlemc1", Ilbo = "empinauthmoautcomp", Reason = "cilbormks", Init = "ei_aasc_srv_inws", ComboSegment = "mlcb6_mcbsg", ComboItem = "hrmandatory", ComboControl = "mlcompetencydetails", ComboView = "6", Load = "ei_aasc_srv_fews", Event = "empinzaeintaac", Employee = "cilboemployeecode", EmployeeItem = "hremployeecodec", Assignment = "cilboassno", Note = "cilbormks", NoteItem = "hrrejectreason", Status = "cilboauthstat", Grid = "mlcompetencydetails", GridItem = "hrcomp_codelong", GridColumn = "1", GridSent = "grid1_msg" },
            new Screen { List = "empinauthmaempmmbr", Fetch = "ei_sau5_srv_fews", RowEvent = "empinzaeinlmom1", Ilbo = "empinauthmoautmmbr", Reason = "cilboreason", ReasonItem = "hrrejectreason2", Init = "ei_aemd_srv_inws", ComboSegment = "cban_cbsg", ComboItem = "hrnameasscn", ComboControl = "cilboassnname", ComboView = "cilboassnname", Load = "ei_ame_srv_fews", Event = "empinzaeintamb", Employee = "cilboemployeecode", EmployeeItem = "hremployeecode", Assignment = "cilboassno", Note = "cilboremarks", NoteItem = "hrclass_remarksc", Status = "cilboauthstat" },
            new Screen { List = "empinauthmaempin1", Fetch = "ei_sau4_srv_fews", RowEvent = "empinzaeinlpri1", Ilbo = "empinauthmoautprim", Reason = "cilborejreason", Init = "ei_apra_srv_inws", ComboSegment = "cbat_cbsg", ComboItem = "hrassgntype", ComboControl = "cilboassignmenttype", ComboView = "cilboassignmenttype", Load = "ei_apra_srv_fews", Event = "empinzaeintapr", Employee = "cilboempcode", EmployeeItem = "hremployeecode", Assignment = "cilboassgnno", Note = "cilborejreason", NoteItem = "hrrejectreason", Status = "cilboauthstatus" },
            new Screen { List = "empinauthmaempqual", Fetch = "ei_sau7_srv_fews", RowEvent = "empinzaeinleah1", Ilbo = "empinauthmoautqual", Reason = "cilborejreason", Init = "ei_aaq_srv_inws", ComboSegment = "mlcb6_mcbsg", ComboItem = "hrmandatory", ComboControl = "mlachievements", ComboView = "6", Load = "ei_aaq_srv_fews", Event = "empinzaeintaaq", Employee = "cilboemployeecode", EmployeeItem = "hremployeecodec", Assignment = "cilboassno", Note = "cilborejreason", NoteItem = "hrrejectreason", Status = "cilboauthstat", Grid = "mlachievements", GridItem = "hrqualcodem", GridColumn = "1", GridSent = "gd1_msg" },
            new Screen { List = "empinauthmaemprwrd", Fetch = "ei_sau8_srv_fews", RowEvent = "empinzaeinlrwd1", Ilbo = "empinauthmoautrwrd", Reason = "cilborejreason", Init = "ei_ard_srv_inws", ComboSegment = "cbcr_cbsg", ComboItem = "hrcurrdesc", ComboControl = "cilbocur", ComboView = "cilbocur", Load = "ei_ard_srv_fews", Event = "empinzaeintarw", Employee = "cilboemployeecode", EmployeeItem = "hremployeecode", Assignment = "cilboassno", Note = "cilboremarks", NoteItem = "hrresremarks3", Status = "cilboauthstat", Grid = "mlpymtdet", GridItem = "hramount", GridColumn = "2", GridSent = "cbpd_msg" },
            new Screen { List = "empinauthmaempseco", Fetch = "ei_sau9_srv_fews", RowEvent = "empinzaeinlsec1", Ilbo = "empinauthmoautseco", Reason = "cilborejreason", Init = "ei_asra_srv_inws", ComboSegment = "cbat_cbsg", ComboItem = "hrassgntype", ComboControl = "cilboasstyp", ComboView = "cilboasstyp", Load = "ei_asa_srv_fews", Event = "empinzaeintasc", Employee = "cilboempcode", EmployeeItem = "hremployeecode", Assignment = "cilboassignmentno", Note = "cilborejreason", NoteItem = "hrrejectreason", Status = "cilboauthstatus" },
            new Screen { List = "empinauthmaemptrcd", Fetch = "ei_sau10_srv_fews", RowEvent = "empinzaeinlmtn1", Ilbo = "empinauthmoauttrcd", Reason = "cilboreason", Init = "ei_atc_srvinitws", ComboSegment = "mlcb1_mcbsg", ComboItem = "hrtermscondns1", ComboControl = "mlemployeedetails", ComboView = "1", Load = "ei_atc_srv_fews", Event = "empinzaeintatc", Employee = "cilboemployeecode", EmployeeItem = "hremployeecode", Assignment = "cilboassno", Note = "cilboreason", NoteItem = "hrrejectreason", Status = "cilboauthstat", Grid = "mlemployeedetails", GridItem = "hramount", GridColumn = "6", GridSent = "gd1_msg" },
        };

        /// <summary>
        /// Builds one service element per service the screen calls, each with named segments of
        /// rows whose attributes are data items, the shape that ServiceExecutor writes back into
        /// bound controls. The fetch gives two list rows, E1 and E2, and init gives two combo
        /// items. The load gives assignment 7 and, on grid screens, one grid row G1. The authorize
        /// and reject services give the status text.
        /// </summary>
        static string Data(Screen s)
        {
            return "<service name='" + s.Fetch + "'><segment name='gd1_msre'><row hrempcode='E1'/><row hrempcode='E2' hremployeename='Bob'/></segment></service>" +
                "<service name='" + s.Init + "'><segment name='" + s.ComboSegment + "'><row " + s.ComboItem + "='Choice A'/><row " + s.ComboItem + "='Choice B'/></segment></service>" +
                "<service name='" + s.Load + "'><segment name='hsg'><row hrassgnno='7'/></segment>" +
                (s.Grid == null ? "" : "<segment name='gd1_msre'><row " + s.GridItem + "='G1'/></segment>") + "</service>" +
                "<service name='" + s.Service(1) + "'><segment name='hsg'><row hrtrgauthstatus='Authorized'/></segment></service>" +
                "<service name='" + s.Service(2) + "'><segment name='hsg'><row hrtrgauthstatus='Rejected'/></segment></service>";
        }

        /// <summary>Opens the screen for the second employee of its list, as the user does.</summary>
        static XmlElement OpenFromList(Host host, Screen s)
        {
            host.Open(s.List);
            // Row 2 is the E2 row of the fetch data, which is why the tests expect E2 as the
            // employee code.
            host.Select("mlemployeedetails", 2);
            // The tests read the opened screen's values from what this task call returns.
            return host.Task("mlemployeedetails", s.RowEvent);
        }

        [Fact]
        public void EachScreenOpensForTheSelectedEmployee()
        {
            foreach (Screen s in Screens)
            {
                // Each screen gets its own host, built from that screen's data.
                var host = Start(Data(s));
                XmlElement screen = OpenFromList(host, s);
                Assert.Equal(s.Ilbo, host.Current);
                // The employee code comes from the selected list row, and the assignment number 7
                // from the load service's hsg segment.
                Assert.Equal("E2", Value(screen, s.Employee, s.Employee));
                Assert.Equal("7", Value(screen, s.Assignment, s.Assignment));
                // ServiceExecutor writes reply row i as list item i+1, so the second init row,
                // Choice B, must sit at @i='2' in the combo's view.
                Assert.Equal("Choice B", screen.SelectSingleNode("ci/c[@n='" + s.ComboControl + "']/l[@n='" + s.ComboView + "'][@i='2']").InnerText);
                if (s.Grid != null)
                    Assert.Equal("G1", Value(screen, s.Grid, s.GridColumn, 1));
            }
        }

        [Fact]
        public void EachScreenAuthorizesWithTheUsersValues()
        {
            foreach (Screen s in Screens)
            {
                var host = Start(Data(s));
                OpenFromList(host, s);
                // Fills the note before authorizing; where Note and Reason share a control, this
                // is the same field that the reject test fills.
                host.Set(s.Note, s.Note, "Checked by HR");
                if (s.Grid != null)
                    host.Set(s.Grid, s.GridColumn, "G9", 1);
                // Task names end in 1 to authorize and 2 to reject, matching Service(1) and
                // Service(2).
                XmlElement task = host.Task("x", s.Event + "1");
                Assert.True(host.TaskResult, s.Ilbo);
                // The authorize call must carry the employee code of the opened screen and the
                // note under each screen's own item names, e.g. hremployeecodec on comp and qual.
                Assert.Equal("E2", Sent(host, s.Service(1), "hsg", s.EmployeeItem));
                Assert.Equal("Checked by HR", Sent(host, s.Service(1), "hsg", s.NoteItem));
                // The edited value G9 must replace the loaded G1 in row 1 before it is sent.
                if (s.Grid != null)
                    Assert.Equal("G9", Sent(host, s.Service(1), s.GridSent, s.GridItem));
                // The status control then shows the reply's hrtrgauthstatus, Authorized.
                Assert.Equal("Authorized", Value(task, s.Status, s.Status));
            }
        }

        [Fact]
        public void EachScreenRejectsWithTheReason()
        {
            foreach (Screen s in Screens)
            {
                var host = Start(Data(s));
                OpenFromList(host, s);
                // Rejecting must send both the typed reason and the employee code, and the status
                // then reads Rejected from the reject reply.
                host.Set(s.Reason, s.Reason, "Missing proof");
                XmlElement task = host.Task("x", s.Event + "2");
                Assert.True(host.TaskResult, s.Ilbo);
                Assert.Equal("Missing proof", Sent(host, s.Service(2), "hsg", s.ReasonItem));
                Assert.Equal("E2", Sent(host, s.Service(2), "hsg", s.EmployeeItem));
                Assert.Equal("Rejected", Value(task, s.Status, s.Status));
            }
        }

        [Fact]
        public void ThePrimaryAuthorizationSendsTheEffectiveToTime()
        {
            // Index 3 is the primary screen; its authorize call must carry cilboeffectivetotime as
            // hrefftotime.
            Screen s = Screens[3];
            var host = Start(Data(s));
            OpenFromList(host, s);
            host.Set("cilboeffectivetotime", "cilboeffectivetotime", "18:00");
            host.Task("x", s.Event + "1");
            Assert.Equal("18:00", Sent(host, s.Service(1), "hsg", "hrefftotime"));
        }

        [Fact]
        public void TheTermsRejectionSendsEachRowsPeriod()
        {
            Screen s = Screens[7];
            var host = Start(Data(s));
            OpenFromList(host, s);
            // Puts 6 into column 2 of row 1, and the reject call must send it as hrpteperiod in
            // gd1_msg. This 6 is a value and has no tie to this screen's GridColumn, which is also
            // 6.
            host.Set(s.Grid, "2", "6", 1);
            host.Task("x", s.Event + "2");
            Assert.Equal("6", Sent(host, s.Service(2), s.GridSent, "hrpteperiod"));
        }

        [Fact]
        public void AScreenOpenedFromItsListStaysNoHelpScreenAfterALookup()
        {
            // Four screens, each with its own lookup task; returning with no picked values must
            // keep the screen's ii/@ttype at NOTHELP.
            foreach (var (s, lookup) in new[] { (Screens[1], "empinzaeinhaac1"), (Screens[4], "empinzaeinhaaq1"), (Screens[3], "empinzaeinhapr1"), (Screens[6], "empinzaeinhasc1") })
            {
                var host = Start(Data(s));
                OpenFromList(host, s);
                host.Task("x", lookup);
                XmlElement screen = host.Return(new Dictionary<string, string>());
                Assert.Equal("NOTHELP", screen.SelectSingleNode("ii/@ttype").Value);
            }
        }

        [Fact]
        public void EachScreenOpensFromTheWorkflowInbox()
        {
            foreach (var (s, i) in Screens.Select((s, i) => (s, i)))
            {
                var host = Start(Data(s));
                var items = new Dictionary<string, string> { { "hdnwfdockey", "WF-" + i }, { "hdnwforgunit", "5" }, { "wfcontextou", "9" } };
                // The screen opens directly instead of from its list, with a number that grows
                // with the index, e.g. 336150 for awrd and 336157 for trcd.
                XmlElement screen = host.Open(s.Ilbo, (336150 + i).ToString(), items);
                // hdnwfdockey must reach both the hidden control hdnhdnwfdockey and the load
                // service's wfdockey, hdnwforgunit the init service's wforgunit, and wfcontextou
                // the screen context ICT_LAUNCHINGOU.
                Assert.Equal("WF-" + i, Value(screen, "hdnhdnwfdockey", "hdnhdnwfdockey"));
                Assert.Equal("WF-" + i, Sent(host, s.Load, "empin_wfmypage_s_seg", "wfdockey"));
                Assert.Equal("5", Sent(host, s.Init, "empin_wfmypage_s_seg", "wforgunit"));
                Assert.Equal("9", ((Ramco.VW.RT.Web.Core.IContext)host.Screen).GetContextValue("ICT_LAUNCHINGOU"));
            }
        }

        [Fact]
        public void ARefusedAuthorizationKeepsTheUsersValues()
        {
            foreach (Screen s in Screens)
            {
                // Inserts an error element as the first child of the authorize service's data
                // only, giving error id HR42; the other services are unchanged.
                var host = Start(Data(s).Replace("<service name='" + s.Service(1) + "'>", "<service name='" + s.Service(1) + "'><error id='HR42'>Request was changed</error>"));
                OpenFromList(host, s);
                host.Set(s.Note, s.Note, "Checked by HR");
                host.Task("x", s.Event + "1");
                // When a reply carries an error, ExecuteService adds it as a message and returns
                // false before writing anything back into the controls.
                Assert.False(host.TaskResult, s.Ilbo);
                // Element 0 of an entry is the error number, and Single also shows that the
                // refusal adds no other message.
                Assert.Equal("HR42", host.Session.Messages.Entries.Single()[0]);
                XmlElement screen = host.Render();
                // Re-rendering shows the typed note still in place and the status still empty,
                // since nothing from the refused reply was written.
                Assert.Equal("Checked by HR", Value(screen, s.Note, s.Note));
                Assert.Equal("", Value(screen, s.Status, s.Status));
            }
        }
    }
}
