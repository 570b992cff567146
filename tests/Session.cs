using System.IO;
using System.Xml;
using Xunit;
using empinauempin.Example;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace empinauempin.Tests
{
    /// <summary>The example host's session, with the test's own back-end data.</summary>
    static class Session
    {
        public static Host Start(string sBackend = "")
        {
            string sFile = Path.GetTempFileName();
            File.WriteAllText(sFile, "<backend>" + sBackend + "</backend>");
            return new Host(sFile);
        }

        /// <summary>A rendered value: of a control's view, or of a grid cell when a row is given.</summary>
        public static string Value(XmlElement screen, string sControl, string sView, int nRow = 0)
        {
            string sPath = "ci/c[@n='" + sControl + "']/" + (nRow > 0 ? "r[@i='" + nRow + "']/" : "") + "v[@n='" + sView + "']";
            XmlNode node = screen.SelectSingleNode(sPath);
            return node == null ? null : node.InnerText;
        }

        /// <summary>A value of the last request of a service.</summary>
        public static string Sent(Host host, string sService, string sSegment, string sItem, int nRow = 1)
        {
            XmlElement row = host.Session.Backend.LastRequest[sService].SelectSingleNode("segment[@name='" + sSegment + "']/row[" + nRow + "]") as XmlElement;
            return row == null ? null : row.GetAttribute(sItem);
        }
    }
}
