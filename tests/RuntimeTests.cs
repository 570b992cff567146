/*
 * Checks the general rules the host applies to every screen: how replies fill grids and combos,
 * how an entry is chosen by its when condition, how a refused call is reported and how a link
 * passes a grid row on. Each test builds its back-end XML and opens one screen. It may set values
 * or select a row, then raises a task and asserts on the rendered XML through Session.Value.
 * TwoEmployees is shared by the tests that need the award list with two rows and a date format.
 */
using System.Linq;
using System.Xml;
using Xunit;
using static empinauempin.Tests.Session;

namespace empinauempin.Tests
{
    /// <summary>The rules of the stand-in runtime that every job rests on, through the screens of src/.</summary>
    public class RuntimeTests
    {
        /// <summary>
        /// Row 1 has a request status and row 2 has none, and hsg gives the date format, so a
        /// filled cell, an empty cell and a screen-level field can be told apart.
        /// </summary>
        const string TwoEmployees =
            "<service name='ei_sau2_srv_fews'><segment name='gd1_msre'>" +
            "<row hrempcode='E1' hremployeename='Ann' hrassgnno1='1' hrtrgreqstatus1='Pending'/>" +
            "<row hrempcode='E2' hremployeename='Bob' hrassgnno1='3'/></segment>" +
            "<segment name='hsg'><row hrdateformat='dd/mm/yyyy'/></segment></service>";

        [Fact]
        public void AFetchFillsTheGridRowsColumnByColumn()
        {
            var host = Start(TwoEmployees);
            XmlElement list = host.Open("empinauthmaempawrd");
            // Reply attributes map to grid columns by number: hrempcode to 1, hremployeename to 2,
            // hrassgnno1 to 3 and hrtrgreqstatus1 to 8.
            Assert.Equal("E1", Value(list, "mlemployeedetails", "1", 1));
            Assert.Equal("Pending", Value(list, "mlemployeedetails", "8", 1));
            Assert.Equal("Bob", Value(list, "mlemployeedetails", "2", 2));
            Assert.Equal("3", Value(list, "mlemployeedetails", "3", 2));
            // A column missing from a reply row renders as an empty string, while a row that does
            // not exist renders nothing, so Value gives null.
            Assert.Equal("", Value(list, "mlemployeedetails", "8", 2));
            Assert.Null(Value(list, "mlemployeedetails", "1", 3));
            Assert.Equal("dd/mm/yyyy", Value(list, "cilbodateformat", "cilbodateformat"));
        }

        [Fact]
        public void AReplyReplacesOnlyTheGridColumnsItNames()
        {
            // The authorize reply names only hrreqstatus1, in segment grid1_msre, and has a single
            // row.
            var host = Start("<service name='ei_aasc_srv_fews'><segment name='gd1_msre'>" +
                "<row hrcomp_codelong='C-1' hrweightage1='50.00' hrreqstatus1='Pending'/><row hrcomp_codelong='C-2' hrreqstatus1='Pending'/></segment></service>" +
                "<service name='ei_aasc_srv_autws'><segment name='grid1_msre'><row hrreqstatus1='Authorized'/></segment></service>");
            host.Open("empinauthmoautcomp");
            // Weightage is edited in row 1 before the task, to show that the reply leaves alone
            // the columns it does not name.
            host.Set("mlcompetencydetails", "4", "60.00", 1);
            XmlElement task = host.Task("x", "empinzaeintaac1");
            // Row 1 gets the reply's status; row 2, which the single reply row does not reach,
            // ends with an empty status rather than Pending.
            Assert.Equal("Authorized", Value(task, "mlcompetencydetails", "8", 1));
            Assert.Equal("", Value(task, "mlcompetencydetails", "8", 2));
            Assert.Equal("60.00", Value(task, "mlcompetencydetails", "4", 1));
            // C-2, in a column the reply does not name, is kept.
            Assert.Equal("C-2", Value(task, "mlcompetencydetails", "1", 2));
        }

