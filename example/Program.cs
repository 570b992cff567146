// The example host: does the web runtime's part for the activity and no more. It puts an
// HttpContext with a session under HttpContext.Current, stores the stand-in session manager in it,
// creates the activity and drives its screens from commands read from standard input, one a line:
//   open ILBO [LINKID ITEM=VALUE ...]   open a screen from its reset controls, optionally with inbound link data
//   set CONTROL VIEW VALUE [ROW]        set a value, posted with the next task
//   select GRID ROW                     select a grid row, posted with the next task
//   task CONTROL EVENT [DETAILS]        run a task
//   return [ITEM=VALUE ...]             return from a launched screen, with a lookup's picked values
//   close ILBO                          close a screen
// After each command it prints the screen XML, the target page, the messages and the requests
// that reached the back end (values left empty are not printed). A value with spaces is written in
// double quotes (ITEM="a value" too).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.Web.Core;

namespace empinauempin.Example
{
    public class Host
    {
        public const string ActivityName = "empinauempin";

        public readonly activity Activity = new activity();
        public readonly SessionManager Session;
        readonly List<string> screens = new List<string>();
        readonly Dictionary<string, XmlElement> posted = new Dictionary<string, XmlElement>();
        XmlElement rendered;
        DataBroker.Link outside;

        public Host(string sBackendFile)
        {
            HttpContext context = new HttpContext(new HttpRequest(string.Empty, "http://localhost/", string.Empty), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("example", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseUri, SessionStateMode.InProc, false));
            HttpContext.Current = context;
            Session = new SessionManager(Activity, ActivityName, sBackendFile);
            context.Session["SessionManager"] = Session;
        }

        public string Current { get { return screens.LastOrDefault(); } }
        public IILBO Screen { get { return Activity.GetILBO(Current); } }
        /// <summary>The target page of the last task, if it launched one.</summary>
        public string TargetURL { get; private set; }
        public bool TaskResult { get; private set; }
        /// <summary>The values that the last task's launch carried, by data item name.</summary>
        public Dictionary<string, string> Carried { get; private set; }

        /// <summary>Opens a screen as the menu, the workflow inbox or a launch does.</summary>
        public XmlElement Open(string sILBO, string sLinkID = null, IDictionary<string, string> items = null)
        {
            if (sLinkID != null)
                Session.Broker.Offer(ActivityName, sILBO, sLinkID, items ?? new Dictionary<string, string>());
            IILBO screen = Activity.GetILBO(sILBO);
            screens.Remove(sILBO);
            screens.Add(sILBO);
            posted.Clear();
            screen.ResetControls();
            screen.PreProcess1();
            screen.PreProcess2();
            screen.PreProcess3();
            return Render();
        }

        public XmlElement Render()
        {
            XmlElement node = NewScreenNode();
            Screen.GetScreenData(string.Empty, node);
            return rendered = node;
        }

