/*
 * Holds the state of one single-tab screen: sixteen field controls (c1 and c5 are List controls,
 * c9 is Date-typed) and three hidden edits that carry the parent's component and OU values. The
 * constructor seeds the context table, binds views with AddViewInfo, and then sets control
 * identities with InitializeControls. PreProcess1 copies list items from the parent screen's grid
 * into c1 and c5 before the inbound data transfer runs. The data broker reads and writes control
 * values through GetDataItem and SetDataItem under link "336981". UpdateScreenData applies posted
 * XML, and GetScreenData writes the ii, dti and ci nodes back out. Every failure is recorded
 * through FillMessageObject and rethrown, except in PerformTask, which returns false.
 */
using System;
using System.Xml;
using System.Collections;
using System.Web;
using System.Web.Caching;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ui.Ramco.Utility;
namespace empinauempin
{
/// <summary>
/// Screen object whose context lives partly in htContextItems and partly in the three rvwrt hidden
/// edits. Every member except the constructor-time context seeding needs HttpContext.Current and a
/// "SessionManager" entry in the session.
/// </summary>
[ Serializable ()]
	internal class zepimains5mlempl : IILBO, IContext
	{
		#region Private declarations
/// <summary>
/// These three edits store ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU. GetContextValue
/// and SetContextValue route those keys here instead of to the hashtable, and ResetControls does
/// not clear them.
/// </summary>
private Edit m_conrvwrt_cctxt_component = new Edit();
		private Edit m_conrvwrt_cctxt_ou = new Edit();
		private Edit m_conrvwrt_lctxt_ou = new Edit();
		private  Combo    m_conc1 = new Combo();
private Edit    m_conc12 = new Edit();
private Edit    m_conc13 = new Edit();
private Edit    m_conc14 = new Edit();
private Edit    m_conc15 = new Edit();
private Edit    m_conc16 = new Edit();
private Edit    m_conc17 = new Edit();
private Edit    m_conc18 = new Edit();
private Edit    m_conc2 = new Edit();
private Edit    m_conc3 = new Edit();
private Edit    m_conc4 = new Edit();
private  Combo    m_conc5 = new Combo();
private Edit    m_conc6 = new Edit();
private Edit    m_conc7 = new Edit();
private Edit    m_conc8 = new Edit();
private Edit    m_conc9 = new Edit();
		/// <summary>
		/// Holds every other ICT_ context key. The Hashtable indexer yields null for an absent key,
		/// and PreProcess1 and GetScreenData test for exactly that null to detect unset values.
		/// </summary>
		private Hashtable  htContextItems = new Hashtable();
		#endregion Private declarations

		#region Constructor
/// <summary>
/// SetContextValue works before AddViewInfo because htContextItems is created by its field
/// initializer. AddViewInfo reads the session, so constructing outside a web request fails inside
/// the try block.
/// </summary>
public zepimains5mlempl()
		{
			try
			{
				// Initialize context information
				SetContextValue("ICT_COMPONENTNAME" , "HRMSEMPIN");
				SetContextValue("ICT_COMPONENTDESCRIPTION" , "Employment Information");
				SetContextValue("ICT_ACTIVITYNAME" , "empinauempin");
				SetContextValue("ICT_ACTIVITYDESCRIPTION" , "Authorize Employment Information");
				SetContextValue("ICT_ILBOCODE" , "zepimains5mlempl");
				SetContextValue("ICT_ILBODESCRIPTION" , "Transposed View of Authorize Terms and Conditions");

				// Initialize view information
				AddViewInfo();

				// Initialize controls
				InitializeControls();
			}
			catch(Exception e)
			{
				// Rethrows with the same message, keeping the original as the inner exception.
				// Unlike the other methods, nothing is recorded in the message object here.
				throw new Exception(e.Message, e);
			}
		}

		#endregion Constructor

		#region ClearMethod
public void Clear()
		{
		}
                
