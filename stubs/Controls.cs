// STAND-IN: the screen controls of the web runtime, written only from how src/ calls them.
// A control holds a value per view (a grid: per column and row, rows from 1), list items per view,
// and its own context. It renders as <c n="ID"><v n="VIEW">value</v><l n="VIEW" i="1">text</l></c>,
// a grid as <c n="ID" cr="ROW"><r i="1"><v n="1">value</v></r></c>, and reads the same element back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Ramco.VW.RT.Web.Core;

namespace Ramco.VW.RT.Web.Controls
{
    [Serializable]
    public abstract class Control : IControl
    {
        readonly List<string> views = new List<string>();
        readonly Dictionary<string, SortedDictionary<long, string>> values = new Dictionary<string, SortedDictionary<long, string>>();
        readonly Dictionary<string, SortedDictionary<long, string>> lists = new Dictionary<string, SortedDictionary<long, string>>();
        readonly Dictionary<string, object> context = new Dictionary<string, object>();

        public string Identity { get; private set; }

        /// <summary>True for a grid, whose values are kept per row.</summary>
        protected virtual bool IsGrid { get { return false; } }

        public void SetIdentity(string sIdentity, ControlType eType)
        {
            Identity = sIdentity;
        }

        public void AddView(string sView, bool bVisible, string sDataType, string sFormat, string sPrecision)
        {
            if (!views.Contains(sView))
                views.Add(sView);
        }

        public void Clear()
        {
            values.Clear();
            lists.Clear();
            context.Clear();
        }

        public object GetContextValue(string sContextName)
        {
            object oValue;
            return context.TryGetValue(sContextName, out oValue) ? oValue : null;
        }

        public void SetContextValue(string sContextName, object oValue)
        {
            context[sContextName] = oValue;
        }

        /// <summary>The value of a view; a single-value control has one instance whatever is asked.</summary>
        public string GetValue(string sView, long nRow)
        {
            SortedDictionary<long, string> rows;
            string sValue;
            if (values.TryGetValue(sView, out rows) && rows.TryGetValue(IsGrid ? nRow : 0, out sValue))
                return sValue;
            return string.Empty;
        }

        public void SetValue(string sView, string sValue, long nRow)
        {
            SortedDictionary<long, string> rows;
            if (!values.TryGetValue(sView, out rows))
                values[sView] = rows = new SortedDictionary<long, string>();
            rows[IsGrid ? nRow : 0] = sValue ?? string.Empty;
        }

        /// <summary>Number of rows: the highest row that holds a value (1 for a single-value control).</summary>
        public long RowCount
        {
            get
            {
                if (!IsGrid)
                    return 1;
                return values.Values.SelectMany(r => r.Keys).DefaultIfEmpty(0).Max();
            }
        }

        /// <summary>Empties a grid column in every row before a reply fills it.</summary>
        public void ClearColumn(string sView)
        {
            if (IsGrid)
                values.Remove(sView);
        }

        public void SetListItem(string sView, long nIndex, string sValue)
        {
            SortedDictionary<long, string> items;
            if (!lists.TryGetValue(sView, out items))
                lists[sView] = items = new SortedDictionary<long, string>();
            items[nIndex] = sValue ?? string.Empty;
        }

        public void ClearList(string sView)
        {
            lists.Remove(sView);
        }

        protected long ListCount(string sView)
        {
            SortedDictionary<long, string> items;
            return lists.TryGetValue(sView, out items) ? items.Count : 0;
        }

        protected string ListItem(string sView, long nIndex)
        {
            SortedDictionary<long, string> items;
            string sValue;
            return lists.TryGetValue(sView, out items) && items.TryGetValue(nIndex, out sValue) ? sValue : string.Empty;
        }

