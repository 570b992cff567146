// STAND-IN: the platform utilities that every screen uses, written only from how src/ calls them,
// kept plain: no saved launch state, glossary, data-driven task or customised URL (empty answers,
// so the screens keep their own defaults). Dynamic links and control extensions are read from the
// back end's data file and launch their target through the runtime's launcher.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using global::Ramco.VW.RT.Web.Core;

namespace Plf.Ui.Ramco.Utility
{
    [Serializable]
    public class ControlState
    {
        readonly Dictionary<string, string> states = new Dictionary<string, string>();

        public void Clear()
        {
            states.Clear();
        }

        /// <summary>Keeps the state control's value that a service returned, per screen and task.</summary>
        public void ProcessState(string sComponent, string sActivity, string sILBO, string sOutMTD, string sService, string sTask, string sStateValue)
        {
            states[sILBO + "/" + sTask] = sStateValue;
        }

        /// <summary>Adds the kept state of the task (the screen's init for task "") as a "cs" node.</summary>
        public void UpdateTaskDataState(string sILBO, string sTab, string sTask, string sUser, ref XmlNode nodeScreenInfo)
        {
            string sState;
            if (!states.TryGetValue(sILBO + "/" + (sTask == string.Empty ? "tskstdscreeninit" : sTask), out sState) || string.IsNullOrEmpty(sState))
                return;
            XmlElement cs = nodeScreenInfo.OwnerDocument.CreateElement("cs");
            cs.InnerText = sState;
            nodeScreenInfo.AppendChild(cs);
        }
    }

    [Serializable]
    public class EzReport
    {
        /// <summary>The report id is the event's details; the parameters name the calling screen.</summary>
        public void PopulateReportParameter(IILBO oILBO, string sComponent, string sActivity, string sILBO, string sEventDetails, ref string sReportID, ref string sParamValue, ref string sReportPath)
        {
            sReportID = sEventDetails;
            sParamValue = sComponent + "," + sActivity + "," + sILBO;
            sReportPath = string.Empty;
        }
    }

    [Serializable]
    public class CustomURL
    {
        public void IsCustomised(ref IContext oContext, string sComponent, string sActivity, string sILBO)
        {
        }
    }

    [Serializable]
    public class DataDrivenTask
    {
        public string GetDDTDetails(string sType, string sComponent, string sActivity, string sILBO)
        {
            return string.Empty;
        }
    }

    public class MLLaunchState
    {
        public string GetLaunchContent(string sComponent, string sActivity, string sILBO, string sTab, string sUser)
        {
            return string.Empty;
        }

        public void Clear()
        {
        }
    }

    public class Glossary
    {
        public string GetGlossaryContent(string sComponent, string sActivity, string sILBO, string sTab, string sLanguage, string sUser)
        {
            return string.Empty;
        }

        public void Clear()
        {
        }
    }

    /// <summary>Links configured in the data file ("dlink" or "ce"), launched through the runtime.</summary>
    [Serializable]
    public abstract class ConfiguredLinks
    {
        protected abstract string Kind { get; }

        protected List<XmlElement> Links(string sILBO)
        {
            return SessionManager.Current.Backend.Links(Kind, sILBO);
        }

        protected bool Launch(string sActivity, string sILBO, string sControlID, string sKey, ref string sTargetURL)
        {
            XmlElement link = Links(sILBO).FirstOrDefault(l => l.GetAttribute("key") == sKey);
            if (link == null)
                return false;
            DataBroker broker = SessionManager.Current.Broker;
            broker.SubscribeLink(sActivity, sILBO, link.GetAttribute("activity"), link.GetAttribute("target"), link.GetAttribute("link"));
            sTargetURL = broker.LaunchScreenObject(link.GetAttribute("activity"), link.GetAttribute("target"), sActivity, sILBO, sControlID);
            return true;
        }

        protected XmlElement ListNode(string sILBO)
        {
            List<XmlElement> links = Links(sILBO);
            if (links.Count == 0)
                return null;
            XmlElement list = new XmlDocument().CreateElement("links");
            foreach (XmlElement link in links)
                list.AppendChild(list.OwnerDocument.ImportNode(link, false));
            return list;
        }

        /// <summary>No data items are configured for these links.</summary>
        public void GetTaskData(IILBO oILBO, string sTab, string sTask, XmlNode nodeCI)
        {
        }
    }

    [Serializable]
    public class DynamicLink : ConfiguredLinks
    {
        protected override string Kind { get { return "dlink"; } }

        public bool InitializeLinkData(string sComponent, string sActivity, string sILBO)
        {
            return Links(sILBO).Count > 0;
        }

        public void Clear()
        {
        }

        public Hashtable GetIlboTasks(string sComponent, string sActivity, string sILBO, string sLanguage, string sReserved)
        {
            Hashtable tasks = new Hashtable();
            foreach (XmlElement link in Links(sILBO))
                tasks[link.GetAttribute("key")] = link.GetAttribute("caption");
            return tasks;
        }

        public XmlNode GetIlboTaskData(string sComponent, string sActivity, string sILBO, string sLanguage, string sReserved)
        {
            return ListNode(sILBO);
        }

        public bool ExecuteDynamicLinkTask(string sActivity, string sILBO, string sControlID, string sTaskKey, string sReserved, ref string sTargetURL)
        {
            return Launch(sActivity, sILBO, sControlID, sTaskKey, ref sTargetURL);
        }

        public string GetDynamicLinkDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItem, long nInstance)
        {
            return string.Empty;
        }

        public long GetDynamicLinkDataItemIntstances(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItem)
        {
            return 0;
        }

        public void SetDynamicLinkDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItem, long nInstance, string sValue)
        {
        }
    }

    [Serializable]
    public class ControlExtensions : ConfiguredLinks
    {
        protected override string Kind { get { return "ce"; } }

        public bool InitializeCETable(string sComponent, string sActivity, string sILBO, string sReserved)
        {
            return Links(sILBO).Count > 0;
        }

        /// <summary>Launches the extension whose key is the event's details.</summary>
        public bool ExecuteCETask(IILBO oILBO, string sActivity, string sILBO, string sControlID, string sEventDetails, ref string sTargetURL)
        {
            return Launch(sActivity, sILBO, sControlID, sEventDetails, ref sTargetURL);
        }

        public string GetCEIconDetails(string sType, string sComponent, string sActivity, string sILBO, string sReserved)
        {
            XmlElement list = ListNode(sILBO);
            return list == null ? string.Empty : list.InnerXml;
        }

        public string GetCEDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItem, long nInstance)
        {
            return string.Empty;
        }

        public long GetCEDataItemIntstances(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItem)
        {
            return 0;
        }

        public void SetCEDataItem(IILBO oILBO, string sActivity, string sILBO, string sLinkID, string sDataItem, long nInstance, string sValue)
        {
        }
    }
}
