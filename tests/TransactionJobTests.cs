/*
 * Tests that each dependent-field task on the authorize screens sends the changed control's value
 * to its service and shows the reply on the screen. Each test starts a session with a canned
 * service reply, opens a screen, sets controls, runs a task and then checks the request sent and
 * the screen. The table-driven test covers every row of Tasks, and two single tests check that
 * related fields stay apart.
 */
using System.Xml;
using Xunit;
using static empinauempin.Tests.Session;

namespace empinauempin.Tests
{
    /// <summary>The other transactions and the refresh of dependent fields on the authorize screens.</summary>
    public class TransactionJobTests
    {
        // screen, event, service, the changed control and view, its data item, the reply's segment and item, where the reply shows
        static readonly string[][] Tasks =
        {
            new[] { "empinauthmoautcomp", "empinzaeintaac3", "ei_racy_srv_gcaws", "cilboassno", "cilboassno", "hrassgnno", "gd1_msre", "hrcomp_codelong", "mlcompetencydetails", "1" },
            new[] { "empinauthmoautrwrd", "empinzaeintarw3", "ei_erd_srv_tcdws", "cilboassno", "cilboassno", "hrassgnno", "gd1_msre", "hramount", "mlpymtdet", "2" },
            new[] { "empinauthmoautprim", "empinzaeintapr3", "ei_epra_srv_epows", "cilbobusinessunit", "hcilbobusinessunit", "buid", "cbbu_cbsg", "hrbusinessunitdesc", "cilbobusinessunit", "cilbobusinessunit" },
            new[] { "empinauthmoautprim", "empinzaeintapr4", "ei_cpra_srv_tgjws", "cilboeeoclass", "hcilboeeoclass", "hractioncd", "cbgd_cbsg", "hrgradeshdesc2", "cilbocombograde", "cilbocombograde" },
            new[] { "empinauthmoautprim", "empinzaeinuipr1", "ei_epra_srv_ueuws", "cilboemploymentunit", "hcilboemploymentunit", "hrouinstance1", "cbbu_cbsg", "hrbusinessunitdesc", "cilbobusinessunit", "cilbobusinessunit" },
            new[] { "empinauthmoautprim", "empinzaeinuipr3", "ei_cpra_srv_edews", "cilbocostcentercode", "cilbocostcentercode", "hrcostcentercd3", "hsg", "hrcostcenterdescription", "cilbocostcenterdesc", "cilbocostcenterdesc" },
            new[] { "empinauthmoautprim", "empinzaeinuipr5", "ei_apra_srv_ugrws", "cilboeffectivefromdate", "cilboeffectivefromdate", "hrassgnefffrom", "cbgd_cbsg", "hrgradeshdesc2", "cilbocombograde", "cilbocombograde" },
            new[] { "empinauthmoautprim", "empinzaeinuipr6", "ei_cpra_srv_tsu1ws", "cilboassgnno", "cilboassgnno", "hrassgnno", "hsg", "hrsupervisorname", "cilbosuprname", "cilbosuprname" },
            new[] { "empinauthmoautprim", "empinzaeinuipr7", "ei_epra_srv_esp1ws", "cilboassgnno", "cilboassgnno", "hrassgnno", "hsg", "hrsupervisorname", "cilbosuprname", "cilbosuprname" },
            new[] { "empinauthmoautprim", "empinzaeinuunpr", "ei_epra_srv_uuaws", "cilbounionaffl", "hcilbounionaffl", "hrunionaffiliationcd", "cbgu_cbsg", "hrgroup", "cilbogroup", "cilbogroup" },
            new[] { "empinauthmoautseco", "empinzaeintspsn", "ei_cpra_srv_tgpws", "cilbobusinessunit", "hcilbobusinessunit", "buid", "cbbu_cbsg", "hrbusinessunitdesc", "cilbobusinessunit", "cilbobusinessunit" },
            new[] { "empinauthmoautseco", "empinzaeintsejd", "ei_cpra_srv_tjdws", "cilboeeoclass", "hcilboeeoclass", "hractioncd", "cbgd_cbsg", "hrgradeshdesc2", "cilbocombograde", "cilbocombograde" },
            new[] { "empinauthmoautseco", "empinzaeinuisc1", "ei_asa_srv_ueuws", "cilboemploymentunit", "hcilboemploymentunit", "hrouinstance1", "cbbu_cbsg", "hrbusinessunitdesc", "cilbobusinessunit", "cilbobusinessunit" },
            new[] { "empinauthmoautseco", "empinzaeinuisc2", "ei_cpra_srv_tpdws", "cilbobusinessunit", "hcilbobusinessunit", "buid", "cbbu_cbsg", "hrbusinessunitdesc", "cilbobusinessunit", "cilbobusinessunit" },
            new[] { "empinauthmoautseco", "empinzaeinuisc4", "ei_epra_srv_ejbws", "cilboeeoclass", "hcilboeeoclass", "hractioncd", "cbgd_cbsg", "hrgradeshdesc2", "cilbocombograde", "cilbocombograde" },
            new[] { "empinauthmoautseco", "empinzaeinuisc5", "ei_cpra_srv_ugrws", "cilboasseffromdate", "cilboasseffromdate", "hrassgnefffrom", "cbgd_cbsg", "hrgradeshdesc2", "cilbocombograde", "cilbocombograde" },
            new[] { "empinauthmoautseco", "empinzaeinuisc6", "ei_cpra_srv_tsuws", "cilboassignmentno", "cilboassignmentno", "hrassgnno", "hsg", "hrsupervisorname", "cilbosuprname", "cilbosuprname" },
            new[] { "empinauthmoautseco", "empinzaeinuisc7", "ei_cpra_srv_espws", "cilboassignmentno", "cilboassignmentno", "hrassgnno", "hsg", "hrsupervisorname", "cilbosuprname", "cilbosuprname" },
            new[] { "empinauthmoautseco", "empinzaeinuunse", "ei_cpra_srv_uuaws", "cilbounionaffl", "hcilbounionaffl", "hrunionaffiliationcd", "cbgu_cbsg", "hrgroup", "cilbogroup", "cilbogroup" },
        };

