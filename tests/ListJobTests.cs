/*
 * Tests the entry screen, which shows per employment unit how many requests wait in each of eight
 * sections, and the eight list screens it opens. Sections holds one row per section, and EntryData
 * builds the entry reply from it, giving section i the description "Section i" and the count
 * nCount + i. Because of that, each assertion can recompute its expected value from the index.
 * ListData gives each list two employees, the first with all checked columns filled. Results are
 * read from the rendered XML and from the last request the host sent to each service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Xunit;
using static empinauempin.Tests.Session;

namespace empinauempin.Tests
{
    /// <summary>The entry screen and the eight lists of pending requests.</summary>
    public class ListJobTests
    {
        // link event on the entry screen, list screen, its fetch, the section's description and count on the entry screen
        static readonly string[][] Sections =
        {
            new[] { "empinzaeinlawd2", "empinauthmaempawrd", "ei_sau2_srv_fews", "cilboawarddetails", "cilbonoofawarddetails", "hrawddetdesc", "hrawddetnoofrec" },
            new[] { "empinzaeinlemc2", "empinauthmaempcomp", "ei_sau3_srv_fews", "cilboassignmentcompetency", "cilbonoofassgncompy", "hrassncompdesc", "hrassncompnoofrec" },
            new[] { "empinzaeinlpri2", "empinauthmaempin1", "ei_sau4_srv_fews", "cilboprimaryassignment", "cilbonoofprimassgn", "hrprimassndesc", "hrprimassnnoofrec" },
            new[] { "empinzaeinlmom2", "empinauthmaempmmbr", "ei_sau5_srv_fews", "cilbomembershipdetails", "cilbonoofmembdet", "hrmmbdetdesc", "hrmmbdetnoofrec" },
            new[] { "empinzaeinleah2", "empinauthmaempqual", "ei_sau7_srv_fews", "cilboassignmentqualification", "cilbonoofassgnqual", "hrassnqualdesc", "hrassnqualnoofrec" },
            new[] { "empinzaeinlrwd2", "empinauthmaemprwrd", "ei_sau8_srv_fews", "cilborewarddetails", "cilbonoofrewarddetails", "hrrewdetdesc", "hrrewdetnoofrec" },
            new[] { "empinzaeinlsec2", "empinauthmaempseco", "ei_sau9_srv_fews", "cilbosecodaryassignment", "cilbonoofsecoassgn", "hrsecoassndesc", "hrsecoassnnoofrec" },
            new[] { "empinzaeinlmtn2", "empinauthmaemptrcd", "ei_sau10_srv_fews", "cilboassgntermcond", "cilbonooftermcond", "hrastncondesc", "hrastnconnoofrec" },
        };

        static string EntryData(string sService, int nCount)
        {
            // One hsg row holds the authorizer, unit id 7 and, for every section, its description
            // and count attributes; with nCount 10, the last section (index 7) gets count 17.
            return "<service name='" + sService + "'><segment name='hsg'><row hrauthorizerc='E0500' hrauthorizer='Paul' hrouid='7' " +
                string.Concat(Sections.Select((s, i) => s[5] + "='Section " + i + "' " + s[6] + "='" + (nCount + i) + "' ")) + "/></segment></service>";
        }

        static string ListData(string sService)
        {
            // E1 fills name, position, job and unit, while E2 has only a name, so cells from
            // different rows cannot be confused.
            return "<service name='" + sService + "'><segment name='gd1_msre'>" +
                "<row hrempcode='E1' hremployeename='Ann' hrpositiontitle1='Clerk' hrjobtitle1='Clerical' hrempunit1='North'/>" +
                "<row hrempcode='E2' hremployeename='Bob'/></segment></service>";
        }

        [Fact]
        public void TheEntryScreenShowsUnitsAndCountsPerSection()
        {
            // ei_sau1_srv_in fills the unit combo, and the fetch fills the section fields and the
            // authorizer.
            var host = Start(EntryData("ei_sau1_srv_fews", 10) +
                "<service name='ei_sau1_srv_in'><segment name='cbeu_cbsg'><row hrempunit='North' hrouinstance1='1'/></segment></service>");
            XmlElement entry = host.Open("empinauthepselem1");
            Assert.Equal("North", entry.SelectSingleNode("ci/c[@n='cilboemploymentunit']/l[@n='cilboemploymentunit'][@i='1']").InnerText);
            // Each section's description and count controls are read with the view named like the
            // control.
            foreach (var (section, i) in Sections.Select((s, i) => (s, i)))
            {
                Assert.Equal("Section " + i, Value(entry, section[3], section[3]));
                Assert.Equal((10 + i).ToString(), Value(entry, section[4], section[4]));
            }
            Assert.Equal("E0500", Value(entry, "cilboauthorizercode", "cilboauthorizercode"));
            Assert.Equal("Paul", Value(entry, "cilboauthorizername", "cilboauthorizername"));
        }

        [Fact]
        public void ChangingTheUnitShowsTheCountsOfTheReply()
        {
            // The opening fetch gives counts from 10 and the unit-change service gives counts from
            // 20, so 20 and 27 can only come from the reply.
            var host = Start(EntryData("ei_sau1_srv_fews", 10) + EntryData("ei_sau1_srv_uiws", 20));
            host.Open("empinauthepselem1");
            // The hidden combo view hcilboemploymentunit holds the unit id, which the task sends
            // as hrouinstance1.
            host.Set("cilboemploymentunit", "hcilboemploymentunit", "2");
            XmlElement task = host.Task("cilboemploymentunit", "empinzaeinueou");
            Assert.True(host.TaskResult);
            Assert.Equal("2", Sent(host, "ei_sau1_srv_uiws", "hsg", "hrouinstance1"));
            Assert.Equal("20", Value(task, "cilbonoofawarddetails", "cilbonoofawarddetails"));
            // 27 is the last section's count: 20 + 7.
            Assert.Equal("27", Value(task, "cilbonooftermcond", "cilbonooftermcond"));
        }

        [Fact]
        public void EachListOpensFromTheEntryScreenWithItsEmployees()
        {
            // One fetch reply per list service, each with the same two employees.
            var host = Start(EntryData("ei_sau1_srv_fews", 10) + string.Concat(Sections.Select(s => ListData(s[2]))));
            foreach (var (section, i) in Sections.Select((s, i) => (s, i)))
            {
                // Reopened on every pass because each link task moves Current to the list.
                host.Open("empinauthepselem1");
                XmlElement list = host.Task("x", section[0]);
                Assert.Equal(section[1], host.Current);
                // The list repeats the section's description and count from the entry screen; the
                // fifth section, index 4, shows "Section 4" and 14.
                Assert.Equal("Section " + i, Value(list, "cilboemploymentinformation", "cilboemploymentinformation"));
                Assert.Equal((10 + i).ToString(), Value(list, "cilbonoofrecords", "cilbonoofrecords"));
                Assert.Equal("E0500", Value(list, "cilbosupcode", "cilbosupcode"));
                Assert.Equal("Paul", Value(list, "cilbosupname", "cilbosupname"));
                Assert.Equal("7", Value(list, "hdnouid", "hdnouid"));
                // Grid columns 1, 2, 4, 6 and 7 hold code, name, position, job and unit of row 1;
                // columns 3 and 5 are not checked.
                Assert.Equal(new[] { "E1", "Ann", "Clerk", "Clerical", "North" },
                    new[] { "1", "2", "4", "6", "7" }.Select(col => Value(list, "mlemployeedetails", col, 1)));
                Assert.Equal("Bob", Value(list, "mlemployeedetails", "2", 2));
                // Unit id 7 from the entry fetch is sent on to the list's fetch as hrhdnouid.
                Assert.Equal("7", Sent(host, section[2], "hsg", "hrhdnouid"));
            }
        }

        [Fact]
        public void AListOpenedAgainForAUnitWithNoRequestsShowsNoRows()
        {
            // The second ei_sau9_srv_fews entry has no rows and answers only when hrhdnouid is 2;
            // the unit-change reply sets the unit id to 2.
            var host = Start(EntryData("ei_sau1_srv_fews", 10) + ListData("ei_sau9_srv_fews") +
                "<service name='ei_sau9_srv_fews' when='hrhdnouid=2'/>" +
                "<service name='ei_sau1_srv_uiws'><segment name='hsg'><row hrouid='2'/></segment></service>");
            host.Open("empinauthepselem1");
            // The first open still uses unit 7, so the entry with E1 answers.
            Assert.Equal("E1", Value(host.Task("x", "empinzaeinlsec2"), "mlemployeedetails", "1", 1));
            host.Open("empinauthepselem1");
            // The unit change stores unit id 2 from the reply, so the next open of the secondary
            // list sends 2 and gets the empty entry.
            host.Task("cilboemploymentunit", "empinzaeinueou");
            XmlElement list = host.Task("x", "empinzaeinlsec2");
            Assert.Equal("2", Sent(host, "ei_sau9_srv_fews", "hsg", "hrhdnouid"));
            // Value gives null because no row 1 was rendered.
            Assert.Null(Value(list, "mlemployeedetails", "1", 1));
        }

        [Fact]
        public void EachListOpensFromTheWorkflowInbox()
        {
            var host = Start();
            foreach (var (section, i) in Sections.Select((s, i) => (s, i)))
            {
                // Workflow launch items: document key, organization unit and context unit, with a
                // distinct key per section.
                var items = new Dictionary<string, string> { { "hdnwfdockey", "WF-" + i }, { "hdnwforgunit", "5" }, { "wfcontextou", "9" } };
                // Each list is opened directly, with link ids 336142 to 336149, one per section.
                XmlElement list = host.Open(section[1], (336142 + i).ToString(), items);
                // The document key and unit land in the hidden controls hdnhdnwfdockey and
                // hdnhdnwforgunit.
                Assert.Equal("WF-" + i, Value(list, "hdnhdnwfdockey", "hdnhdnwfdockey"));
                Assert.Equal("5", Value(list, "hdnhdnwforgunit", "hdnhdnwforgunit"));
                // wfcontextou becomes the launching unit in the screen's context.
                Assert.Equal("9", ((Ramco.VW.RT.Web.Core.IContext)host.Screen).GetContextValue("ICT_LAUNCHINGOU"));
                // Both values also go out in the empin_wfmypage_s_seg segment of the list's fetch.
                Assert.Equal("WF-" + i, Sent(host, section[2], "empin_wfmypage_s_seg", "wfdockey"));
                Assert.Equal("5", Sent(host, section[2], "empin_wfmypage_s_seg", "wforgunit"));
            }
        }

        [Fact]
        public void TheHostReportsMistakesAndGoesOnWithTheSameScreen()
        {
            var host = Start(EntryData("ei_sau1_srv_fews", 10));
            // Execute takes the host's text commands and returns their output as a string.
            host.Execute("open empinauthepselem1");
            // An unknown screen code yields the error and message id, and the host stays on the
            // screen that was open.
            string output = host.Execute("open empinauthnothing");
            Assert.Contains("error: Invalid ILBOCode", output);
            Assert.Contains("message Act0001", output);
            Assert.Equal("empinauthepselem1", host.Current);
            // The bad set is not reported here; the next task's output carries Invalid ControlID.
            host.Execute("set cilbonosuchfield cilbonosuchfield 3");
            output = host.Execute("task cilboemploymentunit empinzaeinueou");
            Assert.Contains("error: Invalid ControlID", output);
            Assert.Contains("message ILBO0010", output);
            Assert.Equal("empinauthepselem1", host.Current);
            // Run again, the same task succeeds, and its output shows the count 10 from the
            // opening fetch.
            Assert.Contains("<v n=\"cilbonoofawarddetails\">10</v>", host.Execute("task cilboemploymentunit empinzaeinueou"));
        }
    }
}
