using System;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Web;
using System.Web.Caching;
using System.Collections.Concurrent;
using System.Linq;
using Plf.Ui.Ramco.Utility;

namespace empinauempin
{
	#region Class empinauthmoautseco
	/// <summary>
	/// <p>The is interactive logic class for the screen you can redefine the function and process the logic accordingly.</p>
	/// </summary>
	partial class empinauthmoautseco: IILBO,IContext
	{
		#region "Business Methods"
		/// <summary>This function will update the specified screen data with the node data of the respective screen control node.
		/// <p>Function Parameters.</p>
		/// <list type="bullet">
		/// <item><term><b>
		/// <param name="sTabName"> -  this parameter is used to pass the tab name of the screen if any particular control is updated.</param></b></term>
		/// <term><b>
		/// <param name="nodeScreenInfo"> -  this parameter is used to pass the xml node data of the controls.The structure of this xml is same as the client side scr xml structure.</param></b></term>
		/// </item></list></summary>
		public void UpdateScreenData(string sTabName,XmlNode nodeScreenInfo)
		{
			try
			{
				// The session must hold a "SessionManager" entry that implements ISessionManager.
				// Without it, the cast or the next call throws and the error is logged under
				// ILBO0010.
				ISessionManager oSession = (ISessionManager)(HttpContext.Current.Session["SessionManager"]);
				IContext oContext = oSession.GetContextObject();
				string sCurrentTask = (string)oContext.GetContextValue("SCT_CURRENT_TASK");
				#region Parameters Check
				// Only an empty tab name is accepted, since this screen is updated as a whole. Any
				// non-empty name throws "Invalid TabName". A null name throws on ToLower, and both
				// cases end in the catch below with ILBO0010.
				if(sTabName.ToLower() == string.Empty)
				{
					// The "fc", "ihsp" and "ivsp" attributes must all be present on the root node,
					// or reading Value throws before any control is updated. These three names
					// fall to the default branch of SetContextValue, so they go into
					// htContextItems.
					SetContextValue("ICT_FOCUSCONTROL",nodeScreenInfo.Attributes["fc"].Value);
					SetContextValue("ICT_ILBOHSP",nodeScreenInfo.Attributes["ihsp"].Value);
					SetContextValue("ICT_ILBOVSP",nodeScreenInfo.Attributes["ivsp"].Value);
				}
				else
				{
					// This throw is inside the try, so it is also logged and wrapped by the catch
					// below.
					throw(new Exception("Invalid TabName"));
				}
				#endregion 
				#region Update Screen Control Data
				XmlNode nodeScreenControl;
				// Only the first child of the screen node is read as the control set, and any
				// further children are ignored. If the screen node has no children, the indexer
				// yields null and the loop header throws.
				XmlNode nodeControlSet=nodeScreenInfo.ChildNodes[0];
				for (int iCounter=0;iCounter <nodeControlSet.ChildNodes.Count;iCounter++){
				nodeScreenControl=nodeControlSet.ChildNodes[iCounter];
				// The "n" attribute is required on every control node. It is matched exactly and
				// case-sensitively against the names below. Each matching node is applied in
				// document order, so a name that appears twice is applied twice and the last one
				// wins.
				switch(nodeScreenControl.Attributes["n"].Value)
				{
					case "cilboasseffromdate":
					{
						m_concilboasseffromdate.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboasseftodate":
					{
						m_concilboasseftodate.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboassignmentno":
					{
						m_concilboassignmentno.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboasstyp":
					{
						m_concilboasstyp.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboauthstatus":
					{
						m_concilboauthstatus.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbobusinessunit":
					{
						m_concilbobusinessunit.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbocombograde":
					{
						m_concilbocombograde.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbocombogradeset":
					{
						m_concilbocombogradeset.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbocombounit":
					{
						m_concilbocombounit.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbocomments":
					{
						m_concilbocomments.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbocostcentercode":
					{
						m_concilbocostcentercode.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbocostcenterdesc":
					{
						m_concilbocostcenterdesc.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbodateformat":
					{
						m_concilbodateformat.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbodateofjoining":
					{
						m_concilbodateofjoining.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbodepartmentcode":
					{
						m_concilbodepartmentcode.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbodepartmentdesc":
					{
						m_concilbodepartmentdesc.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbodescription":
					{
						m_concilbodescription.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboeeoclass":
					{
						m_concilboeeoclass.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboeffromtime":
					{
						m_concilboeffromtime.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboeftotime":
					{
						m_concilboeftotime.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboempcode":
					{
						m_concilboempcode.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboemploymentunit":
					{
						m_concilboemploymentunit.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboempname":
					{
						m_concilboempname.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboflsa":
					{
						m_concilboflsa.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbofte":
					{
						m_concilbofte.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbofullparttime":
					{
						m_concilbofullparttime.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbogdpystmapgt":
					{
						m_concilbogdpystmapgt.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbogroup":
					{
						m_concilbogroup.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbohierarchychaincode":
					{
						m_concilbohierarchychaincode.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbohierarchychaindesc":
					{
						m_concilbohierarchychaindesc.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbohierarchyshortdesc":
					{
						m_concilbohierarchyshortdesc.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbohrs":
					{
						m_concilbohrs.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbojobclassification":
					{
						m_concilbojobclassification.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbojobcode":
					{
						m_concilbojobcode.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbojobdesc":
					{
						m_concilbojobdesc.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbojobdescription":
					{
						m_concilbojobdescription.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbojobfamilydesc":
					{
						m_concilbojobfamilydesc.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbojobleveldesc":
					{
						m_concilbojobleveldesc.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbolabelflsa":
					{
						m_concilbolabelflsa.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbolabelsiccode":
					{
						m_concilbolabelsiccode.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbomarkfordeletion":
					{
						m_concilbomarkfordeletion.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbomedchkrequired":
					{
						m_concilbomedchkrequired.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbomedicalcheckrequirements":
					{
						m_concilbomedicalcheckrequirements.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbomobility":
					{
						m_concilbomobility.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbopositioncode":
					{
						m_concilbopositioncode.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbopositiondesc":
					{
						m_concilbopositiondesc.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboreasonchangeinassgn":
					{
						m_concilboreasonchangeinassgn.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilborecruitedfor":
					{
						m_concilborecruitedfor.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboregulatoryregion":
					{
						m_concilboregulatoryregion.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilborejreason":
					{
						m_concilborejreason.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbosalariedhourly":
					{
						m_concilbosalariedhourly.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbosiccode":
					{
						m_concilbosiccode.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbosuprassgnno":
					{
						m_concilbosuprassgnno.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbosuprcode":
					{
						m_concilbosuprcode.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbosuprdepartment":
					{
						m_concilbosuprdepartment.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbosuprjob":
					{
						m_concilbosuprjob.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbosuprname":
					{
						m_concilbosuprname.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbosuprposition":
					{
						m_concilbosuprposition.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbotimeformat":
					{
						m_concilbotimeformat.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbotimeofjoining":
					{
						m_concilbotimeofjoining.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbotipped":
					{
						m_concilbotipped.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilbounionaffl":
					{
						m_concilbounionaffl.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboworkerscompcode":
					{
						m_concilboworkerscompcode.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboworkexp":
					{
						m_concilboworkexp.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboworkexpunitcombo":
					{
						m_concilboworkexpunitcombo.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboworkingcondition":
					{
						m_concilboworkingcondition.UpdateControlData(nodeScreenControl);
						break;
					}
					case "cilboworkplace":
					{
						m_concilboworkplace.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnclusterheadingbenrelinfo":
					{
						m_conhdnclusterheadingbenrelinfo.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnclusterheadinghierarchypoint":
					{
						m_conhdnclusterheadinghierarchypoint.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnclusterheadingjobattributes":
					{
						m_conhdnclusterheadingjobattributes.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnclusterheadingorgnattributes":
					{
						m_conhdnclusterheadingorgnattributes.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnclusterheadingreportingto":
					{
						m_conhdnclusterheadingreportingto.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnguid":
					{
						m_conhdnguid.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnhdnrt_stcontrol":
					{
						m_conhdnhdnrt_stcontrol.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnhdnwfdockey":
					{
						m_conhdnhdnwfdockey.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnhdnwforgunit":
					{
						m_conhdnhdnwforgunit.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnhiershtdesc":
					{
						m_conhdnhiershtdesc.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnouid":
					{
						m_conhdnouid.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnposncode":
					{
						m_conhdnposncode.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnposnctrlid":
					{
						m_conhdnposnctrlid.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdntextcontrol1":
					{
						m_conhdntextcontrol1.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdntextcontrol2":
					{
						m_conhdntextcontrol2.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdntimestamp":
					{
						m_conhdntimestamp.UpdateControlData(nodeScreenControl);
						break;
					}
					case "hdnuntou":
					{
						m_conhdnuntou.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_date_01":
					{
						m_conitk_date_01.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_date_02":
					{
						m_conitk_date_02.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_datetime_01":
					{
						m_conitk_datetime_01.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_datetime_02":
					{
						m_conitk_datetime_02.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_longtext_01":
					{
						m_conitk_longtext_01.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_numeric_01":
					{
						m_conitk_numeric_01.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_numeric_02":
					{
						m_conitk_numeric_02.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_numeric_03":
					{
						m_conitk_numeric_03.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_numeric_04":
					{
						m_conitk_numeric_04.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_select_link":
					{
						m_conitk_select_link.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_text_01":
					{
						m_conitk_text_01.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_text_02":
					{
						m_conitk_text_02.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_text_03":
					{
						m_conitk_text_03.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_text_04":
					{
						m_conitk_text_04.UpdateControlData(nodeScreenControl);
						break;
					}
					case "itk_text_05":
					{
						m_conitk_text_05.UpdateControlData(nodeScreenControl);
						break;
					}
					case "txtcsou":
					{
						m_contxtcsou.UpdateControlData(nodeScreenControl);
						break;
					}
					// This control is reached through a field without the m_con prefix, unlike
					// every other case.
					case "plfrt_glv_ctrlpublish":
					{
						plfrt_glv_ctrlpublish.UpdateControlData(nodeScreenControl);
						break;
					}
					default: 
						// Any name not listed here aborts the whole update. Controls handled
						// earlier in this loop keep their new data, because nothing is rolled
						// back, and the focus and scroll values set above also stay set.
						throw(new Exception("Invalid ControlID")) ;
				}
				}				
				#endregion 
			}
			catch(Exception e)
			{
				// The logged text carries the tab name and the complete screen XML, so a large
				// payload produces a long message. The original exception is kept as the inner
				// exception of the one rethrown.
				FillMessageObject("empinauthmoautseco : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				// The wrapper keeps the original message so callers see the same text.
				throw(new Exception(e.Message,e)) ;
			}
		}
		/// <summary>This function is the defined point of extension which is launched before launching this interactive object.</summary>
		public bool PreProcess1()
		{
			 try
			{
				// Control state left from an earlier launch is cleared before the context is
				// transferred. A null ctrlState is skipped rather than created.
				if (ctrlState != null)
                    ctrlState.Clear();

				#region Get Global Variable Values
				IDataBroker oDataBroker;
				ISessionManager oSession = (ISessionManager)(HttpContext.Current.Session["SessionManager"]);
				oDataBroker = oSession.GetDataBroker();
				// The first transfer is outside the inner try, so its failure propagates with
				// ILBO0011. The repeated transfer below is wrapped, and any exception it raises is
				// discarded.
				oDataBroker.Transfer(TransferDirection.OUT, "empinauempin", "empinauthmoautseco");
				try
				{
					#region Context Dependent Global Variable GET Block
					// Failures here are deliberately ignored so that screen launch continues once
					// the first transfer has succeeded.
					oDataBroker.Transfer(TransferDirection.OUT, "empinauempin", "empinauthmoautseco");
					#endregion
				}
				catch(Exception)
				{
				}
				#endregion
				// This step only ever reports true. Failure is signalled by the exception alone.
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("empinauthmoautseco : PreProcess1()", "ILBO0011", e.Message);
				// The caller sees only the wrapped exception, and the original is kept as its
				// inner exception.
				throw(new Exception(e.Message,e)) ;
			}
		}
		/// <summary>This function is the defined point of extension which is launched before launching this interactive object.</summary>
		public bool PreProcess2()
		{
			bool bRetFlag=false;
			try{
				IDataBroker oDataBroker;
				ISessionManager oSession = (ISessionManager)(HttpContext.Current.Session["SessionManager"]);
				oDataBroker = oSession.GetDataBroker();
				// The service result is returned unchanged. The transfer below runs whether the
				// service reported true or false. If that transfer throws, the result is lost and
				// ILBO0012 is logged instead.
				bRetFlag=ExecuteService("ei_asra_srv_inws");
				//dont remove this statement. this is to transfer the context's into client for further service calls made from client
						oDataBroker.Transfer(TransferDirection.OUT, "empinauempin", "empinauthmoautseco");
					// The return value is the service outcome from above and does not reflect the
					// transfer.
					return bRetFlag;
			}catch(Exception e){
				FillMessageObject("empinauthmoautseco : PreProcess2()", "ILBO0012", e.Message);
				throw(new Exception(e.Message,e)) ;
			}
		}
		/// <summary>This function is the defined point of extension which is launched after launching this interactive object.</summary>
		public bool PreProcess3()
		{
			bool bRetFlag=false;
			try{
				// Unlike PreProcess2, no data broker transfer follows this service, so the result
				// goes straight back to the caller.
				bRetFlag=ExecuteService("ei_asa_srv_fews");
				return bRetFlag;
			}catch(Exception e){
				FillMessageObject("empinauthmoautseco : PreProcess3()", "ILBO0013", e.Message);
				// The caller gets the service failure wrapped, with ILBO0013 already recorded.
				throw(new Exception(e.Message,e)) ;
			}
		}
		#endregion 
		#region "Routines Part"
		/// <summary>This function is used to the get context value of the  specified context name.
		/// <p>Function Parameters.</p>
		/// <list type="bullet">
		/// <item><term><b>
		/// <param name="sContextName"> -  this parameter is used to pass the context name whose value need to be retrieved.</param></b></term>
		/// </item></list>
		/// <p>Returns the context value of the specifed context name. </p>
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				// Three context names are backed by hidden controls rather than the item table, so
				// their values travel with the control data. Every other name is read from
				// htContextItems.
				switch(sContextName)
				{
					case "ICT_PARENTCOMPONENT":  
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					case "ICT_PARENTOU":  
						// This returns the value held by the control, not a copy stored in
						// htContextItems.
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					case "ICT_LAUNCHINGOU":  
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					default: 
						return htContextItems[sContextName];
				}
			}
			catch(Exception e)
			{
				// Each method logs under its own code, ILBO0010 through ILBO0015, before
				// rethrowing with the same message.
				FillMessageObject("empinauthmoautseco : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw(new Exception(e.Message,e)) ;
			}
		}
		/// <summary>This function is used to the set context value of the  specified context name.
		/// <p>Function Parameters.</p>
		/// <list type="bullet">
		/// <item><term><b>
		/// <param name="sContextName"> -  this parameter is used to pass the context name whose value is to be set.</param></b></term>
		/// <term><b>
		/// <param name="sContextValue"> -  this parameter is used to pass the context value.</param></b></term>
		/// </item></list></summary>
		public void SetContextValue(string sContextName,object sContextValue)
		{
			try
			{
				switch(sContextName)
				{
					case "ICT_PARENTCOMPONENT":  
                        // The value is cast to string for the three control-backed names. Any
                        // other type throws InvalidCastException, which is logged as ILBO0015 and
                        // rethrown. A null value passes the cast.
                        m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
                        break;
					case "ICT_PARENTOU":  
                        m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
                        break;
					case "ICT_LAUNCHINGOU":  
                        m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
                        break;
					default: 
						// Every other name is stored in htContextItems, replacing any value
						// already held under that name. Values here may be of any type.
						htContextItems[sContextName] = sContextValue;
                        break;
				}
			}
			catch(Exception e)
			{
				// A null value concatenates as an empty string here, so the log line still builds.
				FillMessageObject("empinauthmoautseco : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw(new Exception(e.Message,e)) ;
			}
		}
		#endregion 

	}
	#endregion 
}
