/*
 * Builds the activity and opens a session for it, then drives the screens through the same calls
 * the host makes: it leaves data items, runs pre-processing, posts values, runs services and reads
 * control values and messages back. Open and Run each offer both the direct call and the Begin/End
 * pair. Each Host replaces the static HttpContext.Current, which is why parallel test runs are
 * turned off for the assembly.
 */
using System;
using System.Xml;
using System.Linq;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the activity the way the host runtime does, for one session.</summary>
class Host
{
	public readonly empsschgperi.activity Activity = new empsschgperi.activity();
	public readonly SessionManager Session;

	public Host(string sUser = null, params string[] navigations)
	{
		// When no navigations are given, the session is authorised for PERINVewPerI only;
		// ScreenTests passes another name to see the refusal.
		Session = SessionManager.Open(Activity, sUser, navigations.Length == 0 ? new[] { "PERINVewPerI" } : navigations);
	}

	/// <summary>Leaves "LINK:ITEM=VALUE" data items for the screen, then runs its pre-processing.</summary>
	public IILBO Open(string sScreen, bool bAsync = false, params string[] dataItems)
	{
		IILBO ilbo = Activity.GetILBO(sScreen);
		foreach (string sItem in dataItems)
		{
			// "1781:hiddenguid=G-42" splits on both separators into link 1781, item hiddenguid and
			// value G-42, and the item is left at instance 0.
			string[] parts = sItem.Split(':', '=');
			Session.DataBroker.SetDataItem("empsschgperi", sScreen, parts[0], parts[1], 0, parts[2]);
		}
		// Each stage runs only if the screen declares it and every earlier stage returned true.
		// The asynchronous form calls End straight after Begin, so each stage has finished before
		// the next one starts.
		bool bProceed = !ilbo.IsPreProcess1 || ilbo.PreProcess1();
		if (bProceed && ilbo.IsPreProcess2)
			bProceed = bAsync ? ilbo.EndPreProcess2(ilbo.BeginPreProcess2(null, new VWMsgRequest())) : ilbo.PreProcess2();
		if (bProceed && ilbo.IsPreProcess3)
			bProceed = bAsync ? ilbo.EndPreProcess3(ilbo.BeginPreProcess3(null, new VWMsgRequest())) : ilbo.PreProcess3();
		// If a stage fails, the assertion text lists every session message as "number: text", for
		// example "SRV0001: Unknown employee code 'E9999'".
		Assert.True(bProceed, string.Join("; ", Session.Messages.Items.Select(m => m.Key + ": " + m.Value)));
		return ilbo;
	}

	public static bool Run(IILBO ilbo, string sService, string sTask, bool bAsync = false)
	{
		return bAsync
			? ilbo.EndExecuteService(ilbo.BeginExecuteService(null, new VWMsgRequest { ServiceName = sService, TaskName = sTask }))
			: ilbo.ExecuteService(sService);
	}

	public static string Value(IILBO ilbo, string sControlID, long lInstance = 0)
	{
		return ilbo.GetControl(sControlID).GetControlValue(sControlID, lInstance);
	}

	public static XmlNode ScreenInfo()
	{
		XmlDocument doc = new XmlDocument();
		doc.LoadXml("<trpi><scri/></trpi>");
		return doc.SelectSingleNode("trpi/scri");
	}

	public bool HasMessage(string sNumber, string sText)
	{
		// Matches the number exactly but the text only as a substring, so a leading part of the
		// message is enough.
		return Session.Messages.Items.Any(m => m.Key == sNumber && m.Value.Contains(sText));
	}
}