        public void RenderAsXML(RenderType eType, XmlNode nodeTarget)
        {
            XmlDocument doc = nodeTarget.OwnerDocument;
            XmlElement c = doc.CreateElement("c");
            c.SetAttribute("n", Identity ?? string.Empty);
            if (IsGrid)
            {
                c.SetAttribute("cr", (string)GetContextValue("CCT_CURRENTROW") ?? string.Empty);
                for (long nRow = 1; nRow <= RowCount; nRow++)
                {
                    XmlElement r = doc.CreateElement("r");
                    r.SetAttribute("i", nRow.ToString());
                    foreach (string sView in views)
                        r.AppendChild(ValueNode(doc, sView, GetValue(sView, nRow)));
                    c.AppendChild(r);
                }
            }
            else
            {
                foreach (string sView in views)
                    c.AppendChild(ValueNode(doc, sView, GetValue(sView, 0)));
            }
            foreach (KeyValuePair<string, SortedDictionary<long, string>> list in lists)
                foreach (KeyValuePair<long, string> item in list.Value)
                {
                    XmlElement l = doc.CreateElement("l");
                    l.SetAttribute("n", list.Key);
                    l.SetAttribute("i", item.Key.ToString());
                    l.InnerText = item.Value;
                    c.AppendChild(l);
                }
            nodeTarget.AppendChild(c);
        }

        static XmlElement ValueNode(XmlDocument doc, string sView, string sValue)
        {
            XmlElement v = doc.CreateElement("v");
            v.SetAttribute("n", sView);
            v.InnerText = sValue;
            return v;
        }

        /// <summary>Takes the posted element of this control, as RenderAsXML wrote it.</summary>
        public void UpdateControlData(XmlNode node)
        {
            XmlAttribute cr = node.Attributes["cr"];
            if (IsGrid && cr != null)
                SetContextValue("CCT_CURRENTROW", cr.Value);
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.Name == "v")
                    SetValue(child.Attributes["n"].Value, child.InnerText, 0);
                else if (child.Name == "r")
                    foreach (XmlNode v in child.SelectNodes("v"))
                        SetValue(v.Attributes["n"].Value, v.InnerText, long.Parse(child.Attributes["i"].Value));
                else if (child.Name == "l")
                    SetListItem(child.Attributes["n"].Value, long.Parse(child.Attributes["i"].Value), child.InnerText);
            }
        }
    }

    [Serializable]
    public class Edit : Control
    {
        public void SetControlValue(string sView, string sValue)
        {
            SetValue(sView, sValue, 0);
        }

        public void SetControlValue(string sView, string sValue, long nInstance)
        {
            SetValue(sView, sValue, nInstance);
        }

        public string GetControlValue(string sView)
        {
            return GetValue(sView, 0);
        }

        public long GetNumInstances()
        {
            return RowCount;
        }
    }

    [Serializable]
    public class Combo : Control
    {
        public void SetControlValue(string sView, string sValue, long nInstance)
        {
            SetValue(sView, sValue, nInstance);
        }

        public string GetControlValue(string sView)
        {
            return GetValue(sView, 0);
        }

        public void AddListItem(string sView, long nIndex, string sValue)
        {
            SetListItem(sView, nIndex, sValue);
        }

        public long GetNumInstances()
        {
            return RowCount;
        }
    }

    [Serializable]
    public class Check : Control
    {
    }

    /// <summary>A grid: views are column numbers, values are kept per row from 1.</summary>
    [Serializable]
    public class Multiline : Control
    {
        protected override bool IsGrid { get { return true; } }

        public void SetControlValue(string sColumn, string sValue, long nRow)
        {
            SetValue(sColumn, sValue, nRow);
        }

        public void SetPagedControlValue(string sColumn, string sValue, long nRow)
        {
            SetValue(sColumn, sValue, nRow);
        }

        public long GetNumInstances()
        {
            return RowCount;
        }

        public long GetNumberOfListItems(string sColumn)
        {
            return ListCount(sColumn);
        }

        public string GetListItemValue(string sColumn, long nIndex)
        {
            return ListItem(sColumn, nIndex);
        }

        public void SetColumnProperties(string sColumn, string sKind, string sCompanionColumn)
        {
        }

        public void SetPageRowCount(long nRows)
        {
        }

        public void SetVisibleRowCount(long nRows)
        {
        }

        public void SetZoomTask(string sTask)
        {
        }
    }
}
