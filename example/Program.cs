// Example host: plays the web runtime's part for one session of the activity. It reads request
// lines from standard input ("open SCREEN [LINK:ITEM=VALUE ...]", "task SCREEN TASK
// [CONTROL[.VIEW]=VALUE ...]"), prints the screen XML of each and the messages the session
// recorded. Values may be percent-encoded.
using System;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

static class Program
{
	/// <summary>
	/// The activity name given to the data broker with each link item that Open sets. The screen
	/// code is passed beside it as a separate argument.
	/// </summary>
	const string ActivityName = "empsschgperi";

	/// <summary>The host's task table; any other task name is passed on as the service name.</summary>
	static readonly Dictionary<string, string> TaskServices = new Dictionary<string, string>
	{
		{ "empssmperispinf", "emss_cpi_saveperinfo_srv" },
		{ "empssmpertdlrq", "emss_cpi_delperinfo_srv" },
		{ "epsmain48approvtr", "epsmain48srapprov" },
		{ "epsmain48rejecttr", "epsmain48srreject" },
		{ "empssvperilsnst", "emsscpisingstal_ser" },
	};

	/// <summary>
	/// Shared by every request of the run. Open and RunTask both get their screens from it by
	/// screen code.
	/// </summary>
	static readonly empsschgperi.activity Activity = new empsschgperi.activity();
	/// <summary>
	/// Set once in Main before the first request is read. Open uses its data broker. After each
	/// request, Main prints its messages and then clears them.
	/// </summary>
	static SessionManager session;
	/// <summary>
	/// Set by the --async switch. When true, preprocessing steps 2 and 3 and each service call go
	/// through their Begin/End pairs with no callback, and each End call follows its Begin call at
	/// once.
	/// </summary>
	static bool bAsync;

	static void Main(string[] args)
	{
		// Stays null unless --user is given, and is passed to SessionManager.Open as it stands.
		string sUser = null;
		for (int i = 0; i < args.Length; i++)
		{
			// Arguments must match exactly; anything else is ignored, as is a final --user with no
			// value after it. Example: "--user E1 --async" takes E1 by moving past it with ++i,
			// then sets bAsync.
			if (args[i] == "--async")
				bAsync = true;
			else if (args[i] == "--user" && i + 1 < args.Length)
				sUser = args[++i];
		}
		session = SessionManager.Open(Activity, sUser, "PERINVewPerI");
		Console.WriteLine("session for " + session.User);
		string sLine;
		while ((sLine = Console.ReadLine()) != null)
		{
			// Runs of spaces and tabs all count as one separator. A value can only hold a space
			// when it is percent-encoded, as %20.
			string[] words = sLine.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			// Blank lines and lines whose first word starts with # are skipped. They are not
			// echoed, and no messages are printed for them.
			if (words.Length == 0 || words[0].StartsWith("#"))
				continue;
			Console.WriteLine("> " + sLine.Trim());
			try
			{
				// A request with too few words, such as "task SCREEN" with no task name, gets
				// "unknown request".
				if (words[0] == "open" && words.Length >= 2)
					Open(words[1], words.Skip(2));
				else if (words[0] == "task" && words.Length >= 3)
					RunTask(words[1], words[2], words.Skip(3));
				else
					Console.WriteLine("unknown request");
			}
			catch (Exception e)
			{
				// An exception ends only the current request: the loop goes on to the next line,
				// and the messages are still printed below.
				Console.WriteLine("error: " + e.Message);
			}
			// Printed after every request, whether or not it failed, then cleared so that the next
			// request shows only its own.
			foreach (KeyValuePair<string, string> message in session.Messages.Items)
				Console.WriteLine(message.Key + ": " + message.Value);
			session.Messages.Items.Clear();
		}
	}

