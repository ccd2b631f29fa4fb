// Stand-in for the host web runtime's session objects: the session manager that the screens
// find in HttpContext.Current.Session["SessionManager"], its context table, message list, data
// broker and navigation authorisation. SessionManager.Open is the one call that opens a session.
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Collections.Generic;
using Ramco.VW.RT.State;
using HrBackEnd;

namespace Ramco.VW.RT.State
{
	/// <summary>The session's context: a name to value table.</summary>
	public class ContextData : Ramco.VW.RT.Web.Core.IContext
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public object GetContextValue(string sContextName)
		{
			object value;
			return values.TryGetValue(sContextName, out value) ? value : null;
		}

		public void SetContextValue(string sContextName, object sContextValue)
		{
			values[sContextName] = sContextValue;
		}
	}
}

namespace Ramco.VW.RT.Web.Core
{
	public interface IContext
	{
		object GetContextValue(string sContextName);
		void SetContextValue(string sContextName, object sContextValue);
	}

	public interface IMessage
	{
		void AddMessage(string sNumber, string sText, string sSource, string sDetail, string sSeverity);
	}

	public interface IAuthorizedActivitiesAndOULists
	{
		bool IsNavigationAuthorized(string sActivityName, string sNavigation);
	}

	public enum TransferDirection { In, Out }

	public interface IDataBroker
	{
		void Transfer(TransferDirection direction, string sActivityName, string sILBOCode);
	}

	public interface ISessionManager
	{
		ContextData GetContextObject();
		IMessage GetMessageObject();
		IDataBroker GetDataBroker();
		IServiceExecutor GetServiceExecutor();
		IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject();
	}

	/// <summary>The messages recorded in the session, as number and text, for the host to read back.</summary>
	public class MessageList : IMessage
	{
		public List<KeyValuePair<string, string>> Items { get; } = new List<KeyValuePair<string, string>>();

		public void AddMessage(string sNumber, string sText, string sSource, string sDetail, string sSeverity)
		{
			Items.Add(new KeyValuePair<string, string>(sNumber, sText));
		}
	}

	/// <summary>
	/// Data items in flight between the host (or a link) and a screen. In hands the items left
	/// for a screen to its SetDataItem; Out reads the items handed to it back through GetDataItem.
	/// </summary>
	public class DataBroker : IDataBroker
	{
		class DataItem
		{
			public string LinkID, Name, Value;
			public long Instance;
		}

		readonly CActivity activity;
		readonly Dictionary<string, List<DataItem>> waiting = new Dictionary<string, List<DataItem>>();
		readonly Dictionary<string, List<DataItem>> handed = new Dictionary<string, List<DataItem>>();

		public DataBroker(CActivity activity)
		{
			this.activity = activity;
		}

		public void SetDataItem(string sActivityName, string sILBOCode, string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			string key = sActivityName + "/" + sILBOCode;
			if (!waiting.ContainsKey(key))
				waiting[key] = new List<DataItem>();
			waiting[key].Add(new DataItem { LinkID = sLinkID, Name = sDataItemName, Instance = nInstance, Value = sValue });
		}

		public void Transfer(TransferDirection direction, string sActivityName, string sILBOCode)
		{
			string key = sActivityName + "/" + sILBOCode;
			IILBO ilbo = activity.GetILBO(sILBOCode);
			List<DataItem> items;
			if (direction == TransferDirection.In)
			{
				if (!waiting.TryGetValue(key, out items))
					return;
				waiting.Remove(key);
				handed[key] = items;
				foreach (DataItem item in items)
					ilbo.SetDataItem(item.LinkID, item.Name, item.Instance, item.Value);
			}
			else if (handed.TryGetValue(key, out items))
			{
				foreach (DataItem item in items)
					item.Value = ilbo.GetDataItem(item.LinkID, item.Name, item.Instance);
			}
		}
	}

	/// <summary>One user's session with one activity.</summary>
	public class SessionManager : ISessionManager, IAuthorizedActivitiesAndOULists
	{
		readonly ContextData context = new ContextData();
		readonly string[] navigations;

		public CActivity Activity { get; private set; }
		public string User { get; private set; }
		public MessageList Messages { get; } = new MessageList();
		public DataBroker DataBroker { get; private set; }
		public HrServer BackEnd { get; private set; }
		readonly ServiceExecutor serviceExecutor;

		SessionManager(CActivity activity, string sUser, string[] navigations)
		{
			Activity = activity;
			BackEnd = new HrServer();
			User = sUser ?? BackEnd.FirstEmployeeCode;
			this.navigations = navigations;
			DataBroker = new DataBroker(activity);
			serviceExecutor = new ServiceExecutor(this);
		}

		/// <summary>
		/// Opens a session: makes HttpContext.Current with a session holding the session manager
		/// for the activity and user (null: the data file's first employee), authorised for the
		/// given navigations of that activity.
		/// </summary>
		public static SessionManager Open(CActivity activity, string sUser, params string[] navigations)
		{
			SessionManager manager = new SessionManager(activity, sUser, navigations);
			HttpContext context = new HttpContext(new HttpRequest(string.Empty, "http://localhost/", string.Empty), new HttpResponse(TextWriter.Null));
			SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer(Guid.NewGuid().ToString("N"),
				new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			context.Session["SessionManager"] = manager;
			HttpContext.Current = context;
			return manager;
		}

		public ContextData GetContextObject()
		{
			return context;
		}

		public IMessage GetMessageObject()
		{
			return Messages;
		}

		public IDataBroker GetDataBroker()
		{
			return DataBroker;
		}

		public IServiceExecutor GetServiceExecutor()
		{
			return serviceExecutor;
		}

		public IAuthorizedActivitiesAndOULists GetAuthorizedInfoObject()
		{
			return this;
		}

		public bool IsNavigationAuthorized(string sActivityName, string sNavigation)
		{
			return sActivityName == Activity.ActivityName && Array.IndexOf(navigations, sNavigation) >= 0;
		}
	}
}
