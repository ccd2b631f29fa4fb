/*
 * Part of a partial screen class that finishes asynchronous service calls, manages the screen's
 * single tab and its layout controls by name, and builds the screen-info XML sent to the client.
 * EndExecuteService matches the finished call to one of six service names, passes the service
 * output to ctrlState.ProcessState, then runs base.PostServiceProcess. GetScreenData fills the XML
 * node once per document, updates task data state, and for the whole screen adds callout and DDT
 * data before the base class runs. Both methods, like the other overrides here, fetch the
 * "SessionManager" object from the ASP.NET session on each call. When bActEx is true, objActEx
 * hooks run at the start or end. Errors are logged through FillMessageObject and rethrown wrapped,
 * with the original as InnerException.
 */
using System;
using System.Xml;

//Ilbo interface

using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.State;

// RCLite Interface
using Plf.Itk.Ramco.Callout;
using Plf.Ramco.WebCallout.Interface;

using Plf.Ui.Ramco.Utility;

namespace empsschgperi
{
	internal sealed partial class empssperimmchgperi : CILBO
	{
		/// <summary>
		/// Returns true only when the named service ended successfully and post-processing also
		/// succeeded. For service names not listed below, the result comes from the base class when
		/// iEDKEIExists is true.
		/// </summary>
		protected override bool EndExecuteService(System.IAsyncResult ar)
		{
			string sOutMTD = null;
			// Starts as true, so an unlisted service name with iEDKEIExists false skips all
			// service handling and still reaches PostServiceProcess.
			bool bStatus = true;
			// The "as" cast gives null when AsyncState is not a VWRequestState.
			VWRequestState reqState = ar.AsyncState as VWRequestState;
			try
			{

				// The cast throws InvalidCastException if the session holds a different type under
				// this key, and that exception is logged by the catch below.
				ISessionManager sessionmanager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
				IServiceExecutor vwservice = sessionmanager.GetServiceExecutor();
				// The six known names share one pattern: end the call, read its output, and pass
				// the output to ProcessState only if the call succeeded. A failed call leaves
				// bStatus false, and the method returns false without post-processing.
				if (reqState.ServiceName == "emss_cpi_delperinfo_srv")
                { 
					bStatus = vwservice.EndExecuteService(ar);
					sOutMTD = vwservice.GetLastOutMTD();
                    if (bStatus)
                    {
                        // Delete, save, approve and reject pass the request's own TaskName to
                        // ProcessState.
                        ctrlState.ProcessState("HRMSEMPSS", "empsschgperi", "empssperimmchgperi", sOutMTD, reqState.ServiceName, reqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
				}
				else if (reqState.ServiceName == "emss_cpi_perinfo_fet_srv")
                { 
					bStatus = vwservice.EndExecuteService(ar);
					sOutMTD = vwservice.GetLastOutMTD();
                    if (bStatus)
                    {
                        // Fetch and init pass the fixed task name "tskstdscreeninit" rather than
                        // reqState.TaskName.
                        ctrlState.ProcessState("HRMSEMPSS", "empsschgperi", "empssperimmchgperi", sOutMTD, reqState.ServiceName, "tskstdscreeninit", this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
				}
				else if (reqState.ServiceName == "emss_cpi_perinfo_init_srv")
				{
					bStatus = vwservice.EndExecuteService(ar);
					sOutMTD = vwservice.GetLastOutMTD();
                    if (bStatus)
                    {
                        ctrlState.ProcessState("HRMSEMPSS", "empsschgperi", "empssperimmchgperi", sOutMTD, reqState.ServiceName, "tskstdscreeninit", this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
				}
				else if (reqState.ServiceName == "emss_cpi_saveperinfo_srv")
                {
					bStatus = vwservice.EndExecuteService(ar);
					sOutMTD = vwservice.GetLastOutMTD();
                    if (bStatus)
                    {
                        ctrlState.ProcessState("HRMSEMPSS", "empsschgperi", "empssperimmchgperi", sOutMTD, reqState.ServiceName, reqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
				}
				else if (reqState.ServiceName == "epsmain48srapprov")
				{
					bStatus = vwservice.EndExecuteService(ar);
					sOutMTD = vwservice.GetLastOutMTD();
                    if (bStatus)
                    {
                        ctrlState.ProcessState("HRMSEMPSS", "empsschgperi", "empssperimmchgperi", sOutMTD, reqState.ServiceName, reqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
				}
				else if (reqState.ServiceName == "epsmain48srreject")
				{
					bStatus = vwservice.EndExecuteService(ar);
					sOutMTD = vwservice.GetLastOutMTD();
                    if (bStatus)
                    {
                        ctrlState.ProcessState("HRMSEMPSS", "empsschgperi", "empssperimmchgperi", sOutMTD, reqState.ServiceName, reqState.TaskName, this.m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
				}
			    else
                {
                    // When iEDKEIExists is true, the base result is returned at once, so
                    // PostServiceProcess and the end hook below do not run for this request.
                    if (iEDKEIExists == true)
                       return base.EndExecuteService(ar);
                }


                // Post-processing runs only after success and its result replaces bStatus. For
                // example, if the service succeeds but PostServiceProcess returns false, the
                // method returns false.
                if (bStatus)
                {
                    bStatus = base.PostServiceProcess(reqState.TaskName, reqState.ServiceName);
                }

                // The end hook runs whether bStatus is true or false, but not when an exception
                // was thrown.
                if (bActEx == true) objActEx.EndExecuteService_End(ref ar);

				return bStatus;
			}
			catch (Exception ex)
			{
				// The error is logged with code ILBO0019 and the service name, then rethrown as a
				// new exception that carries the same message.
				FillMessageObject("empssperimmchgperi : EndExecuteService(sServiceName = \"" + reqState.ServiceName + "\")", "ILBO0019", ex.Message);
				throw new System.Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The identity is set before registration, and "mainpage" is also the key that
		/// GetTabControl matches.
		/// </summary>
		private void InitializeTabControls()
		{
			_mainpage.SetIdentity("mainpage");
			AddTabControl(_mainpage);
			if (iEDKEIExists == true)
            {
                base.InitializeTabControls();
            }
		}

		/// <summary>
		/// Each control's identity string is also the name it is registered under on _mainpage. The
		/// same names appear as cases in GetLayoutControl and as Clear calls in
		/// ResetLayoutControls, so adding or renaming a control means editing all three places.
		/// </summary>
		private void InitializeLayoutControls()
		{
			_btnapprove.SetIdentity("btnapprove");
			_mainpage.AddLayoutControl("btnapprove");
			_btnreject.SetIdentity("btnreject");
			_mainpage.AddLayoutControl("btnreject");
			_empssmperispinf.SetIdentity("empssmperispinf");
			_mainpage.AddLayoutControl("empssmperispinf");
			_empssmpertdlrq.SetIdentity("empssmpertdlrq");
			_mainpage.AddLayoutControl("empssmpertdlrq");
			_empssmperilvcur.SetIdentity("empssmperilvcur");
			_mainpage.AddLayoutControl("empssmperilvcur");
			_actual_sec.SetIdentity("actual_sec");
			_mainpage.AddLayoutControl("actual_sec");
			_aprove_reject.SetIdentity("aprove_reject");
			_mainpage.AddLayoutControl("aprove_reject");
			_big_parent_sec.SetIdentity("big_parent_sec");
			_mainpage.AddLayoutControl("big_parent_sec");
			_butt_sec_rcipi.SetIdentity("butt_sec_rcipi");
			_mainpage.AddLayoutControl("butt_sec_rcipi");
			_can_emp_parent.SetIdentity("can_emp_parent");
			_mainpage.AddLayoutControl("can_emp_parent");
			_canditate_sec.SetIdentity("canditate_sec");
			_mainpage.AddLayoutControl("canditate_sec");
			_date_sec.SetIdentity("date_sec");
			_mainpage.AddLayoutControl("date_sec");
			_dob_sec.SetIdentity("dob_sec");
			_mainpage.AddLayoutControl("dob_sec");
			_emergency_name_sec.SetIdentity("emergency_name_sec");
			_mainpage.AddLayoutControl("emergency_name_sec");
			_empcodetostatus_sec.SetIdentity("empcodetostatus_sec");
			_mainpage.AddLayoutControl("empcodetostatus_sec");
			_eps_main48_main48_sec1.SetIdentity("eps_main48_main48_sec1");
			_mainpage.AddLayoutControl("eps_main48_main48_sec1");
			_eps_main48_main48_sec2.SetIdentity("eps_main48_main48_sec2");
			_mainpage.AddLayoutControl("eps_main48_main48_sec2");
			_eps_main48_main48_sec3.SetIdentity("eps_main48_main48_sec3");
			_mainpage.AddLayoutControl("eps_main48_main48_sec3");
			_experience_sec.SetIdentity("experience_sec");
			_mainpage.AddLayoutControl("experience_sec");
			_filler_aft_can.SetIdentity("filler_aft_can");
			_mainpage.AddLayoutControl("filler_aft_can");
			_filler_aft_emp.SetIdentity("filler_aft_emp");
			_mainpage.AddLayoutControl("filler_aft_emp");
			_filler_aft_hire.SetIdentity("filler_aft_hire");
			_mainpage.AddLayoutControl("filler_aft_hire");
			_gendertonational_sec.SetIdentity("gendertonational_sec");
			_mainpage.AddLayoutControl("gendertonational_sec");
			_hdnrt_stsection.SetIdentity("hdnrt_stsection");
			_mainpage.AddLayoutControl("hdnrt_stsection");
			_hireandconfirm_sec.SetIdentity("hireandconfirm_sec");
			_mainpage.AddLayoutControl("hireandconfirm_sec");
			_link_sec_rcipi.SetIdentity("link_sec_rcipi");
			_mainpage.AddLayoutControl("link_sec_rcipi");
			_mod_option_rcpi.SetIdentity("mod_option_rcpi");
			_mainpage.AddLayoutControl("mod_option_rcpi");
			_parent_sec.SetIdentity("parent_sec");
			_mainpage.AddLayoutControl("parent_sec");
			_photo_sec.SetIdentity("photo_sec");
			_mainpage.AddLayoutControl("photo_sec");
			_right_child_sec.SetIdentity("right_child_sec");
			_mainpage.AddLayoutControl("right_child_sec");
			_ssn_label_sec.SetIdentity("ssn_label_sec");
			_mainpage.AddLayoutControl("ssn_label_sec");
			_static_comments_rcpi.SetIdentity("static_comments_rcpi");
			_mainpage.AddLayoutControl("static_comments_rcpi");
			_wf_hdn_section.SetIdentity("wf_hdn_section");
			_mainpage.AddLayoutControl("wf_hdn_section");
            if (iEDKEIExists == true)
            {
                base.InitializeLayoutControls();
            }
		}
		/// <summary>
		/// The single tab is cleared first, then any base tabs when iEDKEIExists is true.
		/// </summary>
		public override void ResetTabControls()
		{
			_mainpage.Clear();
            if (iEDKEIExists == true)
            {
                base.ResetTabControls();
            }
		}
		/// <summary>
		/// Clears the same set of controls that InitializeLayoutControls registers, then the base
		/// set when iEDKEIExists is true.
		/// </summary>
		public override void ResetLayoutControls()
		{
			_btnapprove.Clear();
			_btnreject.Clear();
			_empssmperispinf.Clear();
			_empssmpertdlrq.Clear();
			_empssmperilvcur.Clear();
			_actual_sec.Clear();
			_aprove_reject.Clear();
			_big_parent_sec.Clear();
			_butt_sec_rcipi.Clear();
			_can_emp_parent.Clear();
			_canditate_sec.Clear();
			_date_sec.Clear();
			_dob_sec.Clear();
			_emergency_name_sec.Clear();
			_empcodetostatus_sec.Clear();
			_eps_main48_main48_sec1.Clear();
			_eps_main48_main48_sec2.Clear();
			_eps_main48_main48_sec3.Clear();
			_experience_sec.Clear();
			_filler_aft_can.Clear();
			_filler_aft_emp.Clear();
			_filler_aft_hire.Clear();
			_gendertonational_sec.Clear();
			_hdnrt_stsection.Clear();
			_hireandconfirm_sec.Clear();
			_link_sec_rcipi.Clear();
			_mod_option_rcpi.Clear();
			_parent_sec.Clear();
			_photo_sec.Clear();
			_right_child_sec.Clear();
			_ssn_label_sec.Clear();
			_static_comments_rcpi.Clear();
			_wf_hdn_section.Clear();
            if (iEDKEIExists == true)
            {
                base.ResetLayoutControls();
            }
		}
		/// <summary>
		/// An empty tab name also maps to the main page. For example, GetTabControl("") returns
		/// _mainpage, while any other unknown name is looked up by the base class.
		/// </summary>
		public override ITabControl GetTabControl(string tabName)
		{
			ITabControl _ITabControl=null;
			try
			{
				switch(tabName)
				{
					case "mainpage":
				case "":
					_ITabControl = _mainpage;
					break;

					default:
					_ITabControl = base.GetTabControl(tabName);
					break;

				}
			}
			catch (Exception ex)
			{
				// Lookup failures, including ones from the base lookup, are logged with code
				// ILBO0105 and rethrown.
				FillMessageObject("empssperimmchgperi : GetTabControl(tabName = \"" + tabName + "\")", "ILBO0105", ex.Message);
				throw new System.Exception(ex.Message, ex); 
			}
			return _ITabControl;
		}

		/// <summary>
		/// The match is exact and case-sensitive, so "Photo_sec" is not matched here and goes to
		/// the base lookup.
		/// </summary>
		public override ILayoutControl GetLayoutControl(string layoutControlName)
		{
			ILayoutControl _ILayoutControl=null;
			try
			{
				switch(layoutControlName)
				{
					case "btnapprove":
					_ILayoutControl = _btnapprove;
					break;
					case "btnreject":
					_ILayoutControl = _btnreject;
					break;
					case "empssmperispinf":
					_ILayoutControl = _empssmperispinf;
					break;
					case "empssmpertdlrq":
					_ILayoutControl = _empssmpertdlrq;
					break;
					case "empssmperilvcur":
					_ILayoutControl = _empssmperilvcur;
					break;
					case "actual_sec":
					_ILayoutControl = _actual_sec;
					break;
					case "aprove_reject":
					_ILayoutControl = _aprove_reject;
					break;
					case "big_parent_sec":
					_ILayoutControl = _big_parent_sec;
					break;
					case "butt_sec_rcipi":
					_ILayoutControl = _butt_sec_rcipi;
					break;
					case "can_emp_parent":
					_ILayoutControl = _can_emp_parent;
					break;
					case "canditate_sec":
					_ILayoutControl = _canditate_sec;
					break;
					case "date_sec":
					_ILayoutControl = _date_sec;
					break;
					case "dob_sec":
					_ILayoutControl = _dob_sec;
					break;
					case "emergency_name_sec":
					_ILayoutControl = _emergency_name_sec;
					break;
					case "empcodetostatus_sec":
					_ILayoutControl = _empcodetostatus_sec;
					break;
					case "eps_main48_main48_sec1":
					_ILayoutControl = _eps_main48_main48_sec1;
					break;
					case "eps_main48_main48_sec2":
					_ILayoutControl = _eps_main48_main48_sec2;
					break;
					case "eps_main48_main48_sec3":
					_ILayoutControl = _eps_main48_main48_sec3;
					break;
					case "experience_sec":
					_ILayoutControl = _experience_sec;
					break;
					case "filler_aft_can":
					_ILayoutControl = _filler_aft_can;
					break;
					case "filler_aft_emp":
					_ILayoutControl = _filler_aft_emp;
					break;
					case "filler_aft_hire":
					_ILayoutControl = _filler_aft_hire;
					break;
					case "gendertonational_sec":
					_ILayoutControl = _gendertonational_sec;
					break;
					case "hdnrt_stsection":
					_ILayoutControl = _hdnrt_stsection;
					break;
					case "hireandconfirm_sec":
					_ILayoutControl = _hireandconfirm_sec;
					break;
					case "link_sec_rcipi":
					_ILayoutControl = _link_sec_rcipi;
					break;
					case "mod_option_rcpi":
					_ILayoutControl = _mod_option_rcpi;
					break;
					case "parent_sec":
					_ILayoutControl = _parent_sec;
					break;
					case "photo_sec":
					_ILayoutControl = _photo_sec;
					break;
					case "right_child_sec":
					_ILayoutControl = _right_child_sec;
					break;
					case "ssn_label_sec":
					_ILayoutControl = _ssn_label_sec;
					break;
					case "static_comments_rcpi":
					_ILayoutControl = _static_comments_rcpi;
					break;
					case "wf_hdn_section":
					_ILayoutControl = _wf_hdn_section;
					break;

					default:
					_ILayoutControl = base.GetLayoutControl(layoutControlName);
					break;

				}
			}
			catch (Exception ex)
			{
				// Logged with code ILBO0104, the name that was asked for, and the original
				// message.
				FillMessageObject("empssperimmchgperi : GetLayoutControl(layoutControlName = \"" + layoutControlName + "\")", "ILBO0104", ex.Message);
				throw new System.Exception(ex.Message, ex); 
			}
			return _ILayoutControl;
		}

		/// <summary>
		/// The start hook receives sTabName and nodeScreenInfo by ref, so the base class applies
		/// whatever values the hook leaves in them.
		/// </summary>
		public override void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				if (bActEx == true) objActEx.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);

				base.UpdateScreenData(sTabName, nodeScreenInfo);

			}
			catch (Exception ex)
			{
				// The logged text embeds the full OuterXml of the screen node, so the message
				// grows with the payload.
				FillMessageObject("empssperimmchgperi : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new System.Exception(ex.Message, ex); 
			}
		}

		/// <summary>
		/// Fills nodeScreenInfo with screen details for the tab named sTabName, or for the whole
		/// screen when it is empty. The end hook runs only if every step succeeds.
		/// </summary>
		public override void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
				if (bActEx == true) objActEx.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);

				XmlDocument xmlDocCIData = nodeScreenInfo.OwnerDocument;
				XmlElement xmliInfoElement;
				IContext iContext;

                ISessionManager sessionmanager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                iContext = sessionmanager.GetContextObject();
				sessionmanager.GetAuthorizedInfoObject();
				// The path is evaluated from the document root, so the setup block runs only while
				// no trpi/scri/ii element exists. This stops a repeat call on the same document
				// from appending a second ii and dti.
				if (xmlDocCIData.SelectSingleNode("trpi/scri/ii") == null)
				{
					xmliInfoElement = xmlDocCIData.CreateElement("ii");
					nodeScreenInfo.AppendChild(xmliInfoElement);
					xmliInfoElement.SetAttribute("dst", "1");
					// On first build, the ii element is marked with dst="1" and the session's
					// SCT_SETPAGE_STATUS is reset to "0".
					iContext.SetContextValue("SCT_SETPAGE_STATUS", "0");

					// Active-tab and task-type attributes are written only when the whole screen
					// is requested.
					if (sTabName == string.Empty)
					{

						xmliInfoElement.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB") );
						// A HELP task type is carried into this screen's context only when the
						// last task was HELP, a parent ILBO is set, and the session context has no
						// ICT_HELPTASK_TYPE. The null check reads iContext, while the assignment
						// goes to this screen's own context.
						if ((string)iContext.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO") != null && iContext.GetContextValue("ICT_HELPTASK_TYPE") == null )
						{
							SetContextValue("ICT_HELPTASK_TYPE",iContext.GetContextValue("SCT_LASTTASK_TYPE") );
						}
						// For example, if the last task was HELP and a parent is set, ttype
						// becomes "HELP" and SCT_LASTTASK_TYPE is cleared to "". Any other case
						// stores and emits "NOTHELP".
						if ((string)GetContextValue("ICT_HELPTASK_TYPE")  == "HELP")
						{
							xmliInfoElement.SetAttribute("ttype", "HELP");
							iContext.SetContextValue("SCT_LASTTASK_TYPE","");
						}
						else
						{
							SetContextValue("ICT_HELPTASK_TYPE","NOTHELP");
							xmliInfoElement.SetAttribute("ttype", "NOTHELP");
						}
					}
					// An empty dti element is appended before the control and layout-control info
					// elements are generated into the same node.
					XmlElement xmlOKInfoElement = xmlDocCIData.CreateElement("dti");
					nodeScreenInfo.AppendChild(xmlOKInfoElement);
					GetControlInfoElement(xmlDocCIData, nodeScreenInfo);
					GetLayoutControlInfoElement(xmlDocCIData, nodeScreenInfo);
				}
				else
				{
					xmliInfoElement = xmlDocCIData.SelectSingleNode("trpi/scri/ii") as XmlElement;
					XmlElement xmlOKInfoElement = xmlDocCIData.SelectSingleNode("trpi/scri/ci") as XmlElement;
				}

			    // Runs on both first and repeat calls. nodeScreenInfo is passed by ref, and the
			    // steps that follow use whatever node it holds afterwards.
			    ctrlState.UpdateTaskDataState("empssperimmchgperi", sTabName, string.Empty, "USER", ref nodeScreenInfo, htContextItems);
				// ToLower cannot change whether a string is empty, so this test is the same as
				// checking for an empty tab name.
				if (sTabName.ToLower() == string.Empty)
				{
				    try
				    {
                       
				        // bool.ToString writes "True", so the callout element only ever appears
				        // with enabled="True".
				        if (bClientEx == true)
				        {
				            XmlElement callout = nodeScreenInfo.OwnerDocument.CreateElement("callout");
				            callout.SetAttribute("enabled", bClientEx.ToString());
				            nodeScreenInfo.AppendChild(callout);
				        }
				        //Command to Execute DDT

				        string sDocument = string.Empty;
				        // DDT details are requested with fixed component identifiers and added
				        // only when the result is non-empty. Setting InnerXml throws XmlException
				        // if the text is not well-formed XML, and the outer catch logs it.
				        sDocument = oDDTask.GetDDTDetails("1","HRMSEMPSS","empsschgperi","empssperimmchgperi");
				         if (String.IsNullOrEmpty(sDocument) == false)
				        {
				            // An existing ddt child is reused and filled. AppendChild then moves
				            // it to the end of nodeScreenInfo rather than duplicating it.
				            XmlElement objdblabel = (XmlElement)nodeScreenInfo.SelectSingleNode("ddt");
				            if (objdblabel == null)
				                objdblabel = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
				            objdblabel.InnerXml = sDocument;
				            nodeScreenInfo.AppendChild(objdblabel);
				        }
				        // For the whole screen, base runs inside the inner try. Any exception from
				        // the callout, DDT or base work here is passed on to the outer catch, which
				        // records it, so the end hook below does not run.
				        base.GetScreenData(sTabName, nodeScreenInfo);
				    }
				    catch (Exception)
				    {
				        // A bare throw keeps the original stack trace for the outer catch.
				        throw;
				    }
				}
				else
				{
					// A named tab gets only the base work, with no callout or DDT element.
					base.GetScreenData(sTabName, nodeScreenInfo);
				}
			}
			catch (Exception ex)
			{
				// Logged with code ILBO0016 together with the tab name and the node's XML, then
				// rethrown wrapped.
				FillMessageObject("empssperimmchgperi : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
				throw new System.Exception(ex.Message, ex); 
			}

			if(bActEx == true) objActEx.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
		}

		/// <summary>
		/// Reports an error to the objActEx hook, when enabled, and to the session message object,
		/// passing "5" as the last argument. Any exception here is swallowed, so callers can go on
		/// to throw their own wrapped exception. If the hook throws, AddMessage is skipped.
		/// </summary>
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				
				if(bActEx == true)	objActEx.FillMessageObject( sMethod, sErrNumber, sErrMessage ) ;
				
				ISessionManager sessionmanager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
				IMessage iMsg;
				iMsg = sessionmanager.GetMessageObject();
				iMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch (Exception)
			{
			}
		}


		
	}
}
