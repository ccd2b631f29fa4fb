// Stand-in for the host web runtime's activity and screen (ILBO) base classes. The runtime is
// not available here; this keeps the members that the screens override or call, with the base
// behaviour their callers expect. There is no extension layer, so iEDKEIExists is false.
using System;
using System.Web;
using System.Xml;
using System.Collections.Generic;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
	/// <summary>A screen as the host drives it.</summary>
	public interface IILBO
	{
		bool IsPreProcess1 { get; }
		bool IsPreProcess2 { get; }
		bool IsPreProcess3 { get; }
		bool PreProcess1();
		bool PreProcess2();
		bool PreProcess3();
		IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState);
		bool EndPreProcess2(IAsyncResult ar);
		IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState);
		bool EndPreProcess3(IAsyncResult ar);
		bool ExecuteService(string sServiceName);
		IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState);
		bool EndExecuteService(IAsyncResult ar);
		IControl GetControl(string controlID);
		void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
		string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
		object GetContextValue(string sContextName);
		void SetContextValue(string sContextName, object sContextValue);
		void ResetControls();
		ITabControl GetTabControl(string tabName);
		ILayoutControl GetLayoutControl(string layoutControlName);
		string GetDisplayURL(string sTabName);
		void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
		void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
		void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
	}

	public interface IGlobalVariable { }

	/// <summary>The activity: the host's way in to its screens.</summary>
	public abstract class CActivity
	{
		public string ComponentName { get; set; }
		public string ActivityName { get; set; }

		public virtual IILBO GetILBO(string sILBOCode)
		{
			throw new Exception("Invalid ILBOCode");
		}

		public virtual void DisposeILBO(string sILBOCode)
		{
			throw new Exception("Invalid ILBOCode");
		}

		public virtual IILBO GetILBOEx(string sILBOCode, long lILBOIndex)
		{
			throw new Exception("Invalid ILBOCode");
		}

		public virtual void DisposeILBOEx(string sILBOCode, long lILBOIndex)
		{
			throw new Exception("Invalid ILBOCode");
		}

		public abstract object GetContextValue(string sContextName);
		public abstract void SetContextValue(string sContextName, object sContextValue);
	}

	/// <summary>
	/// Screen base. The members that stand for the absent extension layer do nothing; the
	/// screen XML is built here from the tabs' registered controls.
	/// </summary>
	public abstract class CILBO : IILBO
	{
		readonly List<ITabControl> tabs = new List<ITabControl>();

		public bool IsPreProcess1 { get; set; }
		public bool IsPreProcess2 { get; set; }
		public bool IsPreProcess3 { get; set; }

		protected bool iEDKEIExists
		{
			get { return false; }
		}

		/// <summary>The screen's definition is compiled into it; there is nothing to load.</summary>
		protected void LoadILBODefinition(string sComponentName, string sActivityName, string sILBOCode) { }

		/// <summary>Views need no declaring here: a control keeps any view it is given.</summary>
		protected void AddViewInfo() { }

		protected void AddTabControl(ITabControl tab)
		{
			tabs.Add(tab);
		}

		protected void InitializeControls() { }
		protected void InitializeTabControls() { }
		protected void InitializeLayoutControls() { }
		public virtual void ResetControls() { }
		public virtual void ResetTabControls() { }
		public virtual void ResetLayoutControls() { }

		public virtual IControl GetControlX(string sControlID)
		{
			return null;
		}

		public virtual IControl GetControl(string controlID)
		{
			IControl control = GetControlX(controlID);
			if (control == null)
				throw new Exception("Invalid ControlID");
			return control;
		}

		public virtual string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			return string.Empty;
		}

		public virtual long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			return 0;
		}

		public virtual void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) { }

		public virtual IGlobalVariable GetVariable(string sVariable)
		{
			return null;
		}

		public abstract object GetContextValue(string sContextName);
		public abstract void SetContextValue(string sContextName, object sContextValue);

		public virtual bool PreProcess1()
		{
			return true;
		}

		public virtual bool PreProcess2()
		{
			return true;
		}

		public virtual bool PreProcess3()
		{
			return true;
		}

		public virtual IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
		{
			throw new Exception("No Initialization Tasks are defined for the ILBO.");
		}

		public virtual bool EndPreProcess2(IAsyncResult ar)
		{
			return true;
		}

		public virtual IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
		{
			throw new Exception("No Initialization Tasks are defined for the ILBO.");
		}

		public virtual bool EndPreProcess3(IAsyncResult ar)
		{
			return true;
		}

		protected virtual bool ExecuteService(string sServiceName)
		{
			throw new Exception("Invalid Service");
		}

		protected bool ExecuteService(IServiceExecutor serviceExecutor, string sServiceName)
		{
			if (serviceExecutor == null)
				throw new Exception("Invalid Service");
			return serviceExecutor.ExecuteService();
		}

		protected virtual IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
		{
			throw new Exception("Invalid Service");
		}

		protected IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState, IServiceExecutor serviceExecutor)
		{
			if (serviceExecutor == null)
				throw new Exception("Invalid Service");
			return serviceExecutor.BeginExecuteService(cb, reqState);
		}

		protected virtual bool EndExecuteService(IAsyncResult ar)
		{
			return ((ISessionManager)HttpContext.Current.Session["SessionManager"]).GetServiceExecutor().EndExecuteService(ar);
		}

		bool IILBO.ExecuteService(string sServiceName)
		{
			return ExecuteService(sServiceName);
		}

		IAsyncResult IILBO.BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
		{
			return BeginExecuteService(cb, reqState);
		}

		bool IILBO.EndExecuteService(IAsyncResult ar)
		{
			return EndExecuteService(ar);
		}

		/// <summary>No work runs around a service in this runtime.</summary>
		protected void PreServiceProcess(string sTaskName, string sServiceName) { }

		protected bool PostServiceProcess(string sTaskName, string sServiceName)
		{
			return true;
		}

		public virtual string GetDisplayURL(string sTabName)
		{
			throw new Exception("Invalid TabName");
		}

		public virtual ITabControl GetTabControl(string tabName)
		{
			ITabControl tab = tabs.Find(t => t.ID == tabName);
			if (tab == null)
				throw new Exception("Invalid TabName");
			return tab;
		}

		public virtual ILayoutControl GetLayoutControl(string layoutControlName)
		{
			throw new Exception("Invalid LayoutControlName");
		}

		protected XmlElement GetControlInfoElement(XmlDocument xmlDoc, XmlNode nodeScreenInfo)
		{
			return ChildElement(xmlDoc, nodeScreenInfo, "ci");
		}

		protected XmlElement GetLayoutControlInfoElement(XmlDocument xmlDoc, XmlNode nodeScreenInfo)
		{
			return ChildElement(xmlDoc, nodeScreenInfo, "li");
		}

		static XmlElement ChildElement(XmlDocument xmlDoc, XmlNode parent, string name)
		{
			XmlElement element = parent.SelectSingleNode(name) as XmlElement;
			if (element == null)
			{
				element = xmlDoc.CreateElement(name);
				parent.AppendChild(element);
			}
			return element;
		}

		/// <summary>Sets control values from posted "ci/c/v" elements, the form RenderAsXML writes.</summary>
		public virtual void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			foreach (XmlElement eltControl in nodeScreenInfo.SelectNodes("ci/c"))
			{
				IControl control = GetControl(eltControl.GetAttribute("n"));
				foreach (XmlElement eltValue in eltControl.SelectNodes("v"))
				{
					long lInstance = eltValue.HasAttribute("i") ? long.Parse(eltValue.GetAttribute("i")) : 0;
					control.SetControlValue(eltValue.GetAttribute("n"), eltValue.InnerText, lInstance);
				}
			}
		}

		public virtual void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			RenderTab(sTabName, nodeScreenInfo);
		}

		public virtual void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			RenderTab(sTabName, nodeScreenInfo);
		}

		/// <summary>Renders the tab's controls not rendered yet, and names its layout controls.</summary>
		void RenderTab(string sTabName, XmlNode nodeScreenInfo)
		{
			XmlDocument xmlDoc = nodeScreenInfo.OwnerDocument;
			ITabControl tab = GetTabControl(sTabName);
			XmlElement eltCI = GetControlInfoElement(xmlDoc, nodeScreenInfo);
			foreach (string controlID in tab.Controls)
			{
				if (eltCI.SelectSingleNode("c[@n='" + controlID + "']") == null)
					GetControl(controlID).RenderAsXML(RenderType.renderComplete, eltCI);
			}
			XmlElement eltLI = GetLayoutControlInfoElement(xmlDoc, nodeScreenInfo);
			foreach (string layoutID in tab.LayoutControls)
			{
				if (eltLI.SelectSingleNode("l[@n='" + layoutID + "']") == null)
				{
					XmlElement eltLayout = xmlDoc.CreateElement("l");
					eltLayout.SetAttribute("n", layoutID);
					eltLI.AppendChild(eltLayout);
				}
			}
		}
	}
}
