// STAND-IN: the runtime's service executor, written only from how src/ calls it. A call binds
// data items to controls segment by segment; ExecuteService sends every bound value (all rows of a
// multi-instance segment) to the back end and writes every data item of the reply into its bound
// control: rows for a multi-instance segment (the grid columns that the reply names are replaced
// in every row, the others keep their values), list items for a list-filling segment, else the
// single value. The flow names carry no meaning here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
    public class ServiceExecutor : IServiceExecutor
    {
        class Binding { public string Item, ILBO, ControlID, View; }

        class Segment
        {
            public string Name;
            public bool Multi, Fill;
            public readonly List<Binding> Bindings = new List<Binding>();
        }

        readonly SessionManager session;
        string service, activity;
        List<Segment> segments = new List<Segment>();
        string lastOutMTD = string.Empty;

        public ServiceExecutor(SessionManager oSession)
        {
            session = oSession;
        }

        public void SetExecutionContext(string sComponent, string sService, string sActivity, string sILBO)
        {
            service = sService;
            activity = sActivity;
            segments = new List<Segment>();
        }

        public void SetSegmentContext(string sSegment, string sSequence, bool bMultiInstance, FlowAttribute eFlow, bool bFillList)
        {
            segments.Add(new Segment { Name = sSegment, Multi = bMultiInstance, Fill = bFillList });
        }

        public void SetServiceDataSource(string sDataItem, FlowAttribute eFlow, string sILBO, string sControlID, string sViewName, string sPrecisionGroup)
        {
            segments.Last().Bindings.Add(new Binding { Item = sDataItem, ILBO = sILBO, ControlID = sControlID, View = sViewName });
        }

        Control ControlOf(Binding b)
        {
            return (Control)session.GetScreenObject(activity, b.ILBO).GetControl(b.ControlID);
        }

        public bool ExecuteService()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement request = doc.CreateElement("request");
            request.SetAttribute("service", service);
            foreach (Segment seg in segments)
            {
                XmlElement segNode = doc.CreateElement("segment");
                segNode.SetAttribute("name", seg.Name);
                long nRows = seg.Multi ? seg.Bindings.Select(b => ControlOf(b).RowCount).DefaultIfEmpty(0).Max() : 1;
                for (long nRow = 1; nRow <= nRows; nRow++)
                {
                    XmlElement row = doc.CreateElement("row");
                    foreach (Binding b in seg.Bindings)
                        row.SetAttribute(b.Item, ControlOf(b).GetValue(b.View, nRow));
                    segNode.AppendChild(row);
                }
                request.AppendChild(segNode);
            }

            XmlElement reply = session.Backend.Call(request);
            lastOutMTD = string.Empty;
            if (reply == null)
                return true;
            XmlElement error = reply["error"];
            if (error != null)
            {
                session.GetMessageObject().AddMessage(error.GetAttribute("id"), error.InnerText, service, string.Empty, "5");
                return false;
            }
            lastOutMTD = reply.OuterXml;
            foreach (Segment seg in segments)
            {
                XmlElement replySeg = reply.SelectNodes("segment").Cast<XmlElement>().FirstOrDefault(s => s.GetAttribute("name") == seg.Name);
                if (replySeg == null)
                    continue;
                List<XmlElement> rows = replySeg.SelectNodes("row").Cast<XmlElement>().ToList();
                if (!seg.Fill && !seg.Multi)
                    rows = rows.Take(1).ToList();
                foreach (Binding b in seg.Bindings)
                {
                    Control control = ControlOf(b);
                    if (seg.Fill)
                        control.ClearList(b.View);
                    else if (seg.Multi && rows.Any(r => r.HasAttribute(b.Item)))
                        control.ClearColumn(b.View);
                }
                foreach (Binding b in seg.Bindings)
                {
                    Control control = ControlOf(b);
                    for (int i = 0; i < rows.Count; i++)
                    {
                        if (!rows[i].HasAttribute(b.Item))
                            continue;
                        if (seg.Fill)
                            control.SetListItem(b.View, i + 1, rows[i].GetAttribute(b.Item));
                        else
                            control.SetValue(b.View, rows[i].GetAttribute(b.Item), i + 1);
                    }
                }
            }
            return true;
        }

        public string GetLastOutMTD()
        {
            return lastOutMTD;
        }
    }
}