        /// <summary>
        /// For each row, the changed value goes out under the row's data item, and the reply lands
        /// where the row says it shows.
        /// </summary>
        [Fact]
        public void EachTaskSendsTheChangedFieldAndShowsTheReply()
        {
            // Each row gets its own session from Start, so no row sees another row's reply or
            // settings.
            foreach (string[] t in Tasks)
            {
                // The canned reply has two rows, 'First' and 'Second', under the row's segment and
                // item. This lets the check below tell a list, which holds both rows, from a
                // single value, which shows only the first.
                var host = Start("<service name='" + t[2] + "'><segment name='" + t[6] + "'><row " + t[7] + "='First'/><row " + t[7] + "='Second'/></segment></service>");
                host.Open(t[0]);
                // K7 is the value the later check expects to find in the request.
                host.Set(t[3], t[4], "K7");
                XmlElement task = host.Task("x", t[1]);
                // The event name is passed as the assertion message, so a failure names the row
                // that broke.
                Assert.True(host.TaskResult, t[1]);
                // Whatever the reply segment, the changed value is looked for under the hsg
                // segment of the request to the row's service.
                Assert.Equal("K7", Sent(host, t[2], "hsg", t[5]));
                // A reply segment ending in _cbsg fills a list. For the empinzaeintspsn row,
                // cbbu_cbsg fills cilbobusinessunit, and 'Second' must be its item with i='2'.
                if (t[6].EndsWith("_cbsg"))
                    Assert.Equal("Second", task.SelectSingleNode("ci/c[@n='" + t[8] + "']/l[@n='" + t[9] + "'][@i='2']").InnerText);
                else
                    Assert.Equal("First", Value(task, t[8], t[9], t[6] == "hsg" ? 0 : 1));
            }
        }

        /// <summary>
        /// The workplace and work-experience unit controls must feed and receive values on their
        /// own, never overwriting each other.
        /// </summary>
        [Fact]
        public void ThePositionRefreshKeepsTheWorkplaceApartFromTheWorkExperienceUnit()
        {
            // The reply returns MONTHS, which differs from the YEARS that is set, so the check can
            // tell the sent value from the shown one.
            var host = Start("<service name='ei_cpra_srv_tpdws'><segment name='hsg'><row hryearcd='MONTHS'/></segment></service>");
            host.Open("empinauthmoautseco");
            host.Set("cilboworkplace", "hcilboworkplace", "WP1");
            host.Set("cilboworkexpunitcombo", "hcilboworkexpunitcombo", "YEARS");
            host.Task("x", "empinzaeinuisc2");
            // The unit goes out as hryearcd, taken from the work-experience combo and not from the
            // workplace.
            Assert.Equal("YEARS", Sent(host, "ei_cpra_srv_tpdws", "hsg", "hryearcd"));
            // Render gives the screen after the task, so the reply's effect can be read.
            XmlElement screen = host.Render();
            // The workplace is not touched by the reply and keeps its own value.
            Assert.Equal("WP1", Value(screen, "cilboworkplace", "hcilboworkplace"));
            // The reply's hryearcd replaces YEARS only in the work-experience unit combo.
            Assert.Equal("MONTHS", Value(screen, "cilboworkexpunitcombo", "hcilboworkexpunitcombo"));
        }

        /// <summary>
        /// The two job controls have similar names but must go out under different data items.
        /// </summary>
        [Fact]
        public void ThePositionDefaultSendsTheJobDescriptionApartFromTheJobTitle()
        {
            // The service reply is empty, so only the request is checked.
            var host = Start("<service name='ei_cpra_srv_tgpws'/>");
            host.Open("empinauthmoautseco");
            host.Set("cilbojobdesc", "cilbojobdesc", "Engineer");
            host.Set("cilbojobdescription", "cilbojobdescription", "Builds bridges");
            host.Task("x", "empinzaeintspsn");
            // hrjobdesc takes the long description from cilbojobdescription, while hrjobtitle
            // takes the short cilbojobdesc value.
            Assert.Equal("Builds bridges", Sent(host, "ei_cpra_srv_tgpws", "hsg", "hrjobdesc"));
            Assert.Equal("Engineer", Sent(host, "ei_cpra_srv_tgpws", "hsg", "hrjobtitle"));
        }
    }
}
