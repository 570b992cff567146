using System.IO;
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
    }
}