        static XmlElement NewScreenNode()
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("screen"));
            return doc.DocumentElement;
        }

        XmlElement Posted(string sControl)
        {
            XmlElement c;
            if (!posted.TryGetValue(sControl, out c))
            {
                XmlElement shown = rendered == null ? null : rendered.SelectSingleNode("ci/c[@n='" + sControl + "']") as XmlElement;
                c = shown != null ? (XmlElement)shown.CloneNode(true) : rendered.OwnerDocument.CreateElement("c");
                c.SetAttribute("n", sControl);
                posted[sControl] = c;
            }
            return c;
        }

        static XmlElement Child(XmlElement parent, string sName, string sKey, string sValue)
        {
            XmlElement child = parent.SelectSingleNode(sName + "[@" + sKey + "='" + sValue + "']") as XmlElement;
            if (child == null)
            {
                child = (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(sName));
                child.SetAttribute(sKey, sValue);
            }
            return child;
        }

        public void Set(string sControl, string sView, string sValue, long nRow = 0)
        {
            XmlElement c = Posted(sControl);
            XmlElement parent = nRow > 0 ? Child(c, "r", "i", nRow.ToString()) : c;
            Child(parent, "v", "n", sView).InnerText = sValue;
        }

        public void Select(string sGrid, long nRow)
        {
            Posted(sGrid).SetAttribute("cr", nRow.ToString());
        }

        /// <summary>Posts the values set since the last task, as the page would.</summary>
        void Post()
        {
            if (posted.Count == 0)
                return;
            XmlElement node = NewScreenNode();
            node.SetAttribute("fc", string.Empty);
            node.SetAttribute("ihsp", "0");
            node.SetAttribute("ivsp", "0");
            XmlElement ci = (XmlElement)node.AppendChild(node.OwnerDocument.CreateElement("ci"));
            foreach (XmlElement c in posted.Values)
                ci.AppendChild(node.OwnerDocument.ImportNode(c, true));
            posted.Clear();
            Screen.UpdateScreenData(string.Empty, node);
        }

        /// <summary>Runs a task; returns the launched screen of this activity, or the task's data.</summary>
        public XmlElement Task(string sControl, string sEvent, string sDetails = "")
        {
            Post();
            string sURL;
            TaskResult = Screen.PerformTask(sControl, sEvent, sDetails, out sURL);
            TargetURL = sURL;
            DataBroker.Link link = Session.Broker.LastLaunch;
            Carried = link == null || string.IsNullOrEmpty(sURL) ? null : Session.Broker.Carried(link);
            outside = null;
            if (!string.IsNullOrEmpty(sURL) && sURL.StartsWith(ActivityName + "_"))
                return Open(sURL.Substring(ActivityName.Length + 1).Replace(".htm", string.Empty));
            if (!string.IsNullOrEmpty(sURL))
                outside = link;
            XmlElement node = NewScreenNode();
            Screen.GetTaskData(string.Empty, sEvent, node);
            return node;
        }

        /// <summary>Returns from the launched screen (a lookup outside this activity gives its picked values).</summary>
        public XmlElement Return(IDictionary<string, string> values)
        {
            if (outside != null)
            {
                Session.Broker.Return(outside.TargetActivity, outside.TargetILBO, values);
                outside = null;
            }
            else
            {
                Post();
                Session.Broker.Return(ActivityName, Current, values);
                screens.RemoveAt(screens.Count - 1);
            }
            return Render();
        }

        public void Close(string sILBO)
        {
            Activity.DisposeILBO(sILBO);
            screens.Remove(sILBO);
        }

        static Dictionary<string, string> Items(IEnumerable<string> words)
        {
            return words.Select(w => w.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : string.Empty);
        }

        /// <summary>Runs one command line and tells what came of it.</summary>
        public string Execute(string sLine)
        {
            List<string> w = Regex.Matches(sLine, "(?:[^\\s\"]+|\"[^\"]*\")+").Cast<Match>().Select(m => m.Value.Replace("\"", string.Empty)).ToList();
            if (w.Count == 0 || w[0].StartsWith("#"))
                return string.Empty;
            StringBuilder output = new StringBuilder("> " + sLine + "\n");
            XmlElement shown = null;
            TargetURL = null;
            Carried = null;
            try
            {
                switch (w[0])
                {
                    case "open": shown = Open(w[1], w.Count > 2 ? w[2] : null, Items(w.Skip(3))); break;
                    case "set": Set(w[1], w[2], w[3], w.Count > 4 ? long.Parse(w[4]) : 0); break;
                    case "select": Select(w[1], long.Parse(w[2])); break;
                    case "task":
                        shown = Task(w[1], w[2], w.Count > 3 ? w[3] : string.Empty);
                        output.Append("result: " + TaskResult + "\n");
                        break;
                    case "return": shown = Return(Items(w.Skip(1))); break;
                    case "close": Close(w[1]); break;
                    default: throw new Exception("unknown command " + w[0]);
                }
            }
            catch (Exception e)
            {
                output.Append("error: " + e.Message + "\n");
            }
            if (!string.IsNullOrEmpty(TargetURL))
                output.Append("target: " + TargetURL + "\n");
            if (Carried != null && Carried.Count > 0)
                output.Append("carries: " + string.Join(", ", Carried.Select(c => c.Key + "=" + c.Value)) + "\n");
            if (shown != null)
                output.Append("screen " + Current + ":\n" + Indented(shown) + "\n");
            foreach (string[] m in Session.Messages.Entries)
                output.Append("message " + m[0] + ": " + m[1] + " (" + m[2] + ")\n");
            Session.Messages.Entries.Clear();
            foreach (XmlElement request in Session.Backend.Received)
                output.Append("request:\n" + Indented(request) + "\n");
            Session.Backend.Received.Clear();
            return output.ToString();
        }

        static string Indented(XmlNode node)
        {
            node = node.CloneNode(true);
            foreach (XmlNode v in node.SelectNodes("//v[.=''] | //row/@*[.='']").Cast<XmlNode>().ToList())
                if (v is XmlAttribute)
                    ((XmlAttribute)v).OwnerElement.Attributes.Remove((XmlAttribute)v);
                else
                    v.ParentNode.RemoveChild(v);
            foreach (XmlNode c in node.SelectNodes("//c[not(*)] | //r[not(*)]").Cast<XmlNode>().ToList())
                c.ParentNode.RemoveChild(c);
            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
                node.WriteTo(writer);
            return text.ToString();
        }

        public static void Main(string[] args)
        {
            Host host = new Host(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "backend.xml"));
            string sLine;
            while ((sLine = Console.In.ReadLine()) != null)
                Console.Write(host.Execute(sLine));
        }
    }
}