        [Fact]
        public void AServiceAnswersItsEntryWhoseWhenTheRequestMeetsElseTheOneWithout()
        {
            // Two entries for one service: the first answers only when the request has
            // hrouinstance1 2, and the second has no condition.
            var host = Start("<service name='ei_sau1_srv_uiws' when='hrouinstance1=2'><segment name='hsg'><row hrawddetnoofrec='5'/></segment></service>" +
                "<service name='ei_sau1_srv_uiws'><segment name='hsg'><row hrawddetnoofrec='1'/></segment></service>");
            host.Open("empinauthepselem1");
            host.Set("cilboemploymentunit", "hcilboemploymentunit", "2");
            Assert.Equal("5", Value(host.Task("cilboemploymentunit", "empinzaeinueou"), "cilbonoofawarddetails", "cilbonoofawarddetails"));
            // Unit 3 misses the condition, so the unconditional entry answers with 1.
            host.Set("cilboemploymentunit", "hcilboemploymentunit", "3");
            Assert.Equal("1", Value(host.Task("cilboemploymentunit", "empinzaeinueou"), "cilbonoofawarddetails", "cilbonoofawarddetails"));
        }

        [Fact]
        public void AListFillingSegmentFillsTheComboListInOrder()
        {
            var host = Start("<service name='ei_sau1_srv_in'><segment name='cbeu_cbsg'>" +
                "<row hrempunit='North' hrouinstance1='1'/><row hrempunit='South' hrouinstance1='2'/></segment></service>");
            XmlElement entry = host.Open("empinauthepselem1");
            // Combo items render as l nodes named by the visible and the hidden view, each with
            // its index i; the sort removes any dependence on node order, while the indexes keep
            // North 1 and South 2.
            var items = entry.SelectNodes("ci/c[@n='cilboemploymentunit']/l").Cast<XmlElement>()
                .Select(l => l.GetAttribute("n") + l.GetAttribute("i") + "=" + l.InnerText).ToList();
            Assert.Equal(new[] { "cilboemploymentunit1=North", "cilboemploymentunit2=South", "hcilboemploymentunit1=1", "hcilboemploymentunit2=2" }, items.OrderBy(s => s));
            // Filling the list selects nothing, so the combo's own value is empty.
            Assert.Equal("", Value(entry, "cilboemploymentunit", "cilboemploymentunit"));
        }

        [Fact]
        public void ARefusedServiceFailsTheTaskAndKeepsTheMessage()
        {
            // The unit-change service answers with an error, while the fetch used on opening
            // succeeds with count 4.
            var host = Start("<service name='ei_sau1_srv_uiws'><error id='EMP100'>No unit chosen</error></service>" +
                "<service name='ei_sau1_srv_fews'><segment name='hsg'><row hrawddetnoofrec='4'/></segment></service>");
            host.Open("empinauthepselem1");
            host.Task("cilboemploymentunit", "empinzaeinueou");
            Assert.False(host.TaskResult);
            // Exactly one message is kept; its first three fields are the id, the text and the
            // refusing service.
            string[] message = host.Session.Messages.Entries.Single();
            Assert.Equal(new[] { "EMP100", "No unit chosen", "ei_sau1_srv_uiws" }, message.Take(3));
            // The failed task leaves count 4 from the opening in place, as Render shows.
            Assert.Equal("4", Value(host.Render(), "cilbonoofawarddetails", "cilbonoofawarddetails"));
        }

        [Fact]
        public void ALinkFromAListRowDeliversThatRowsColumns()
        {
            var host = Start(TwoEmployees);
            host.Open("empinauthmaempawrd");
            // Row 2 is selected, so the link must carry Bob's columns and not Ann's.
            host.Select("mlemployeedetails", 2);
            XmlElement award = host.Task("mlemployeedetails", "empinzaeinlawd1");
            // The target is in the same activity, so TargetURL is activity_screen.htm and Current
            // moves to the award screen.
            Assert.Equal("empinauempin_empinauthmoautawrd.htm", host.TargetURL);
            Assert.Equal("empinauthmoautawrd", host.Current);
            // Code, name and assignment number come from columns 1 to 3 of the selected row; the
            // date format comes from the list's screen-level field.
            Assert.Equal("E2", Value(award, "cilboemployeecode", "cilboemployeecode"));
            Assert.Equal("Bob", Value(award, "cilboemployeename", "cilboemployeename"));
            Assert.Equal("3", Value(award, "cilboassno", "cilboassno"));
            Assert.Equal("dd/mm/yyyy", Value(award, "cilbodateformat", "cilbodateformat"));
            // The launched screen's context names the list as its parent screen.
            Assert.Equal("empinauthmaempawrd", ((Ramco.VW.RT.Web.Core.IContext)host.Screen).GetContextValue("ICT_PARENTILBO"));
        }
    }
}
