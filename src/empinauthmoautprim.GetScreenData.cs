/*
 * Builds the screen-info part of an XML response for this screen by appending child elements to a
 * caller-supplied node. It reads the session manager from the HTTP session to get the shared
 * context and the authorization object. Then it writes the header element, help-task flags and
 * link tasks, the tab list and the control-info container, and it updates control state. After
 * that it renders every control and adds the launch-state, glossary, control-extension and
 * detailed-description fragments. Only an empty tab name is accepted: any failure is logged
 * through FillMessageObject and rethrown.
 */
using System;
using System.Xml;
using System.Collections;
using System.Web;
using System.Web.UI;
using Ramco.VW.RT.Web.Core;
using Plf.Ui.Ramco.Utility;

namespace empinauempin
{	
	internal partial class empinauthmoautprim : IILBO, IContext
	{
		/// <summary>
		/// Builds every element from nodeScreenInfo's own document and appends it to that node in a
		/// fixed order: ii, optional dlink, dti, ci, then st, glossary, controlextensions and ddt.
		/// A non-empty sTabName does not stop early: it still produces ii, dti and ci and the
		/// control-state update, and only then throws.
		/// </summary>
		public void GetScreenData(string sTabName,XmlNode nodeScreenInfo)
		{
			try
			{
				XmlDocument xmldoc;
				XmlDocument layoutxml;
				// Elements must be created by the document that owns nodeScreenInfo, because
				// XmlNode.AppendChild throws when given a node created by a different XmlDocument.
				xmldoc = nodeScreenInfo.OwnerDocument;
							
				XmlElement xmlNodeScreenInfo_Normal;
				XmlElement xmlElement_TabInfo;
				XmlElement xmlNodeControlInfo;
				XmlElement xmlElement_TabData;
				
				layoutxml = new XmlDocument();

				IContext ctxLocalContext;
				IAuthorizedInfo AAOULists;

				// Session lookups return null for a missing key, so with no "SessionManager" entry
				// the next line throws a NullReferenceException, which the outer catch logs and
				// rethrows.
				ISessionManager objSessionManager = (ISessionManager)(HttpContext.Current.Session["SessionManager"]);
						
				ctxLocalContext = objSessionManager.GetContextObject();	
				AAOULists = objSessionManager.GetAuthorizedInfoObject();
				
				// The ii element is appended first with dst "0", so it always comes before the tab
				// and control elements that follow.
				xmlNodeScreenInfo_Normal = xmldoc.CreateElement("ii");
				nodeScreenInfo.AppendChild(xmlNodeScreenInfo_Normal);
				xmlNodeScreenInfo_Normal.SetAttribute("dst","0");
				
			
				// The page status is reset to "0" on every call, before the tab name is checked,
				// so an invalid tab name still clears it.
				ctxLocalContext.SetContextValue("SCT_SETPAGE_STATUS","0");
				
				
				
				if(sTabName == string.Empty)
				{
					//APPEND ATTRIBUTES TO INNER ILBO INFO IN RESPONSE XML
					xmlNodeScreenInfo_Normal.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
					// The session's last task type is copied into ICT_HELPTASK_TYPE only when that
					// type is "HELP", a parent ILBO is set, and no help type has been recorded
					// yet. Once ICT_HELPTASK_TYPE holds any value, later calls never overwrite it
					// here.
					if ((((string)(ctxLocalContext.GetContextValue("SCT_LASTTASK_TYPE")) == "HELP") && (GetContextValue("ICT_PARENTILBO") != null)) && GetContextValue("ICT_HELPTASK_TYPE") == null)
	                {
		                SetContextValue("ICT_HELPTASK_TYPE", ctxLocalContext.GetContextValue("SCT_LASTTASK_TYPE"));
	                }
					// When the recorded type is HELP, the response is marked HELP and the
					// session-wide last task type is emptied. This means a later screen reading
					// SCT_LASTTASK_TYPE will not see HELP again.
					if((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
	                {
		                xmlNodeScreenInfo_Normal.SetAttribute("ttype", "HELP");
		                ctxLocalContext.SetContextValue("SCT_LASTTASK_TYPE", "");
	                }
					else
	                {
		                // Any other value, null included, becomes "NOTHELP". Because the check
		                // above needs ICT_HELPTASK_TYPE to be null, this screen context keeps
		                // "NOTHELP" from then on, even if a HELP task follows.
		                SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP"); 
		                xmlNodeScreenInfo_Normal.SetAttribute("ttype", "NOTHELP");  
	                }
					
					// With no oDlink, neither the link list items nor the dlink element are
					// produced.
					if (oDlink != null)
					{
						// ToString on the login language throws if SCT_LOGINLANGID is unset, and
						// the outer catch then handles it.
						System.Collections.Hashtable hashLinkTasksList = oDlink.GetIlboTasks("HRMSEMPIN", "empinauempin", "empinauthmoautprim", ctxLocalContext.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);

						if((hashLinkTasksList!=null) && (hashLinkTasksList.Count > 0))
						{
							// The array has one extra slot and keys are copied starting at index
							// 1, so slot 0 stays empty and items are numbered from 1. For example,
							// 3 keys give an array of length 4 and item numbers 1, 2 and 3. Each
							// item pairs the key in itk_select_link_hv with its hashtable value in
							// itk_select_link. The order follows Hashtable enumeration, which is
							// not sorted.
							string[] arrLinkTasksList = new string[hashLinkTasksList.Count+1];
							hashLinkTasksList.Keys.CopyTo(arrLinkTasksList, 1);									
							for(int i=1;i<arrLinkTasksList.Length;i++)
							{
								m_conitk_select_link.AddListItem("itk_select_link_hv",i,arrLinkTasksList[i].ToString());
								m_conitk_select_link.AddListItem("itk_select_link",i,hashLinkTasksList[arrLinkTasksList[i].ToString()].ToString());
							}										
						}

						XmlNode objLinkData = oDlink.GetIlboTaskData("HRMSEMPIN", "empinauempin", "empinauthmoautprim", ctxLocalContext.GetContextValue("SCT_LOGINLANGID").ToString(), string.Empty);												
																				
                        if (objLinkData != null)
                        {
							// The link data is copied by text into a new dlink wrapper. Assigning
							// OuterXml to InnerXml reparses it into the response document, so
							// nodes from another document are never appended directly.
							XmlElement oLinkData = nodeScreenInfo.OwnerDocument.CreateElement("dlink");
							oLinkData.InnerXml = objLinkData.OuterXml;
							nodeScreenInfo.AppendChild(oLinkData);
						}	 
					}   
                }
				//SET AVAILABLE TABS IN TAB INFO OF RESPONSE XML
				xmlElement_TabInfo = xmldoc.CreateElement("dti");				
				nodeScreenInfo.AppendChild(xmlElement_TabInfo);
				// A t entry naming a tab is added only when IsNavigationAuthorized returns false
				// for that component and target pair. Each check is independent, so dti can hold
				// zero, one or both entries.
				if(!AAOULists.IsNavigationAuthorized("empinauempin", "EMPINVwEmpin"))
				{
				xmlElement_TabData = xmldoc.CreateElement("t");
				xmlElement_TabData.SetAttribute("n","EMPINZAEInLAPr1");				
				xmlElement_TabInfo.AppendChild(xmlElement_TabData);
			        }
				if(!AAOULists.IsNavigationAuthorized("empinauempin", "UTSTRVewVJob"))
				{
				xmlElement_TabData = xmldoc.CreateElement("t");
				xmlElement_TabData.SetAttribute("n","EMPINZAEInLJobv");				
				xmlElement_TabInfo.AppendChild(xmlElement_TabData);
			        }
				//END SET AVAILABLE TABS IN TAB INFO OF RESPONSE XML

				xmlNodeControlInfo = xmldoc.CreateElement("ci");
				nodeScreenInfo.AppendChild(xmlNodeControlInfo);

				//UPDATE STATE OF CONTROLS WITH IsLocalized = True
				ctrlState.UpdateTaskDataState("empinauthmoautprim", sTabName, string.Empty, "USER", ref nodeScreenInfo);
				//END UPDATE STATE OF CONTROLS WITH IsLocalized = True
				
				if(sTabName == string.Empty)
				{
					//ADD AUTHORIZED NODES IN JSILBOCONTROLS
					xmlNodeScreenInfo_Normal.SetAttribute("fc", (string)GetContextValue("ICT_FOCUSCONTROL"));
					// The ILBOHSP and ILBOVSP values are read into the response and then reset to
					// "0". Each stored value therefore appears in one response only, and later
					// responses send "0" until something sets it again.
					xmlNodeScreenInfo_Normal.SetAttribute("ihsp", (string)GetContextValue("ICT_ILBOHSP"));
					SetContextValue("ICT_ILBOHSP","0");
					xmlNodeScreenInfo_Normal.SetAttribute("ivsp", (string)GetContextValue("ICT_ILBOVSP"));
					SetContextValue("ICT_ILBOVSP","0");

					// Every control renders all of its data into the same ci element, so the order
					// of these calls is the order of the control nodes in the response.
					m_concilboassgnno.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboassignmenttype.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboauthstatus.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboautpystmappvalid.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbobusinessunit.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbocombograde.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbocombogradeset.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbocombounit.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbocomments.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbocostcentercode.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbocostcenterdesc.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbodateformat.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbodateofjoining.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbodepartmentcode.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbodepartmentdesc.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbodescription.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbodivision.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboeeoclass.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboeffectivefromdate.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboeffectivefromtime.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboeffectivetodate.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboeffectivetotime.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboempcode.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboemployeestatus.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboemploymentunit.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboempname.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboflsa.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbofte.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbofullparttime.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbogdpystmapgt.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbogroup.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbohierarchychain.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbohierarchychaindesc.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbohierarchyshortdesc.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbohistorygt.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbohrs.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbojobclassification.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbojobcode.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbojobdesc.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbojobdescription.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbojobfamilydesc.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbojobleveldesc.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbolabelflsa.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbolabelsiccode.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbomarkfordeletion.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbomedchkrequired.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbomedicalcheckrequirements.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbomobility.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbomodificationoption.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbonewefffrmdate.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbonewefffromtime.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbopaysetgt.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbopositioncode2.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbopositiondesc.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboreasonchangeinassgn.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilborecruitedfor.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboregulatoryregion.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilborejreason.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbosalariedhourly.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbosiccode.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbosuprassgnno.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbosuprcode.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbosuprfunction.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbosuprjob.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbosuprname.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbosuprposition.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbotimeformat.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbotimeofjoining.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbotipped.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilbounionaffl.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboworkerscompcode.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboworkexp.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboworkexpunits.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboworkingcondition.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_concilboworkplace.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnbenefitrelatedinfo.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnclusheadorgnattrib.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnclusterheadhierarchypoint.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnclusterheadjobattributes.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnguid.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnhdnwfdockey.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnhdnwforgunit.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnhierchycode.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnhierchyshortdesc.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnorgunitid.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnposncode.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnposnctrlid.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnreportingto.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdntextcontrol1.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdntextcontrol2.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdntimestamp.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conhdnuntou.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_date_01.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_date_02.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_datetime_01.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_datetime_02.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_longtext_01.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_numeric_01.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_numeric_02.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_numeric_03.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_numeric_04.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_text_01.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_text_02.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_text_03.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_text_04.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_conitk_text_05.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					m_contxtcsou.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
						
					// The link selector renders last, after any items added to it earlier in this
					// call.
					m_conitk_select_link.RenderAsXML(RenderType.ALL, xmlNodeControlInfo);
					// END ADD AUTHORIZED NODES IN JSILBOCONTROLS

					try
					{
						// Failures from here on are swallowed by the empty catch below. Control
						// data already appended stays, fragments appended before the failure
						// remain, later ones are skipped, and the method returns normally.
						string strmendatorytoolbarXML = string.Empty;
						MLLaunchState objMlLaunchState = new MLLaunchState();
						strmendatorytoolbarXML = objMlLaunchState.GetLaunchContent("HRMSEMPIN","empinauempin","empinauthmoautprim",(sTabName),null);
						objMlLaunchState.Clear();
						// A null or empty launch content becomes "", so an empty st element is
						// still appended. st is present whenever this block runs without an
						// exception before it.
						if(string.IsNullOrEmpty(strmendatorytoolbarXML))
							{
							strmendatorytoolbarXML = "";
							}
						
						XmlElement objCenterState = nodeScreenInfo.OwnerDocument.CreateElement("st");
						objCenterState.InnerXml = strmendatorytoolbarXML;
						nodeScreenInfo.AppendChild(objCenterState);
						
						string strGlossaryContent = string.Empty;
						Glossary objGlossaryContent = new Glossary();
						strGlossaryContent = objGlossaryContent.GetGlossaryContent("HRMSEMPIN","empinauempin","empinauthmoautprim",(sTabName),(string)ctxLocalContext.GetContextValue("SCT_LOGINLANGID"),null);
						objGlossaryContent.Clear();
						// Unlike st, the glossary element is added only when content came back. An
						// empty result leaves no glossary node at all.
						if(!string.IsNullOrEmpty(strGlossaryContent))
							{
							XmlElement objGlossary = nodeScreenInfo.OwnerDocument.CreateElement("glossary");
							objGlossary.InnerXml = strGlossaryContent;
							nodeScreenInfo.AppendChild(objGlossary);
							}

							string strControlExtensions = string.Empty;
							// Control extensions are fetched with the literal "1" as the first
							// argument and an empty last argument. The element is appended only
							// when the returned text is non-empty.
							strControlExtensions = oCE.GetCEIconDetails("1","HRMSEMPIN","empinauempin","empinauthmoautprim",string.Empty);
							if(!string.IsNullOrEmpty(strControlExtensions))
							{
								XmlElement xmlELMT_controlextensions = nodeScreenInfo.OwnerDocument.CreateElement("controlextensions");
								xmlELMT_controlextensions.InnerXml = strControlExtensions;
								nodeScreenInfo.AppendChild(xmlELMT_controlextensions);
							}

							string strDetailedDescription = string.Empty;
							// Assigning the returned text to InnerXml parses it as XML. Malformed
							// text throws an XmlException here, which the empty catch swallows,
							// and the ddt element is then not appended.
							strDetailedDescription = oDDTask.GetDDTDetails("1","HRMSEMPIN","empinauempin","empinauthmoautprim");
							if(!string.IsNullOrEmpty(strDetailedDescription))
							{
								XmlElement xmlELMT_ddt = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
								xmlELMT_ddt.InnerXml = strDetailedDescription;
								nodeScreenInfo.AppendChild(xmlELMT_ddt);
							}
					}
					catch(Exception){}
				}
				else
				{
					// This is reached for any non-empty tab name, after ii, dti, ci and the
					// control-state update have already been written into nodeScreenInfo. The
					// exception goes straight to the outer catch.
					throw new Exception("Invalid TabName");
				}
			}
			catch(Exception e)
			{
				// The logged description embeds the tab name and the full OuterXml of
				// nodeScreenInfo as it stands at the moment of failure, including any children
				// appended before the error.
				string strMessageDescription = string.Empty;
				strMessageDescription = "empinauthmoautprim : GetScreenData(sTabName = \"" + 
					sTabName + 
					"\", nodeScreenInfo = \"" + 
					nodeScreenInfo.OuterXml + "\")";					
				// The message is recorded under code "ILBO0016" with the original error text. It
				// is then rethrown as a new Exception with the same message and the original as
				// its inner exception, so callers still see the first cause.
				FillMessageObject(strMessageDescription, "ILBO0016", e.Message);	
				throw new Exception(e.Message,e);	
			}
		}
	}
}
