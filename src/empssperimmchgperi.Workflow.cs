using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;



namespace empsschgperi
{
	sealed partial class empssperimmchgperi : CILBO
	{
		#region "Workflow Processing Partial methods"
		/// <summary>
		/// Runs the init service and, when it succeeds, copies its data into this screen. The base
		/// step runs only when iEDKEIExists is set, and its result replaces the service result.
		/// </summary>
		public override bool PreProcess2()
		{
			bool iRetVal = false;
			try{

				if( bActEx ){objActEx.PreProcess2_Start(ref htContextItems);}

				Ramco.VW.RT.Web.Core.IDataBroker iDB;
				Ramco.VW.RT.Web.Core.ISessionManager iSM = (Ramco.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];
				iDB = iSM.GetDataBroker();
				iRetVal = ExecuteService("emss_cpi_perinfo_init_srv");
				if( bActEx ){objActEx.PreProcess2_After_ExecuteService(ref htContextItems);}
				// A failed init service stops the workflow before the transfer and the base step.
				if(!iRetVal){
					return iRetVal;
				}
				iDB.Transfer(TransferDirection.In, "empsschgperi", "empssperimmchgperi");

				if( bActEx ){objActEx.PreProcess2_End(ref htContextItems);}

				// When iEDKEIExists is false the init service result (true here) is returned.
				if(iEDKEIExists)
				{
					iRetVal = base.PreProcess2();
				}                 
				//return true, if workflow has to proceed and false to break the workflow.
				return iRetVal;
			}
			catch (Exception ex)
			{
				if( bActEx ){objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("empssperimmchgperi : PreProcess2()", "ILBO0012", ex.Message);
				// The original exception is kept as the inner exception so its stack trace is not
				// lost. The new exception carries the same message that went into the message
				// object.
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Asynchronous form of PreProcess2. The service name and a new transaction scope are set
		/// on the request state, which must be a VWMsgRequest or the cast throws. The data transfer
		/// waits until EndPreProcess2.
		/// </summary>
		public override IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
		{
			try{

				if( bActEx ){objActEx.PreProcess2_Start(ref htContextItems);}

				reqState.ServiceName = "emss_cpi_perinfo_init_srv";
				((VWMsgRequest)reqState).TransactionScope = TransactionOption.RequiresNew;
				return BeginExecuteService(cb,reqState);
			}
			catch (Exception ex)
			{
				if( bActEx ){objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("empssperimmchgperi : BeginPreProcess2()", "ILBO0012", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Completes BeginPreProcess2. PreProcess2_Start runs a second time here, so extension
		/// hooks see the start event in both the Begin and End halves.
		/// </summary>
		public override bool EndPreProcess2(IAsyncResult ar)
		{
			bool iRetVal = false;
			try{
				
				if( bActEx ){objActEx.PreProcess2_Start(ref htContextItems);}
				
				Ramco.VW.RT.Web.Core.IDataBroker iDB;
				Ramco.VW.RT.Web.Core.ISessionManager iSM = (Ramco.VW.RT.Web.Core.ISessionManager)HttpContext.Current.Session["SessionManager"];
				iDB = iSM.GetDataBroker();
				iRetVal = EndExecuteService(ar);
				if( bActEx ){objActEx.PreProcess2_After_ExecuteService(ref htContextItems);}
				// A failed init service stops the workflow before the transfer. Unlike the
				// synchronous path, the base PreProcess2 is never called here.
				if(!iRetVal){
					return iRetVal;
				}
				iDB.Transfer(TransferDirection.In, "empsschgperi", "empssperimmchgperi");
				if( bActEx ){objActEx.PreProcess2_End(ref htContextItems);}
				
				return iRetVal;
			}
			catch (Exception ex)
			{
				if( bActEx ){objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("empssperimmchgperi : EndPreProcess2()", "ILBO0012", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		public override bool PreProcess3()
		{
			bool iRetVal = false;
			try{

				if( bActEx ){objActEx.PreProcess3_Start(ref htContextItems);}
				iRetVal = ExecuteService("emss_cpi_perinfo_fet_srv");
				if( bActEx ){objActEx.PreProcess3_After_ExecuteService(ref htContextItems);}
				// A failed fetch stops the workflow before the base step can run.
				if(!iRetVal){
					return iRetVal;
				}
				if(iEDKEIExists)
				{
					iRetVal = base.PreProcess3();
				}                 
				//return true, if workflow has to proceed and false to break the workflow.
				return iRetVal;
			}
			catch (Exception ex)
			{
				if( bActEx ){objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("empssperimmchgperi : PreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		public override IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
		{
			try{

				if( bActEx ){objActEx.PreProcess3_Start(ref htContextItems);}
				
				reqState.ServiceName = "emss_cpi_perinfo_fet_srv";
				((VWMsgRequest)reqState).TransactionScope = TransactionOption.RequiresNew;
				return BeginExecuteService(cb,reqState);
			}
			catch (Exception ex)
			{
				if( bActEx ){objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("empssperimmchgperi : BeginPreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		/// <summary>
		/// Unlike EndPreProcess2, no data transfer and no PreProcess3_End hook run here, and the
		/// base PreProcess3 is never called.
		/// </summary>
		public override bool EndPreProcess3(IAsyncResult ar)
		{
			bool iRetVal = false;
			try{
				
				if( bActEx ){objActEx.PreProcess3_Start(ref htContextItems);}
				
				iRetVal = EndExecuteService(ar);
				if( bActEx ){objActEx.PreProcess3_After_ExecuteService(ref htContextItems);}
				
				return iRetVal;
			}
			catch (Exception ex)
			{
				if( bActEx ){objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref ex);}
				FillMessageObject("empssperimmchgperi : EndPreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		#endregion

		#region Workflow Context Methods
		/// <summary>
		/// Method to get the context value from the workflow.
		/// Use this to obtain values of variables that are set at the workflow or carried over between the activities.
		/// </summary>
		/// <param name="sContextName">Name of the context param whose value is required</param>
		/// <returns>Object that holds the context value. This will be casted to the type of context set at the callee.</returns>
		public override object GetContextValue(string sContextName)
		{
			try{
				
				if( bActEx ){objActEx.GetContextValue_Start(ref sContextName,ref htContextItems);}
				
				// These three names are kept in the screen's context controls rather than in
				// htContextItems, so any value stored under them in the table is never returned.
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU"){
					if(htContextItems.ContainsKey(sContextName))
					{
						return htContextItems[sContextName];
					}
					else
					{
						// A missing name returns null rather than throwing. Callers cannot tell a
						// missing key from a stored null.
						return null;
					}
				}
				else
				{
					if(sContextName == "ICT_PARENTCOMPONENT"){
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					}
					else if(sContextName == "ICT_PARENTOU"){
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					}
					else if(sContextName == "ICT_LAUNCHINGOU"){
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					}
				}
				
				// Every branch above returns first, so GetContextValue_End is reached only when
				// none of the three names matched, which the outer test rules out.
				if( bActEx ){objActEx.GetContextValue_End(ref sContextName,ref htContextItems);}
				
				return null;
			}
			catch (Exception ex)
			{
				if( bActEx ){objActEx.GetContextValue_ErrHdlr(ref sContextName,ref htContextItems,ref ex);}
				FillMessageObject("empssperimmchgperi : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Method to set the context with some value.
		/// Use this to set or pass values for variables between the activities at the workflow.
		/// </summary>
		/// <param name="sContextName">Name of the context param to with which value is to be set.</param>
		/// <param name="sContextValue">Value of the object.</param>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try{
				
				if( bActEx ){objActEx.SetContextValue_Start(ref sContextName,ref sContextValue,ref htContextItems);}
				
				// Other names are added or overwritten in htContextItems. A null value is stored
				// as null.
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU"){
					htContextItems[sContextName] = sContextValue;
				}
				else{
					if(sContextName == "ICT_PARENTCOMPONENT"){
						// The cast to string throws InvalidCastException for a value that is not a
						// string. The early return skips SetContextValue_End, so that hook fires
						// only for names kept in htContextItems.
						this.m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
						return;
					}
					else if(sContextName == "ICT_PARENTOU"){
						this.m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
						return;
					}
					else if(sContextName == "ICT_LAUNCHINGOU"){
						this.m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
						return;
					}
				}

				if( bActEx ){objActEx.SetContextValue_End(ref sContextName,ref sContextValue,ref htContextItems);}
			}
			catch (Exception ex)
			{
				if( bActEx ){objActEx.SetContextValue_ErrHdlr(ref sContextName,ref sContextValue, ref htContextItems,ref ex);}
				// The value is joined into the text with string concatenation, so a null value
				// shows as empty.
				FillMessageObject("empssperimmchgperi : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		#endregion
	}
}
