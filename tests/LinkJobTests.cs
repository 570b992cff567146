/*
 * Drives the example host through jobs that hand control to another screen and then come back.
 * Each test asserts the target page, the items carried across and what lands on the screen on
 * return. Every test starts a host through Session.Start with its own back-end XML, opens a screen
 * and runs tasks in order. It then reads the rendered XML with Session.Value, or reads the host's
 * TargetURL, Carried and Current properties. Lookups and Grids are shared tables: one row per
 * lookup event, and back-end replies that give the grid screens two rows, so the selected row can
 * be told apart from the other.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Xunit;
using static empinauempin.Tests.Session;

namespace empinauempin.Tests
{
    /// <summary>Jobs that leave a screen for another one and come back: lookups, views, zoom, reports, links.</summary>
    public class LinkJobTests
    {
        // screen, event, its service ("" for none), the lookup's page, an item it carries and the value, the picked item, where it lands
        static readonly string[][] Lookups =
        {
            new[] { "empinauthmoautcomp", "empinzaeinhaac1", "empinzaeinhaac1_ser", "compyaddcinh_compycinfothlpcomp.htm", "csou", "CS9", "competency code", "mlcompetencydetails", "1" },
            new[] { "empinauthmoautqual", "empinzaeinhaaq1", "empinzaeinhaaq1_ser", "gnmashlpqual_gnmasqualotqualhlp.htm", "csou", "CS9", "qualcode", "mlachievements", "1" },
            new[] { "empinauthmoautprim", "empinzaeinhapr1", "empinzaeinhapr1_ser", "orgstcredphp_orgstdphpothlpdphr.htm", "csou", "CS9", "mldeptcode", "cilbodepartmentcode", "cilbodepartmentcode" },
            new[] { "empinauthmoautprim", "empinzaeinhapr2", "empinzaeinhapr2_ser", "utstrhlphjob_utstrhjobepselchlp.htm", "csou", "CS9", "jobcode", "cilbojobcode", "cilbojobcode" },
            new[] { "empinauthmoautprim", "empinzaeinhapr3", "empinzaeinhapr3_ser", "utstrhlpposn_utstrposnephelppos.htm", "csou", "CS9", "positioncode", "cilbopositioncode2", "cilbopositioncode2" },
            new[] { "empinauthmoautprim", "empinzaeinhapr4", "", "empinhpempl_empinempothlpem1.htm", "dateformat", "dd/mm", "mlemployeecode", "cilbosuprcode", "cilbosuprcode" },
            new[] { "empinauthmoautprim", "empinzaeinhapr5", "empinzaeinhapr5_ser", "hrchyhlphrcy_hrchyhrcyothlphrcy.htm", "csou", "CS9", "hrchychaincode", "cilbohierarchychain", "cilbohierarchychain" },
            new[] { "empinauthmoautseco", "empinzaeinhasc1", "empinzaeinhasc1_ser", "orgstcredphp_orgstdphpothlpdphr.htm", "csou", "CS9", "mldeptcode", "cilbodepartmentcode", "cilbodepartmentcode" },
            new[] { "empinauthmoautseco", "empinzaeinhasc2", "empinzaeinhasc2_ser", "utstrhlphjob_utstrhjobepselchlp.htm", "csou", "CS9", "jobcode", "cilbojobcode", "cilbojobcode" },
            new[] { "empinauthmoautseco", "empinzaeinhasc3", "empinzaeinhasc3_ser", "utstrhlpposn_utstrposnephelppos.htm", "csou", "CS9", "positioncode", "cilbopositioncode", "cilbopositioncode" },
            new[] { "empinauthmoautseco", "empinzaeinhasc4", "", "empinhpempl_empinempothlpem1.htm", "dateformat", "dd/mm", "mlemployeecode", "cilbosuprcode", "cilbosuprcode" },
        };

        /// <summary>
        /// Fetch replies for the competency and qualification screens. Each reply has two rows in
        /// gd1_msre, so the lookup test can select row 2 and check that row 1 keeps C1 or Q1.
        /// </summary>
        const string Grids =
            "<service name='ei_aasc_srv_fews'><segment name='gd1_msre'><row hrcomp_codelong='C1'/><row hrcomp_codelong='C2'/></segment></service>" +
            "<service name='ei_aaq_srv_fews'><segment name='gd1_msre'><row hrqualcodem='Q1'/><row hrqualcodem='Q2'/></segment></service>";

        [Fact]
        public void EachLookupReturnsThePickedValues()
        {
            // Index 8 is both the target view name and the grid flag: "1" means the target is grid
            // column 1, so the pick must land in the selected row.
            foreach (string[] l in Lookups)
            {
                // A fresh host per row, so Carried and LastRequest hold only this row's job. The
                // lookup service answers on the segment named by swapping _ser for _sseg
                // (empinzaeinhaac1_ser becomes empinzaeinhaac1_sseg), with csouinstance CS9, the
                // value the lookup is expected to carry.
                var host = Start(Grids + "<service name='" + l[2] + "'><segment name='" + l[2].Replace("_ser", "_sseg") + "'><row csouinstance='CS9'/></segment></service>");
                host.Open(l[0]);
                // For the qualification row, for example, l[8] is "1", so mlachievements is
                // treated as a grid and row 2 is selected before the task.
                bool grid = l[8] == "1";
                if (grid)
                    host.Select(l[7], 2);
                // Set on every row, though only the two employee lookups, whose carried item is
                // dateformat with value dd/mm, assert it.
                host.Set("cilbodateformat", "cilbodateformat", "dd/mm");
                host.Task("x", l[1]);
                Assert.Equal(l[3], host.TargetURL);
                Assert.Equal(l[5], host.Carried[l[4]]);
                // Return hands back the lookup page's answer, with the picked item l[6] set to
                // PICK; the XML it returns is the original screen, so the pick must show up in
                // control l[7].
                XmlElement screen = host.Return(new Dictionary<string, string> { { l[6], "PICK" } });
                // For a grid target the pick must be in row 2, the row selected before the task;
                // otherwise nRow 0 reads the control's own view, e.g.
                // cilbodepartmentcode/cilbodepartmentcode for the department lookup.
                Assert.Equal("PICK", Value(screen, l[7], l[8], grid ? 2 : 0));
                // Row 1 keeps its fetched value, which proves the pick landed only on the selected
                // row.
                if (grid)
                    Assert.NotEqual("PICK", Value(screen, l[7], l[8], 1));
            }
        }

        /// <summary>
        /// empinzaeinhasc5 has no row in Lookups: the task reports success and reaches its service,
        /// but sets no target page.
        /// </summary>
        [Fact]
        public void TheLastSecondaryLookupLaunchesNothingAsWritten()
        {
            var host = Start();
            host.Open("empinauthmoautseco");
            host.Task("x", "empinzaeinhasc5");
            Assert.True(host.TaskResult);
            Assert.Equal("", host.TargetURL);
            // LastRequest is keyed by service name, so this shows the back end was called even
            // though TargetURL stays empty.
            Assert.Contains("empinzaeinhasc5_ser", host.Session.Backend.LastRequest.Keys);
        }

        [Fact]
        public void ViewScreensCarryTheScreensValuesAndAreListedWhenNotAuthorized()
        {
            // Two deny entries mark the employee view and the job view as not authorized for this
            // activity; the test expects such views to be listed on the screen.
            var host = Start("<deny activity='empinauempin' ilbo='EMPINVwEmpin'/><deny activity='empinauempin' ilbo='UTSTRVewVJob'/>");
            // Opened with launch link id 1808 and an employeecode item, which the employee view
            // link carries on.
            XmlElement prim = host.Open("empinauthmoautprim", "1808", new Dictionary<string, string> { { "employeecode", "E2" } });
            // The denied views are listed as dti/t nodes, named by their link events in mixed
            // case.
            Assert.Equal(new[] { "EMPINZAEInLAPr1", "EMPINZAEInLJobv" }, prim.SelectNodes("dti/t/@n").Cast<XmlNode>().Select(n => n.Value));
            host.Task("x", "empinzaeinlapr1");
            Assert.Equal("empinvwempin_empinvweivepriasnv.htm", host.TargetURL);
            // The employee code from the launch items is carried under the key emloyeecode.
            Assert.Equal("E2", host.Carried["emloyeecode"]);
            // The job view carries whatever cilbojobcode holds when the task runs, so setting J7
            // first decides the carried jobcode.
            host.Set("cilbojobcode", "cilbojobcode", "J7");
            host.Task("x", "empinzaeinljobv");
            Assert.Equal("utstrvewvjob_utstrvjobmoviewjob.htm", host.TargetURL);
            Assert.Equal("J7", host.Carried["jobcode"]);
            // The secondary screen lists its job view under a different event name and carries
            // jobcode in the same way.
            XmlElement seco = host.Open("empinauthmoautseco");
            Assert.Equal("EMPINZAEInLJoVe", seco.SelectSingleNode("dti/t/@n").Value);
            host.Set("cilbojobcode", "cilbojobcode", "J8");
            host.Task("x", "empinzaeinljove");
            Assert.Equal("J8", host.Carried["jobcode"]);

            // Without deny entries, the primary screen lists no views at all.
            Assert.Empty(Start().Open("empinauthmoautprim").SelectNodes("dti/t").Cast<XmlNode>());
        }

        [Fact]
        public void ZoomingARowShowsItTransposedAndTakesTheChangesBack()
        {
            // The init service gives combo mlcb5 one currency. The fetch gives two grid rows, with
            // row 2 holding period 6 and remarks "second".
            var host = Start("<service name='ei_atc_srvinitws'><segment name='mlcb5_mcbsg'><row hrcurrency1='Euro' hrcurrcd='EUR'/></segment></service>" +
                "<service name='ei_atc_srv_fews'><segment name='gd1_msre'><row hrpteperiod='3' hrsourceremarks='first'/><row hrpteperiod='6' hrsourceremarks='second'/></segment></service>");
            host.Open("empinauthmoauttrcd");
            host.Select("mlemployeedetails", 2);
            // Zoom works on the selected row 2. The zoom screen shows that row transposed: grid
            // column n becomes control cn with view vn, so column 2's 6 lands in c2/v2 and column
            // 8's remarks in c8/v8.
            XmlElement zoom = host.Task("mlemployeedetails", "tskzoommains5mlempl");
            Assert.Equal("zepimains5mlempl", host.Current);
            // ii/@cr holds the number of the zoomed row.
            Assert.Equal("2", zoom.SelectSingleNode("ii/@cr").Value);
            Assert.Equal("6", Value(zoom, "c2", "v2"));
            Assert.Equal("second", Value(zoom, "c8", "v8"));
            // The currency list from the init service is copied onto the zoom control c5.
            Assert.Equal("Euro", zoom.SelectSingleNode("ci/c[@n='c5']/l[@n='v5'][@i='1']").InnerText);
            host.Set("c8", "v8", "changed");
            // Return with no items goes back to the grid screen and writes the zoom edits into the
            // row they came from.
            XmlElement grid = host.Return(null);
            Assert.Equal("empinauthmoauttrcd", host.Current);
            Assert.Equal("changed", Value(grid, "mlemployeedetails", "8", 2));
            // Row 1 is untouched, and column 2 of row 2, which was not edited, keeps 6.
            Assert.Equal("first", Value(grid, "mlemployeedetails", "8", 1));
            Assert.Equal("6", Value(grid, "mlemployeedetails", "2", 2));
        }

        [Fact]
        public void EachScreenLaunchesItsReport()
        {
            var host = Start();
            // Seventeen screens, the entry screen and the eight lists and eight authorization
            // screens, each expected to launch the same report page.
            foreach (string ilbo in new[] { "empinauthepselem1", "empinauthmaempawrd", "empinauthmaempcomp", "empinauthmaempin1", "empinauthmaempmmbr",
                "empinauthmaempqual", "empinauthmaemprwrd", "empinauthmaempseco", "empinauthmaemptrcd", "empinauthmoautawrd", "empinauthmoautcomp",
                "empinauthmoautmmbr", "empinauthmoautprim", "empinauthmoautqual", "empinauthmoautrwrd", "empinauthmoautseco", "empinauthmoauttrcd" })
            {
                host.Open(ilbo);
                // The third Task argument is the task's parameter: here the report id, in the link
                // test the link key.
                host.Task("x", "tskstdezreport", "RPT1");
                Assert.True(host.TaskResult, ilbo);
                Assert.Equal("ezreports_ezreports.htm", host.TargetURL);
                Assert.Equal("RPT1", host.Carried["reportid"]);
                // The report parameter joins a fixed component name, the activity and the screen,
                // e.g. HRMSEMPIN,empinauempin,empinauthmaempawrd.
                Assert.Equal("HRMSEMPIN,empinauempin," + ilbo, host.Carried["reportparamvalue"]);
                // Only the presence of reportpath is checked, not its value.
                Assert.True(host.Carried.ContainsKey("reportpath"));
            }
        }

        [Fact]
        public void ConfiguredLinksLaunchTheirTargetsAndNoneLaunchNothing()
        {
            // A dlink entry configures a select-list link and a ce entry a control extension, both
            // on empinauthmaempawrd.
            var host = Start("<dlink ilbo='empinauthmaempawrd' key='rw' caption='Pending rewards' activity='empinauempin' target='empinauthmaemprwrd' link='1827'/>" +
                "<ce ilbo='empinauthmaempawrd' key='pf' caption='Profile' activity='empinvwempin' target='empinvweivepriasnv' link='1885'/>");
            XmlElement list = host.Open("empinauthmaempawrd");
            // The dlink caption becomes item 1 of the itk_select_link combo, and its key becomes
            // item 1 of the hidden itk_select_link_hv list.
            Assert.Equal("Pending rewards", list.SelectSingleNode("ci/c[@n='itk_select_link']/l[@n='itk_select_link'][@i='1']").InnerText);
            Assert.Equal("rw", list.SelectSingleNode("ci/c[@n='itk_select_link']/l[@n='itk_select_link_hv'][@i='1']").InnerText);
            // The ce entry makes the screen render a controlextensions node.
            Assert.NotNull(list.SelectSingleNode("controlextensions"));
            host.Set("itk_select_link", "itk_select_link_hv", "rw");
            // tskstdlink follows the link whose key is set in itk_select_link_hv. Its target is in
            // the same activity, so Current moves to the rewards screen.
            host.Task("itk_select_link", "tskstdlink");
            Assert.Equal("empinauempin_empinauthmaemprwrd.htm", host.TargetURL);
            Assert.Equal("empinauthmaemprwrd", host.Current);
            // Reopened because the previous link left the host on the rewards screen.
            host.Open("empinauthmaempawrd");
            // tskstdclink takes the extension key pf directly as the task argument.
            host.Task("x", "tskstdclink", "pf");
            Assert.True(host.TaskResult);
            Assert.Equal("empinvwempin_empinvweivepriasnv.htm", host.TargetURL);

            // A fresh host with no configured links: both tasks still report success but set no
            // target.
            host = Start();
            host.Open("empinauthmaempawrd");
            foreach (string task in new[] { "tskstdlink", "tskstdclink" })
            {
                host.Task("x", task, "pf");
                Assert.True(host.TaskResult);
                Assert.Equal("", host.TargetURL);
            }
        }
    }
}