		#endregion ClearMethod
/// <summary>
/// Binds each control to its id string and control type. The constructor calls this after
/// AddViewInfo, and ResetControls calls it again after clearing values.
/// </summary>
private void InitializeControls() 
		{
			try
			{
				m_conc1.SetIdentity("c1", ControlType.List);
m_conc12.SetIdentity("c12", ControlType.Text);
m_conc13.SetIdentity("c13", ControlType.Text);
m_conc14.SetIdentity("c14", ControlType.Text);
m_conc15.SetIdentity("c15", ControlType.Text);
m_conc16.SetIdentity("c16", ControlType.Text);
m_conc17.SetIdentity("c17", ControlType.Text);
m_conc18.SetIdentity("c18", ControlType.Text);
m_conc2.SetIdentity("c2", ControlType.Text);
m_conc3.SetIdentity("c3", ControlType.Text);
m_conc4.SetIdentity("c4", ControlType.Text);
m_conc5.SetIdentity("c5", ControlType.List);
m_conc6.SetIdentity("c6", ControlType.Text);
m_conc7.SetIdentity("c7", ControlType.Text);
m_conc8.SetIdentity("c8", ControlType.Text);
m_conc9.SetIdentity("c9", ControlType.Date);

			}
			catch (Exception e)
			{
				// Records the failure under ILBO0001, tagged with this method's name, before
				// rethrowing, so the session message object shows where it failed.
				FillMessageObject("zepimains5mlempl : InitializeControls()", "ILBO0001", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#region ResetControlsMethod
/// <summary>
/// Clears the values of the sixteen screen controls and then runs InitializeControls, so each
/// control keeps its id and type afterwards. The hidden rvwrt edits are not touched, so parent
/// context values survive a reset.
/// </summary>
public void ResetControls() 
		{
			try
			{
				// Reset Contol state
				m_conc1.Clear();
m_conc12.Clear();
m_conc13.Clear();
m_conc14.Clear();
m_conc15.Clear();
m_conc16.Clear();
m_conc17.Clear();
m_conc18.Clear();
m_conc2.Clear();
m_conc3.Clear();
m_conc4.Clear();
m_conc5.Clear();
m_conc6.Clear();
m_conc7.Clear();
m_conc8.Clear();
m_conc9.Clear();

				// Initialize the Controls
				InitializeControls();
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : ResetControls()", "ILBO0002", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#endregion ResetControlsMethod

		#region AddViewInfoMethod
/// <summary>
/// Registers the named views on each control with a data type and an optional precision. c1 carries
/// views v1 and v11, and c5 carries v10 and v5; each pair has one view flagged true and one flagged
/// false. GetDataItem and SetDataItem address exactly these view names.
/// </summary>
private void AddViewInfo()
		{
			try
			{
				ISessionManager objSessionMgr = (ISessionManager)HttpContext.Current.Session[ "SessionManager" ];
				IContext objContext = objSessionMgr.GetContextObject();

				// add views
				 m_conc1.AddView( "v1"  , true, "char", String.Empty, String.Empty);
				 m_conc1.AddView( "v11"  , false, "char", String.Empty, String.Empty);
				 m_conc12.AddView( "v12"  , true, "char", String.Empty, String.Empty);
				 m_conc13.AddView( "v13"  , true, "char", String.Empty, String.Empty);
				 m_conc14.AddView( "v14"  , true, "char", String.Empty, String.Empty);
				 m_conc15.AddView( "v15"  , true, "char", String.Empty, String.Empty);
				 m_conc16.AddView( "v16"  , true, "date", String.Empty, String.Empty);
				 // Numeric precision is read once from the session context at construction. A
				 // later change to SCT_ITKPR_G1_PRECISION or the other precision keys does not
				 // reach this control. A non-string context value makes the cast throw, which ends
				 // up reported as ILBO0003.
				 m_conc17.AddView( "v17"  , true, "numeric", String.Empty,  ( string )objContext.GetContextValue("SCT_ITKPR_G1_PRECISION") );
				 m_conc18.AddView( "v18"  , true, "numeric", String.Empty,  ( string )objContext.GetContextValue("SCT_ITKPR_G2_PRECISION") );
				 m_conc2.AddView( "v2"  , true, "char", String.Empty, String.Empty);
				 m_conc3.AddView( "v3"  , true, "date", String.Empty, String.Empty);
				 m_conc4.AddView( "v4"  , true, "date", String.Empty, String.Empty);
				 m_conc5.AddView( "v10"  , false, "char", String.Empty, String.Empty);
				 m_conc5.AddView( "v5"  , true, "char", String.Empty, String.Empty);
				 m_conc6.AddView( "v6"  , true, "numeric", String.Empty,  ( string )objContext.GetContextValue("SCT_SALARY_PRECISION") );
				 m_conc7.AddView( "v7"  , true, "numeric", String.Empty,  ( string )objContext.GetContextValue("SCT_SALARY_PRECISION") );
				 m_conc8.AddView( "v8"  , true, "char", String.Empty, String.Empty);
				 m_conc9.AddView( "v9"  , true, "char", String.Empty, String.Empty);
				m_conrvwrt_lctxt_ou.AddView( "rvwrt_lctxt_ou" , false , "char", String.Empty, String.Empty);
				m_conrvwrt_cctxt_ou.AddView( "rvwrt_cctxt_ou" , false , "char", String.Empty, String.Empty);
				m_conrvwrt_cctxt_component.AddView( "rvwrt_cctxt_component" , false , "char", String.Empty, String.Empty);
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : AddViewInfo()", "ILBO0003", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#endregion AddViewInfoMethod

		#region GetControlMethod
/// <summary>
/// The id is lowercased first, so "C12" and "c12" both return m_conc12. The hidden rvwrt edits are
/// reachable here too. Any other id throws "Invalid ControlID", which is recorded as ILBO0004 and
/// rethrown.
/// </summary>
public IControl GetControl( string sControlID) 
		{
			try
			{
				switch( sControlID.ToLower())
				{
				
case "c1":
return m_conc1;
case "c12":
return m_conc12;
case "c13":
return m_conc13;
case "c14":
return m_conc14;
case "c15":
return m_conc15;
case "c16":
return m_conc16;
case "c17":
return m_conc17;
case "c18":
return m_conc18;
case "c2":
return m_conc2;
case "c3":
return m_conc3;
case "c4":
return m_conc4;
case "c5":
return m_conc5;
case "c6":
return m_conc6;
case "c7":
return m_conc7;
case "c8":
return m_conc8;
case "c9":
return m_conc9;
case "rvwrt_cctxt_component":
				return m_conrvwrt_cctxt_component;
case "rvwrt_cctxt_ou":
				return m_conrvwrt_cctxt_ou;
case "rvwrt_lctxt_ou":
				return m_conrvwrt_lctxt_ou;
				}
				throw new Exception ("Invalid ControlID");
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : GetControl(sControlID = \"" + sControlID +  "\")" , "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#endregion GetControlMethod

		#region GetDataItemMethod
		/// <summary>
		/// Only link "336981" is accepted; any other link throws "Invalid LinkID". Within it, item
		/// dN maps to view vN of control cN, except d10, which reads c5's v10, and d11, which reads
		/// c1's v11. nInstance only appears in the error text, so the control's own current value
		/// is returned.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance) 
		{
			string strReturn;
			try
			{
				switch(sLinkID)
				{
				
case "336981":
if(sDataItemName =="d10")
{
strReturn = m_conc5.GetControlValue("v10");
break;
}
if(sDataItemName =="d11")
{
strReturn = m_conc1.GetControlValue("v11");
break;
}
if(sDataItemName =="d13")
{
strReturn = m_conc13.GetControlValue("v13");
break;
}
if(sDataItemName =="d14")
{
strReturn = m_conc14.GetControlValue("v14");
break;
}
if(sDataItemName =="d15")
{
strReturn = m_conc15.GetControlValue("v15");
break;
}
if(sDataItemName =="d16")
{
strReturn = m_conc16.GetControlValue("v16");
break;
}
if(sDataItemName =="d17")
{
strReturn = m_conc17.GetControlValue("v17");
break;
}
if(sDataItemName =="d18")
{
strReturn = m_conc18.GetControlValue("v18");
break;
}
if(sDataItemName =="d2")
{
strReturn = m_conc2.GetControlValue("v2");
break;
}
if(sDataItemName =="d3")
{
strReturn = m_conc3.GetControlValue("v3");
break;
}
if(sDataItemName =="d4")
{
strReturn = m_conc4.GetControlValue("v4");
break;
}
if(sDataItemName =="d6")
{
strReturn = m_conc6.GetControlValue("v6");
break;
}
if(sDataItemName =="d7")
{
strReturn = m_conc7.GetControlValue("v7");
break;
}
if(sDataItemName =="d8")
{
strReturn = m_conc8.GetControlValue("v8");
break;
}
if(sDataItemName =="d9")
{
strReturn = m_conc9.GetControlValue("v9");
break;
}
				// Reached for names with no branch, such as "d1", "d5" or "d12", which return an
				// empty string rather than throwing.
				strReturn = string.Empty;
break;
				default:
				throw new Exception ("Invalid LinkID");
				}
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
				throw new Exception(e.Message, e);
			}
			return strReturn;
		}

		#endregion GetDataItemMethod	
		
		#region GetDataItemInstancesMethod
		/// <summary>
		/// Uses the same name-to-control mapping as GetDataItem but returns the control's instance
		/// count. For example, "d10" returns the count held by c5. Unmatched names under the
		/// accepted link return 0.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName) 
		{
			long nReturn;
			try
			{
				switch(sLinkID)
				{
				
case "336981":
if(sDataItemName =="d10")
{
nReturn = m_conc5.GetNumInstances();
break;
}
if(sDataItemName =="d11")
{
nReturn = m_conc1.GetNumInstances();
break;
}
if(sDataItemName =="d13")
{
nReturn = m_conc13.GetNumInstances();
break;
}
if(sDataItemName =="d14")
{
nReturn = m_conc14.GetNumInstances();
break;
}
if(sDataItemName =="d15")
{
nReturn = m_conc15.GetNumInstances();
break;
}
if(sDataItemName =="d16")
{
nReturn = m_conc16.GetNumInstances();
break;
}
if(sDataItemName =="d17")
{
nReturn = m_conc17.GetNumInstances();
break;
}
if(sDataItemName =="d18")
{
nReturn = m_conc18.GetNumInstances();
break;
}
if(sDataItemName =="d2")
{
nReturn = m_conc2.GetNumInstances();
break;
}
if(sDataItemName =="d3")
{
nReturn = m_conc3.GetNumInstances();
break;
}
if(sDataItemName =="d4")
{
nReturn = m_conc4.GetNumInstances();
break;
}
if(sDataItemName =="d6")
{
nReturn = m_conc6.GetNumInstances();
break;
}
if(sDataItemName =="d7")
{
nReturn = m_conc7.GetNumInstances();
break;
}
if(sDataItemName =="d8")
{
nReturn = m_conc8.GetNumInstances();
break;
}
if(sDataItemName =="d9")
{
nReturn = m_conc9.GetNumInstances();
break;
}
				nReturn = 0;
break;
				default:
				throw new Exception ("Invalid LinkID");
				}
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message, e);
			}
			return nReturn;
		}

		#endregion GetDataItemInstancesMethod

		#region SetDataItemMethod		
		/// <summary>
		/// Writes sValue into instance 0 of the mapped view, whatever nInstance is. The ifs have no
		/// break, but the names are distinct, so at most one of them fires. A link other than
		/// "336981" matches no case and returns without any effect or error.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) 
		{
			try
			{
				switch(sLinkID)
				{
				
case "336981":
if(sDataItemName =="d10")
{
m_conc5.SetControlValue("v10", sValue, 0);
}
if(sDataItemName =="d11")
{
m_conc1.SetControlValue("v11", sValue, 0);
}
if(sDataItemName =="d13")
{
m_conc13.SetControlValue("v13", sValue, 0);
}
if(sDataItemName =="d14")
{
m_conc14.SetControlValue("v14", sValue, 0);
}
if(sDataItemName =="d15")
{
m_conc15.SetControlValue("v15", sValue, 0);
}
if(sDataItemName =="d16")
{
m_conc16.SetControlValue("v16", sValue, 0);
}
if(sDataItemName =="d17")
{
m_conc17.SetControlValue("v17", sValue, 0);
}
if(sDataItemName =="d18")
{
m_conc18.SetControlValue("v18", sValue, 0);
}
if(sDataItemName =="d2")
{
m_conc2.SetControlValue("v2", sValue, 0);
}
if(sDataItemName =="d3")
{
m_conc3.SetControlValue("v3", sValue, 0);
}
if(sDataItemName =="d4")
{
m_conc4.SetControlValue("v4", sValue, 0);
}
if(sDataItemName =="d6")
{
m_conc6.SetControlValue("v6", sValue, 0);
}
if(sDataItemName =="d7")
{
m_conc7.SetControlValue("v7", sValue, 0);
}
if(sDataItemName =="d8")
{
m_conc8.SetControlValue("v8", sValue, 0);
}
if(sDataItemName =="d9")
{
m_conc9.SetControlValue("v9", sValue, 0);
}
break;
				}
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception(e.Message, e);
			}
		}			

		#endregion SetDataItemMethod


		#region GetVariableMethod
/// <summary>
/// Returns null for every variable name, so callers get no global variables from this screen.
/// </summary>
public IGlobalVariable GetVariable( string sVariable) 
		{
			try
			{
				return null;

			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#endregion GetVariableMethod

		#region PerformTaskMethod
		/// <summary>
		/// sTargetURL is set before the try so the out parameter is assigned on both paths. Any
		/// failure while obtaining the managers, including the cast of the context object to
		/// IReportManager, is recorded as ILBO0009 and reported as false instead of being thrown.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL) 
		{
			sTargetURL = string.Empty;
			try
			{
				// Get managers
				ISessionManager objSessionMgr = (ISessionManager)HttpContext.Current.Session[ "SessionManager" ];
				IDataBroker objDataBroker = objSessionMgr.GetDataBroker();
				IScreenObjectLauncher objScreenObjectLauncher = objSessionMgr.GetScreenObjectLauncher();
				IMessage objMessageMgr = objSessionMgr.GetMessageObject();
				IReportManager objReportManager = (IReportManager)objSessionMgr.GetContextObject();
				IContext objContextMgr = objSessionMgr.GetContextObject();

				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("zepimains5mlempl : PerformTask(" + "sControlID = \""+sControlID + "\",  sEventName = \""+sEventName + "\", " + "sEventDetails = \""+sEventDetails + "\")","ILBO0009", e.Message);
		        return false;		
			}
		}
		#endregion PerformTaskMethod
		#region UpdateScreenDataMethod
		/// <summary>
		/// Only the empty tab name is accepted. The root node must carry the fc, ihsp and ivsp
		/// attributes; if one is missing, the null Value access throws and the error is recorded as
		/// ILBO0010.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo) 
		{
			try
			{
				XmlNode nodeControl;
				ISessionManager objSessionMgr = (ISessionManager)HttpContext.Current.Session[ "SessionManager" ];
				IContext objContext= objSessionMgr.GetContextObject();
				string strTaskName = (string)objContext.GetContextValue("SCT_CURRENT_TASK");

				sTabName = sTabName.ToLower();
				switch(sTabName)
				{
					case "":
						SetContextValue("ICT_FOCUSCONTROL" , nodeScreenInfo.Attributes["fc"].Value);
						SetContextValue("ICT_ILBOHSP" , nodeScreenInfo.Attributes["ihsp"].Value);
						SetContextValue("ICT_ILBOVSP" , nodeScreenInfo.Attributes["ivsp"].Value);

						// The first child's children each name their target control in attribute
						// "n". For example, a child with n="c12" goes to
						// m_conc12.UpdateControlData. Matching here is case-sensitive, unlike
						// GetControl.
						nodeControl = nodeScreenInfo.ChildNodes[0];
						for (int i=0; i< nodeControl.ChildNodes.Count; i++)
							{
								XmlNode nodeCtrl = nodeControl.ChildNodes[i];
								switch( nodeCtrl.Attributes["n"].Value)
								{
				case "c1":					 	
					m_conc1.UpdateControlData(nodeCtrl);
					break;

				case "c12":					 	
					m_conc12.UpdateControlData(nodeCtrl);
					break;

				case "c13":					 	
					m_conc13.UpdateControlData(nodeCtrl);
					break;

				case "c14":					 	
					m_conc14.UpdateControlData(nodeCtrl);
					break;

				case "c15":					 	
					m_conc15.UpdateControlData(nodeCtrl);
					break;

				case "c16":					 	
					m_conc16.UpdateControlData(nodeCtrl);
					break;

				case "c17":					 	
					m_conc17.UpdateControlData(nodeCtrl);
					break;

				case "c18":					 	
					m_conc18.UpdateControlData(nodeCtrl);
					break;

				case "c2":					 	
					m_conc2.UpdateControlData(nodeCtrl);
					break;

				case "c3":					 	
					m_conc3.UpdateControlData(nodeCtrl);
					break;

				case "c4":					 	
					m_conc4.UpdateControlData(nodeCtrl);
					break;

				case "c5":					 	
					m_conc5.UpdateControlData(nodeCtrl);
					break;

				case "c6":					 	
					m_conc6.UpdateControlData(nodeCtrl);
					break;

				case "c7":					 	
					m_conc7.UpdateControlData(nodeCtrl);
					break;

				case "c8":					 	
					m_conc8.UpdateControlData(nodeCtrl);
					break;

				case "c9":					 	
					m_conc9.UpdateControlData(nodeCtrl);
					break;

								// An unknown name, including any rvwrt id, aborts the loop.
								// Controls updated by earlier children keep their new data.
								default:
									throw new Exception ("Invalid ControlID");
								}
							}
							break;

						default:
							throw new Exception ("Invalid TabName");
							}
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#endregion UpdateScreenDataMethod

		#region PreProcess1Method
		/// <summary>
		/// Locates the parent screen from ICT_PARENTACTIVITY and ICT_PARENTILBO. Its grid control
		/// comes from ICT_PARENTCONTROL, falling back to ICT_GRID_CONTROL, which GetScreenData
		/// fills in on its first run.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				// Get Session Manager and Object Broker
				ISessionManager objSessionMgr = (ISessionManager)HttpContext.Current.Session[ "SessionManager" ];
				IDataBroker objDataBroker = objSessionMgr.GetDataBroker();
				IObjectBroker objObjectBroker= objSessionMgr.GetObjectBroker();
				string strParentActivityName =( string )GetContextValue("ICT_PARENTACTIVITY");
				string strParentILBOName =( string )GetContextValue("ICT_PARENTILBO");
				string strParentControl =( string )GetContextValue("ICT_PARENTCONTROL");
				if (strParentControl == null)
				{
					strParentControl =( string )GetContextValue("ICT_GRID_CONTROL");
				}
				
				IILBO objILBO = objObjectBroker.GetScreenObject(strParentActivityName, strParentILBOName);
				Multiline objMultiline=(Multiline)objILBO.GetControl(strParentControl);
				string strControlValue;
				long nInstances;
				long nInstanceCounter;

				// Parent list items are 1-based. If list "10" holds 3 items, the counter runs 1,
				// 2, 3 and each value is added to c5's v10 at the same index. An empty list skips
				// the loop.
				nInstances = objMultiline.GetNumberOfListItems("10");
				for (nInstanceCounter = 1; nInstanceCounter <= nInstances; nInstanceCounter++)
				{
				strControlValue = objMultiline.GetListItemValue("10", nInstanceCounter);
				m_conc5.AddListItem("v10", nInstanceCounter, strControlValue);
				}
				// The remaining blocks repeat the copy: parent list "5" goes to c5's v5, "1" to
				// c1's v1, and "11" to c1's v11.
				objMultiline=(Multiline)objILBO.GetControl(strParentControl);
				nInstances = objMultiline.GetNumberOfListItems("5");
				for (nInstanceCounter = 1; nInstanceCounter <= nInstances; nInstanceCounter++)
				{
				strControlValue = objMultiline.GetListItemValue("5", nInstanceCounter);
				m_conc5.AddListItem("v5", nInstanceCounter, strControlValue);
				}
				objMultiline=(Multiline)objILBO.GetControl(strParentControl);
				nInstances = objMultiline.GetNumberOfListItems("1");
				for (nInstanceCounter = 1; nInstanceCounter <= nInstances; nInstanceCounter++)
				{
				strControlValue = objMultiline.GetListItemValue("1", nInstanceCounter);
				m_conc1.AddListItem("v1", nInstanceCounter, strControlValue);
				}
				objMultiline=(Multiline)objILBO.GetControl(strParentControl);
				nInstances = objMultiline.GetNumberOfListItems("11");
				for (nInstanceCounter = 1; nInstanceCounter <= nInstances; nInstanceCounter++)
				{
				strControlValue = objMultiline.GetListItemValue("11", nInstanceCounter);
				m_conc1.AddListItem("v11", nInstanceCounter, strControlValue);
				}

				// Set the transfer direction
				objDataBroker.Transfer(TransferDirection.In, "empinauempin", "zepimains5mlempl");
				
				return true;
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#endregion PreProcess1Method

		#region PreProcess2Method
		/// <summary>
		/// Runs only the inbound data transfer for this activity and screen, without the list
		/// copying that PreProcess1 does first.
		/// </summary>
		public bool PreProcess2()
		{
			try
			{
				// Get Session Manager and Data Broker
				ISessionManager objSessionMgr = (ISessionManager)HttpContext.Current.Session[ "SessionManager" ];
				IDataBroker objDataBroker = objSessionMgr.GetDataBroker();

				// Set the transfer direction
				objDataBroker.Transfer(TransferDirection.In, "empinauempin", "zepimains5mlempl");

				return true;
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#endregion PreProcess2Method

		#region PreProcess3Method
		/// <summary>
		/// Has no work besides returning true. The catch block records ILBO0013 only if that
		/// assignment were to fail.
		/// </summary>
		public bool PreProcess3()
		{
			bool bStatus = false;

			try
			{
				// Return true in case of success
				bStatus = true;
				return bStatus;
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#endregion PreProcess3Method

		#region Context_Methods
		/// <summary>
		/// The three parent keys are read from the hidden edits' views; every other name is looked
		/// up in htContextItems. An unset name therefore returns null.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				if ( sContextName != "ICT_PARENTOU"  && sContextName != "ICT_PARENTCOMPONENT"  && sContextName != "ICT_LAUNCHINGOU" )
					return htContextItems[sContextName];
				else if ( sContextName == "ICT_PARENTCOMPONENT" )
					return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
				else if ( sContextName == "ICT_PARENTOU" )
					return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
				else if ( sContextName == "ICT_LAUNCHINGOU" )
					return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
				else
					return null;
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// The three parent keys are cast to string before being written into their hidden edits,
		/// so a non-string value throws and is recorded as ILBO0015. Any other key overwrites its
		/// earlier entry in htContextItems, and storing null is allowed.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if ( sContextName != "ICT_PARENTOU"  &&  sContextName != "ICT_PARENTCOMPONENT"  && sContextName != "ICT_LAUNCHINGOU" )
					htContextItems[sContextName] = sContextValue;
				if ( sContextName == "ICT_PARENTCOMPONENT" )
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
				if ( sContextName == "ICT_PARENTOU" )
					m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
				if ( sContextName == "ICT_LAUNCHINGOU" )
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion Context_Methods

		#region GetScreenDataMethod
		/// <summary>
		/// Appends the ii, dti and ci elements to nodeScreenInfo in that order. For the empty tab
		/// it fills ii with the focus, scroll, help-type and row attributes and renders every
		/// screen control into ci. dti is left empty.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo) 
		{
			try
			{
				// Node for Screen Information
				XmlDocument docXML = nodeScreenInfo.OwnerDocument;	

				XmlDocument anydoc = new XmlDocument();

				// Get Session Manager and Object Broker
				ISessionManager objSessionMgr = (ISessionManager)HttpContext.Current.Session[ "SessionManager" ];
				IContext objContext=objSessionMgr.GetContextObject();
				objSessionMgr.GetAuthorizedInfoObject();
				IObjectBroker objObjectBroker = objSessionMgr.GetObjectBroker();
				string strParentActivityName = (string)GetContextValue("ICT_PARENTACTIVITY");
				string strParentILBOName = (string)GetContextValue("ICT_PARENTILBO");
				// On the first call, ICT_PARENTCONTROL is copied into ICT_GRID_CONTROL. From then
				// on this method, and PreProcess1 when ICT_PARENTCONTROL is null, find the parent
				// grid through that key.
				if (GetContextValue("ICT_GRID_CONTROL") == null)
				{
					string strParentControl = (string)GetContextValue("ICT_PARENTCONTROL");
					SetContextValue("ICT_GRID_CONTROL", strParentControl);
				}
				IILBO objILBO = objObjectBroker.GetScreenObject(strParentActivityName, strParentILBOName);
				Multiline objMultiline = (Multiline)objILBO.GetControl((string)GetContextValue("ICT_GRID_CONTROL"));
				long nInstances = objMultiline.GetNumInstances();

				// Node for ILBO Instance Information
				XmlElement eleILBOInfo = docXML.CreateElement("ii");
				nodeScreenInfo.AppendChild(eleILBOInfo);
				if (sTabName == string.Empty)
				{
					eleILBOInfo.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
					// Example: the first call sees session SCT_LASTTASK_TYPE "HELP" with a parent
					// ILBO set and ICT_HELPTASK_TYPE still null. HELP is stored, "ttype" becomes
					// HELP, and the session value is reset to "", so the next screen does not
					// inherit it. Later calls still emit HELP from the stored value.
					if ((string)objContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null && GetContextValue("ICT_HELPTASK_TYPE") == null)
					{
						SetContextValue("ICT_HELPTASK_TYPE", objContext.GetContextValue("SCT_LASTTASK_TYPE"));
					}
					if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
					{
						eleILBOInfo.SetAttribute("ttype", "HELP");
						objContext.SetContextValue("SCT_LASTTASK_TYPE", "");
					}
					else
					{
						// After NOTHELP is stored, ICT_HELPTASK_TYPE is no longer null. The
						// condition above can then never switch this screen to HELP later.
						SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
						eleILBOInfo.SetAttribute("ttype", "NOTHELP");
					}
					// "cr" is the parent grid's CCT_CURRENTROW context value and "tr" is its
					// instance count. Both come from the parent screen, not from this one.
					eleILBOInfo.SetAttribute("cr", (string)objMultiline.GetContextValue("CCT_CURRENTROW"));
					eleILBOInfo.SetAttribute("tr", nInstances.ToString());
				}

				// Node for DataItems
				XmlElement eleDataItems = docXML.CreateElement("dti");
				nodeScreenInfo.AppendChild(eleDataItems);

				// Node for control's CDATA Node
				XmlElement eleControl = docXML.CreateElement("ci");
				nodeScreenInfo.AppendChild(eleControl);

				// The check at the "ii" step compares sTabName before lowercasing, but only the
				// empty string passes either way.
				sTabName = sTabName.ToLower();
				switch(sTabName)
				{
					case "":
						eleILBOInfo.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL"));
						eleILBOInfo.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));
						// The scroll positions are sent once and then reset to "0". A later render
						// sends 0 unless UpdateScreenData has stored new values in between.
						SetContextValue("ICT_ILBOHSP", "0");
						eleILBOInfo.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));
						SetContextValue("ICT_ILBOVSP", "0");
						// All sixteen screen controls render into ci in Form mode, in declaration
						// order. The hidden rvwrt edits are never rendered.
						m_conc1.RenderAsXML(RenderType.Form,eleControl);
						m_conc12.RenderAsXML(RenderType.Form,eleControl);
						m_conc13.RenderAsXML(RenderType.Form,eleControl);
						m_conc14.RenderAsXML(RenderType.Form,eleControl);
						m_conc15.RenderAsXML(RenderType.Form,eleControl);
						m_conc16.RenderAsXML(RenderType.Form,eleControl);
						m_conc17.RenderAsXML(RenderType.Form,eleControl);
						m_conc18.RenderAsXML(RenderType.Form,eleControl);
						m_conc2.RenderAsXML(RenderType.Form,eleControl);
						m_conc3.RenderAsXML(RenderType.Form,eleControl);
						m_conc4.RenderAsXML(RenderType.Form,eleControl);
						m_conc5.RenderAsXML(RenderType.Form,eleControl);
						m_conc6.RenderAsXML(RenderType.Form,eleControl);
						m_conc7.RenderAsXML(RenderType.Form,eleControl);
						m_conc8.RenderAsXML(RenderType.Form,eleControl);
						m_conc9.RenderAsXML(RenderType.Form,eleControl);
					break;

					default:
						throw new Exception ("Invalid TabName");
				}
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion GetScreenDataMethod		

		#region GetTaskDataMethod
		/// <summary>
		/// Appends an empty ci element for the empty tab and renders nothing into it. Any other tab
		/// name throws "Invalid TabName", which is recorded as ILBO0017.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			string strNodeKey = string.Empty;
			XmlDocument anydoc = new XmlDocument();
			
			try
			{
				ISessionManager objSessionMgr = (ISessionManager)HttpContext.Current.Session[ "SessionManager" ];
				IContext objContextMgr = objSessionMgr.GetContextObject();
				
				// Node for Screen Information
				XmlDocument docXML = nodeScreenInfo.OwnerDocument;	

				// Node for Controls CDATA Node
				XmlElement eleControl = docXML.CreateElement("ci");
				nodeScreenInfo.AppendChild(eleControl);

				sTabName = sTabName.ToLower();
				switch(sTabName)
				{
					case "":
						break;
					default:
						throw new Exception ("Invalid TabName");
				}
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion GetTaskDataMethod

		#region GetDisplayURLMethod
		/// <summary>
		/// Maps the empty tab name to this screen's fixed page name. Any other tab is rejected and
		/// recorded as ILBO0018.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{		
			try
			{
				sTabName = sTabName.ToLower();
				switch(sTabName)
				{
					case "":
						return "empinauempin_zepimains5mlempl.htm";

					default:
						throw new Exception ("Invalid TabName");
				}
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion GetDisplayURLMethod

		#region HelperMethods
		#region ExecuteServiceMethod
		/// <summary>
		/// Obtains the service executor and returns true for any service name. A session failure is
		/// recorded as ILBO0019 and rethrown.
		/// </summary>
		private bool ExecuteService(string sServiceName)
		{
			// Get ServiceExecutor
			try
			{
				ISessionManager objSessionMgr = (ISessionManager)HttpContext.Current.Session[ "SessionManager" ];
				IServiceExecutor objServiceExecutor = objSessionMgr.GetServiceExecutor();
				
				return true;
			}
			catch (Exception e)
			{
				FillMessageObject("zepimains5mlempl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion ExecuteServiceMethod

		#region FillMessageObjectMethod
		/// <summary>
		/// Adds the error number, message and method label to the session's message object. Any
		/// failure while recording is swallowed, so every caller still rethrows its own exception
		/// instead of a reporting error.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			// Get Message Object
			try
			{
					ISessionManager objSessionMgr = (ISessionManager)HttpContext.Current.Session[ "SessionManager" ];
			IMessage objMessageObject = objSessionMgr.GetMessageObject();
				
			// Add Exception Details
			objMessageObject.AddMessage(sErrNumber, sErrMessage, sMethod, String.Empty, (String)"5");
			}
			catch(Exception)
			{
			}
		}
		#endregion FillMessageObjectMethod
		#endregion HelperMethods
}
}
