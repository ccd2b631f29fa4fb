// Stand-in for the host web runtime's service executor. It binds a screen's controls to the
// data items of a named service, runs the service in the HR back-end replacement (HrServer.cs)
// and writes the outbound items back to the screen.
using System;
using System.Xml;
using System.Collections.Generic;
using Ramco.VW.RT.State;
using Ramco.VW.RT.AsyncResult;
using HrBackEnd;

namespace Ramco.VW.RT.Web.Core
{
	/// <summary>
	/// Which way a data item flows. Screen to service: In, Input, Write, MPSInputOnly; service to
	/// screen: Out, Output, Read, MPSOutputOnly; both ways: None, MPSInputAll, Additional.
	/// </summary>
	public enum FlowAttribute { In, Input, Write, MPSInputOnly, Out, Output, Read, MPSOutputOnly, None, MPSInputAll, Additional }

	public interface IServiceExecutor
	{
		void SetExecutionContext(string sComponentName, string sServiceName, string sActivityName, string sILBOCode);
		void SetSegmentContext(string sSegmentName, string sInstance, bool bMultiRow, FlowAttribute flow, bool bFlag);
		void SetServiceDataSource(string sDataItemName, FlowAttribute flow, string sILBOCode, string sControlID, string sViewName, string sExtra);
		bool ExecuteService();
		IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState);
		bool EndExecuteService(IAsyncResult ar);
		string GetLastOutMTD();
	}

	public class ServiceExecutor : IServiceExecutor
	{
		class Binding
		{
			public string Segment, DataItem, ILBOCode, ControlID, ViewName;
			public bool MultiRow;
			public FlowAttribute Flow;
		}

		readonly SessionManager session;
		string sService, sSegment;
		bool bMultiRow;
		List<Binding> bindings = new List<Binding>();
		string sLastOutMTD;

		public ServiceExecutor(SessionManager session)
		{
			this.session = session;
		}

		public void SetExecutionContext(string sComponentName, string sServiceName, string sActivityName, string sILBOCode)
		{
			sService = sServiceName;
			bindings = new List<Binding>();
		}

		public void SetSegmentContext(string sSegmentName, string sInstance, bool bMultiRow, FlowAttribute flow, bool bFlag)
		{
			sSegment = sSegmentName;
			this.bMultiRow = bMultiRow;
		}

		public void SetServiceDataSource(string sDataItemName, FlowAttribute flow, string sILBOCode, string sControlID, string sViewName, string sExtra)
		{
			bindings.Add(new Binding { Segment = sSegment, MultiRow = bMultiRow, DataItem = sDataItemName, Flow = flow, ILBOCode = sILBOCode, ControlID = sControlID, ViewName = sViewName });
		}

		public bool ExecuteService()
		{
			return Run(sService, bindings);
		}

		public IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
		{
			string sServiceName = sService;
			List<Binding> serviceBindings = bindings;
			return new VWAsyncResult(() => Run(sServiceName, serviceBindings), cb, reqState);
		}

		public bool EndExecuteService(IAsyncResult ar)
		{
			return ((VWAsyncResult)ar).Result;
		}

		public string GetLastOutMTD()
		{
			return sLastOutMTD;
		}

		static bool ToService(FlowAttribute flow)
		{
			return flow != FlowAttribute.Out && flow != FlowAttribute.Output && flow != FlowAttribute.Read && flow != FlowAttribute.MPSOutputOnly;
		}

		static bool ToScreen(FlowAttribute flow)
		{
			return flow != FlowAttribute.In && flow != FlowAttribute.Input && flow != FlowAttribute.Write && flow != FlowAttribute.MPSInputOnly;
		}

		IControl Control(Binding binding)
		{
			return session.Activity.GetILBO(binding.ILBOCode).GetControl(binding.ControlID);
		}

		/// <summary>
		/// Reads the inbound items, runs the service and writes the outbound items back. The rows
		/// of a multi-row segment fill instances 1, 2, ... of its bound controls (a combo's list).
		/// A back-end error is left in the session's messages and gives false.
		/// </summary>
		bool Run(string sServiceName, List<Binding> serviceBindings)
		{
			Dictionary<string, string> inputs = new Dictionary<string, string>();
			foreach (Binding binding in serviceBindings)
			{
				if (!binding.MultiRow && ToService(binding.Flow))
					inputs[binding.DataItem] = Control(binding).GetControlValue(binding.ViewName);
			}
			ServiceResult result;
			try
			{
				result = session.BackEnd.Execute(sServiceName, inputs, session.User);
			}
			catch (Exception e)
			{
				session.Messages.AddMessage("SRV0001", e.Message, sServiceName, string.Empty, "5");
				return false;
			}
			foreach (Binding binding in serviceBindings)
			{
				List<Dictionary<string, string>> rows;
				string sValue;
				if (binding.MultiRow && result.Rows.TryGetValue(binding.Segment, out rows))
				{
					IControl control = Control(binding);
					for (int i = 0; i < rows.Count; i++)
						control.SetControlValue(binding.ViewName, rows[i][binding.DataItem], i + 1);
				}
				else if (!binding.MultiRow && ToScreen(binding.Flow) && result.Values.TryGetValue(binding.DataItem, out sValue))
				{
					Control(binding).SetControlValue(binding.ViewName, sValue);
				}
			}
			sLastOutMTD = result.ToXml(sServiceName);
			return true;
		}
	}
}