	static void Open(string sScreen, IEnumerable<string> dataItems)
	{
		IILBO ilbo = Activity.GetILBO(sScreen);
		foreach (string sItem in dataItems)
		{
			// Example: "L1:code=E%2001" gives link L1, item code and value "E 01"; only the value
			// is unescaped. An item with no colon or equals sign, or with '=' before ':', makes
			// Substring throw, and that is reported as an error.
			int nColon = sItem.IndexOf(':'), nEquals = sItem.IndexOf('=');
			session.DataBroker.SetDataItem(ActivityName, sScreen, sItem.Substring(0, nColon),
				sItem.Substring(nColon + 1, nEquals - nColon - 1), 0, Uri.UnescapeDataString(sItem.Substring(nEquals + 1)));
		}
		// Steps run in order 1, 2, 3, each only when the screen declares it and every earlier
		// declared step returned true. Even when a step returns false, the screen data is still
		// rendered and printed.
		bool bProceed = !ilbo.IsPreProcess1 || ilbo.PreProcess1();
		if (bProceed && ilbo.IsPreProcess2)
			bProceed = bAsync ? ilbo.EndPreProcess2(ilbo.BeginPreProcess2(null, new VWMsgRequest())) : ilbo.PreProcess2();
		if (bProceed && ilbo.IsPreProcess3)
			bProceed = bAsync ? ilbo.EndPreProcess3(ilbo.BeginPreProcess3(null, new VWMsgRequest())) : ilbo.PreProcess3();
		XmlNode screenInfo = NewScreenInfo();
		ilbo.GetScreenData(string.Empty, screenInfo);
		Print(screenInfo);
	}

	static void RunTask(string sScreen, string sTask, IEnumerable<string> values)
	{
		IILBO ilbo = Activity.GetILBO(sScreen);
		XmlNode posted = NewScreenInfo();
		// Posted values take the form ci/c/v, one c element per control.
		XmlElement eltCI = (XmlElement)posted.AppendChild(posted.OwnerDocument.CreateElement("ci"));
		foreach (string sValue in values)
		{
			int nEquals = sValue.IndexOf('=');
			// CONTROL.VIEW names a view, and a bare CONTROL uses the control name as its view.
			// Example: "name.first=A name.last=B" gives one c n="name" holding two v elements,
			// while "code=7" gives c n="code" holding v n="code".
			string[] target = sValue.Substring(0, nEquals).Split('.');
			XmlElement eltControl = eltCI.SelectSingleNode("c[@n='" + target[0] + "']") as XmlElement;
			if (eltControl == null)
			{
				eltControl = (XmlElement)eltCI.AppendChild(posted.OwnerDocument.CreateElement("c"));
				eltControl.SetAttribute("n", target[0]);
			}
			XmlElement eltValue = (XmlElement)eltControl.AppendChild(posted.OwnerDocument.CreateElement("v"));
			// No i attribute is written, so each posted value goes to instance 0.
			eltValue.SetAttribute("n", target.Length > 1 ? target[1] : target[0]);
			eltValue.InnerText = Uri.UnescapeDataString(sValue.Substring(nEquals + 1));
		}
		ilbo.UpdateScreenData(string.Empty, posted);
		// This task runs no service. It opens a fixed screen with no link items and prints that
		// screen's XML. The current screen's task data is then printed below as well.
		if (sTask == "empssmperilvcur")
		{
			Open("empssperivevcurrpi", Enumerable.Empty<string>());
		}
		else
		{
			string sService;
			// A task not in the table uses its own name as the service name.
			if (!TaskServices.TryGetValue(sTask, out sService))
				sService = sTask;
			// The async request carries both the service name and the task name, while the plain
			// call gets only the service name.
			bool bDone = bAsync
				? ilbo.EndExecuteService(ilbo.BeginExecuteService(null, new VWMsgRequest { ServiceName = sService, TaskName = sTask }))
				: ilbo.ExecuteService(sService);
			Console.WriteLine(sService + ": " + (bDone ? "done" : "failed"));
		}
		ilbo.SetContextValue("ICT_INLINE_TAB", "1");
		XmlNode screenInfo = NewScreenInfo();
		// Task data is gathered into a new document, separate from the posted one.
		ilbo.GetTaskData(string.Empty, sTask, screenInfo);
		Print(screenInfo);
	}

	/// <summary>A new screen XML document; the screens work under its trpi/scri node.</summary>
	static XmlNode NewScreenInfo()
	{
		XmlDocument doc = new XmlDocument();
		doc.LoadXml("<trpi><scri/></trpi>");
		return doc.SelectSingleNode("trpi/scri");
	}

	static void Print(XmlNode screenInfo)
	{
		using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
			screenInfo.OwnerDocument.Save(writer);
		// Ends the XML with a newline so the next echoed request starts on its own line.
		Console.WriteLine();
	}
}
