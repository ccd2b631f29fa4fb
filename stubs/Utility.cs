// Stand-in for the host web runtime's utility types: control state, data-driven tasks, the
// callout options and hook interface, and the asynchronous request state and result.
using System;
using System.Xml;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Ramco.VW.RT.State;

namespace Plf.Ui.Ramco.Utility
{
	/// <summary>Keeps the last service's state and writes it into the screen XML.</summary>
	public class ControlState
	{
		string sService, sPageContext, sStateValue;

		public void ProcessState(string sComponentName, string sActivityName, string sILBOCode, string sOutMTD, string sServiceName, string sPageContext, string sStateControlValue)
		{
			sService = sServiceName;
			this.sPageContext = sPageContext;
			sStateValue = sStateControlValue;
		}

		/// <summary>Appends a "cs" element with the last service, page context and state-control value.</summary>
		public void UpdateTaskDataState(string sILBOCode, string sTabName, string sTaskName, string sScope, ref XmlNode nodeScreenInfo, Dictionary<string, object> htContextItems)
		{
			if (sService == null)
				return;
			XmlElement eltState = nodeScreenInfo.OwnerDocument.CreateElement("cs");
			eltState.SetAttribute("s", sService);
			eltState.SetAttribute("pc", sPageContext);
			eltState.SetAttribute("v", sStateValue);
			nodeScreenInfo.AppendChild(eltState);
		}

		public void Clear()
		{
			sService = sPageContext = sStateValue = null;
		}
	}

	public class DataDrivenTask
	{
		/// <summary>No data-driven tasks are defined in this runtime, so there are no details.</summary>
		public string GetDDTDetails(string sType, string sComponentName, string sActivityName, string sILBOCode)
		{
			return string.Empty;
		}
	}
}

namespace Plf.Itk.Ramco.Callout
{
	/// <summary>
	/// Callout options per screen code, as the host sets them: the first character turns the
	/// server-side hook on ("y"), the second the client-side one. None by default.
	/// </summary>
	public class ApplicationCallOut : IDisposable
	{
		public static readonly Dictionary<string, string> Options = new Dictionary<string, string>();

		public string GetApplicationCallOut(string sComponentName, string sActivityName, string sOUName, string sILBOCode, int nType, object oContext)
		{
			string sOptions;
			return Options.TryGetValue(sILBOCode, out sOptions) ? sOptions : string.Empty;
		}

		public void Dispose() { }
	}
}

namespace Plf.Ramco.WebCallout.Interface
{
	/// <summary>The hooks a customer's callout assembly implements (none is present here).</summary>
	public interface IIlboCallOut
	{
		void Constructor_Start(ref Dictionary<string, object> htContextItems);
		void Constructor_End(ref Dictionary<string, object> htContextItems);
		void InitializeControls_Start(ref Dictionary<string, object> htContextItems);
		void InitializeControls_End(ref Dictionary<string, object> htContextItems);
		void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception e);
		void ResetControls_Start(ref Dictionary<string, object> htContextItems);
		void ResetControls_End(ref Dictionary<string, object> htContextItems);
		void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception e);
		void GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sControlID);
		void GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sControlID, ref Exception e);
		void GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems);
		void GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems);
		void GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems, ref Exception e);
		void GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems);
		void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems);
		void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems);
		void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems, ref Exception e);
		void GetVariable(ref string sVariable, ref Dictionary<string, object> htContextItems);
		void PreProcess1_Start(ref Dictionary<string, object> htContextItems);
		void PreProcess1_End(ref Dictionary<string, object> htContextItems);
		void PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception e);
		void PreProcess2_Start(ref Dictionary<string, object> htContextItems);
		void PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems);
		void PreProcess2_End(ref Dictionary<string, object> htContextItems);
		void PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception e);
		void PreProcess3_Start(ref Dictionary<string, object> htContextItems);
		void PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems);
		void PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception e);
		void GetContextValue_Start(ref string sContextName, ref Dictionary<string, object> htContextItems);
		void GetContextValue_End(ref string sContextName, ref Dictionary<string, object> htContextItems);
		void GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, object> htContextItems, ref Exception e);
		void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems);
		void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems);
		void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems, ref Exception e);
		void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo);
		void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo);
		void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception e);
		void GetDisplayURL_Start(ref string sTabName);
		void GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception e);
		void ExecuteService_Start(ref string sServiceName);
		void ExecuteService_End(ref string sServiceName);
		void ExecuteService_ErrHdlr(ref string sServiceName, ref Exception e);
		void BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState);
		void BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception e);
		void EndExecuteService_End(ref IAsyncResult ar);
		void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
		void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
		void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems);
		void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage);
	}
}

namespace Ramco.VW.RT.State
{
	/// <summary>The state of one asynchronous request: the service and task it runs.</summary>
	public class VWRequestState
	{
		public string ServiceName { get; set; }
		public string TaskName { get; set; }
		public int TransactionScope { get; set; }
	}

	public enum TransactionOption { RequiresNew }

	public class VWMsgRequest : VWRequestState
	{
		public new TransactionOption TransactionScope { get; set; }
	}
}

namespace Ramco.VW.RT.AsyncResult
{
	/// <summary>Runs a service on the thread pool; the request state travels as AsyncState.</summary>
	public class VWAsyncResult : IAsyncResult
	{
		readonly Task<bool> task;

		public VWAsyncResult(Func<bool> work, AsyncCallback cb, object state)
		{
			AsyncState = state;
			task = Task.Run(work);
			if (cb != null)
				task.ContinueWith(t => cb(this));
		}

		/// <summary>Waits for the service and gives its result, or rethrows its failure.</summary>
		public bool Result
		{
			get { return task.GetAwaiter().GetResult(); }
		}

		public object AsyncState { get; private set; }

		public WaitHandle AsyncWaitHandle
		{
			get { return ((IAsyncResult)task).AsyncWaitHandle; }
		}

		public bool CompletedSynchronously
		{
			get { return false; }
		}

		public bool IsCompleted
		{
			get { return task.IsCompleted; }
		}
	}
}
