// STAND-IN: the interfaces of the web runtime, written only from how src/ calls and implements them.
using System.Xml;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
    /// <summary>A holder of named context values: every screen, and the session context.</summary>
    public interface IContext
    {
        object GetContextValue(string sContextName);
        void SetContextValue(string sContextName, object sContextValue);
    }

    /// <summary>A screen object as the runtime drives it.</summary>
    public interface IILBO
    {
        void Clear();
        void ResetControls();
        IControl GetControl(string sControlID);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        IGlobalVariable GetVariable(string sVariable);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
        void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
        void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
        string GetDisplayURL(string sTabName);
        bool PreProcess1();
        bool PreProcess2();
        bool PreProcess3();
    }

    /// <summary>An activity: hands out its screen objects by code.</summary>
    public interface IActivityEx
    {
        IILBO GetILBO(string sILBOCode);
        void DisposeILBO(string sILBOCode);
        IILBO GetILBOEx(string sILBOCode, long lILBOIndex);
        void DisposeILBOEx(string sILBOCode, long lILBOIndex);
        object GetContextValue(string sContextName);
        void SetContextValue(string sContextName, object sContextValue);
    }

    public interface ISessionManager
    {
        IContext GetContextObject();
        IDataBroker GetDataBroker();
        IMessage GetMessageObject();
        IScreenObjectLauncher GetScreenObjectLauncher();
        IServiceExecutor GetServiceExecutor();
        IAuthorizedInfo GetAuthorizedInfoObject();
        IObjectBroker GetObjectBroker();
    }

    /// <summary>Marker: the session context seen as the report manager.</summary>
    public interface IReportManager
    {
    }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sSource, string sReserved, string sSeverity);
    }

    public interface IAuthorizedInfo
    {
        bool IsNavigationAuthorized(string sActivity, string sILBO);
    }

    public interface IObjectBroker
    {
        IILBO GetScreenObject(string sActivity, string sILBO);
    }

    public interface IServiceExecutor
    {
        void SetExecutionContext(string sComponent, string sService, string sActivity, string sILBO);
        void SetSegmentContext(string sSegment, string sSequence, bool bMultiInstance, FlowAttribute eFlow, bool bFillList);
        void SetServiceDataSource(string sDataItem, FlowAttribute eFlow, string sILBO, string sControlID, string sViewName, string sPrecisionGroup);
        bool ExecuteService();
        string GetLastOutMTD();
    }

    public interface IDataBroker
    {
        long SubscribeLink(string sSourceActivity, string sSourceILBO, string sTargetActivity, string sTargetILBO, string sLinkID);
        void SubscribeData(long nLinkInstance, string sDataItem, FlowAttribute eFlow, bool bMultiInstance, string sILBO, string sControlID, string sViewName);
        void Transfer(TransferDirection eDirection, string sActivity, string sILBO);
    }

    public interface IScreenObjectLauncher
    {
        string LaunchScreenObject(string sTargetActivity, string sTargetILBO, string sSourceActivity, string sSourceILBO, string sControlID);
    }
}

namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }

    public interface IGlobalVariable
    {
    }
}
