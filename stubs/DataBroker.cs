// STAND-IN: the runtime's data broker and screen launcher, written only from how src/ calls them.
// A screen subscribes a link to a target and binds data items to its controls; the launch keeps
// the link for the target. The target's Transfer delivers the items through its SetDataItem (a grid
// column gives the selected row, CCT_CURRENTROW). On return, what the target's GetDataItem answers,
// or what the host hands in for a target outside this activity, goes back into the bound controls.
using System;
using System.Collections.Generic;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
    public class DataBroker : IDataBroker, IScreenObjectLauncher
    {
        public class Item { public string Name, ILBO, ControlID, View, Value; }

        public class Link
        {
            public string ID, SourceActivity, SourceILBO, TargetActivity, TargetILBO;
            public readonly List<Item> Items = new List<Item>();
        }

        readonly SessionManager session;
        readonly List<Link> subscribed = new List<Link>();
        readonly Dictionary<string, Link> launched = new Dictionary<string, Link>();

        public DataBroker(SessionManager oSession)
        {
            session = oSession;
        }

        /// <summary>The link of the last launch, or null when the launched target subscribed none.</summary>
        public Link LastLaunch { get; private set; }

        static string Key(string sActivity, string sILBO)
        {
            return (sActivity + "." + sILBO).ToLowerInvariant();
        }

        public long SubscribeLink(string sSourceActivity, string sSourceILBO, string sTargetActivity, string sTargetILBO, string sLinkID)
        {
            subscribed.Add(new Link { ID = sLinkID, SourceActivity = sSourceActivity, SourceILBO = sSourceILBO, TargetActivity = sTargetActivity, TargetILBO = sTargetILBO });
            return subscribed.Count;
        }

        public void SubscribeData(long nLinkInstance, string sDataItem, FlowAttribute eFlow, bool bMultiInstance, string sILBO, string sControlID, string sViewName)
        {
            subscribed[(int)nLinkInstance - 1].Items.Add(new Item { Name = sDataItem, ILBO = sILBO, ControlID = sControlID, View = sViewName });
        }

        public string LaunchScreenObject(string sTargetActivity, string sTargetILBO, string sSourceActivity, string sSourceILBO, string sControlID)
        {
            LastLaunch = null;
            if (string.IsNullOrEmpty(sTargetILBO))
                return string.Empty;
            Link link = subscribed.FindLast(l => Key(l.TargetActivity, l.TargetILBO) == Key(sTargetActivity, sTargetILBO));
            subscribed.Clear();
            if (link != null)
                launched[Key(sTargetActivity, sTargetILBO)] = LastLaunch = link;
            IContext target = session.GetScreenObject(sTargetActivity, sTargetILBO) as IContext;
            if (target != null)
            {
                target.SetContextValue("ICT_PARENTACTIVITY", sSourceActivity);
                target.SetContextValue("ICT_PARENTILBO", sSourceILBO);
                target.SetContextValue("ICT_PARENTCONTROL", sControlID);
            }
            return sTargetActivity + "_" + sTargetILBO + ".htm";
        }

        /// <summary>An inbound link from outside (a menu or the workflow inbox) with its values.</summary>
        public void Offer(string sActivity, string sILBO, string sLinkID, IDictionary<string, string> values)
        {
            Link link = new Link { ID = sLinkID, TargetActivity = sActivity, TargetILBO = sILBO };
            foreach (KeyValuePair<string, string> value in values)
                link.Items.Add(new Item { Name = value.Key, Value = value.Value });
            launched[Key(sActivity, sILBO)] = link;
        }

        public void Transfer(TransferDirection eDirection, string sActivity, string sILBO)
        {
            Link link;
            if (!launched.TryGetValue(Key(sActivity, sILBO), out link))
                return;
            IILBO target = session.GetScreenObject(sActivity, sILBO);
            foreach (Item item in link.Items)
                target.SetDataItem(link.ID, item.Name, 1, item.Value ?? Read(link, item));
        }

        /// <summary>The values that a link carries now, by data item name.</summary>
        public Dictionary<string, string> Carried(Link link)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (Item item in link.Items)
                values[item.Name] = item.Value ?? Read(link, item);
            return values;
        }

        /// <summary>
        /// Return from a launched target: its answers (or, from outside this activity, the values
        /// handed in by data item name) go back into the source's bound controls.
        /// </summary>
        public void Return(string sActivity, string sILBO, IDictionary<string, string> values)
        {
            Link link;
            if (!launched.TryGetValue(Key(sActivity, sILBO), out link))
                return;
            launched.Remove(Key(sActivity, sILBO));
            IILBO target = session.GetScreenObject(sActivity, sILBO);
            foreach (Item item in link.Items)
            {
                string sValue;
                if (values != null && values.TryGetValue(item.Name, out sValue))
                    Write(link, item, sValue);
                else if (target != null && item.ControlID != null && target.GetDataItemInstances(link.ID, item.Name) > 0)
                    Write(link, item, target.GetDataItem(link.ID, item.Name, 1));
            }
        }

        Control SourceControl(Link link, Item item, out long nRow)
        {
            Control control = (Control)session.GetScreenObject(link.SourceActivity, item.ILBO).GetControl(item.ControlID);
            long.TryParse((string)control.GetContextValue("CCT_CURRENTROW"), out nRow);
            return control;
        }

        string Read(Link link, Item item)
        {
            long nRow;
            return SourceControl(link, item, out nRow).GetValue(item.View, nRow);
        }

        void Write(Link link, Item item, string sValue)
        {
            long nRow;
            SourceControl(link, item, out nRow).SetValue(item.View, sValue, nRow);
        }
    }
}
