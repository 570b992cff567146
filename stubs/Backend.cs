// STAND-IN: the application server that ran the screens' services. It computes nothing of the
// business: it answers each service from a data file and keeps the requests it was sent.
// Data file:
//   <backend>
//     <service name="SVC"><segment name="SEG"><row ITEM="value" .../></segment></service>
//     <service name="SVC" when="ITEM=VALUE">...</service>  answers only a request that sends ITEM with VALUE
//     <service name="SVC"><error id="NUMBER">message</error></service>
//     <dlink ilbo="ILBO" key="KEY" caption="TEXT" activity="ACT" target="ILBO" link="ID"/>  dynamic link
//     <ce ilbo="ILBO" key="KEY" caption="TEXT" activity="ACT" target="ILBO" link="ID"/>     control extension
//     <deny activity="ACT" ilbo="ILBO"/>                                                   navigation not authorized
//   </backend>
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Ramco.VW.RT.Web.Core
{
    public class Backend
    {
        readonly XmlDocument data = new XmlDocument();

        /// <summary>The last request of each service.</summary>
        public readonly Dictionary<string, XmlElement> LastRequest = new Dictionary<string, XmlElement>();
        /// <summary>The requests that reached the back end, in order; the host empties it.</summary>
        public readonly List<XmlElement> Received = new List<XmlElement>();

        public Backend(string sFile)
        {
            data.Load(sFile);
        }

        /// <summary>Takes a request and answers the service's first entry whose "when" the request meets,
        /// else its entry without "when", or null if it has none.</summary>
        public XmlElement Call(XmlElement request)
        {
            string sService = request.GetAttribute("service");
            LastRequest[sService] = request;
            Received.Add(request);
            List<XmlElement> entries = data.DocumentElement.SelectNodes("service").Cast<XmlElement>()
                .Where(s => string.Equals(s.GetAttribute("name"), sService, StringComparison.OrdinalIgnoreCase)).ToList();
            return entries.FirstOrDefault(s => s.HasAttribute("when") && Meets(request, s.GetAttribute("when")))
                ?? entries.FirstOrDefault(s => !s.HasAttribute("when"));
        }

        static bool Meets(XmlElement request, string sWhen)
        {
            string[] when = sWhen.Split(new[] { '=' }, 2);
            return request.SelectNodes("segment/row").Cast<XmlElement>()
                .Any(row => row.HasAttribute(when[0]) && row.GetAttribute(when[0]) == when[1]);
        }

        /// <summary>The dynamic links ("dlink") or control extensions ("ce") configured for a screen.</summary>
        public List<XmlElement> Links(string sKind, string sILBO)
        {
            return data.DocumentElement.SelectNodes(sKind).Cast<XmlElement>()
                .Where(e => string.Equals(e.GetAttribute("ilbo"), sILBO, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        public bool IsDenied(string sActivity, string sILBO)
        {
            return data.DocumentElement.SelectNodes("deny").Cast<XmlElement>().Any(e =>
                string.Equals(e.GetAttribute("activity"), sActivity, StringComparison.OrdinalIgnoreCase)
                && string.Equals(e.GetAttribute("ilbo"), sILBO, StringComparison.OrdinalIgnoreCase));
        }
    }
}
