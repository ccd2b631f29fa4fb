/*
 * Runs the screens' services against each session's HrServer back end. It checks what opening,
 * saving, deleting, approving and rejecting a change request do to the values the screens show.
 * Submit posts control values as screen XML and then runs a service; Reopen disposes a screen and
 * opens it again, so its values come from the back end rather than from the cached screen.
 * Expected ages and years of service come from YearsSince, so they follow today's date.
 */
using System;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Xunit;

public class ServiceTests
{
	const string Provide = "empssperimmchgperi", View = "empssperivevcurrpi";

	/// <summary>
	/// Counts whole years from the date to today: the difference in years, less one if this year's
	/// anniversary has not yet come. For a date 40 years back whose day in the year falls after
	/// today, the result is 40 - 1 = 39. A 29 February date moves to 28 February under AddYears in
	/// non-leap years.
	/// </summary>
	static int YearsSince(DateTime date)
	{
		DateTime today = DateTime.Today;
		int nYears = today.Year - date.Year;
		return date.AddYears(nYears) > today ? nYears - 1 : nYears;
	}

	/// <summary>Posts values as the host does, then runs the service of the task.</summary>
	static bool Submit(IILBO ilbo, string sService, string sTask, bool bAsync = false, params string[] controlValues)
	{
		XmlNode posted = Host.ScreenInfo();
		XmlElement eltCI = (XmlElement)posted.AppendChild(posted.OwnerDocument.CreateElement("ci"));
		// The values come in pairs of control ID and value, so the array must hold an even count.
		for (int i = 0; i < controlValues.Length; i += 2)
		{
			// Each pair becomes a c element, named for the control, holding a v element with the
			// same name and the value as its text.
			XmlElement eltControl = (XmlElement)eltCI.AppendChild(posted.OwnerDocument.CreateElement("c"));
			eltControl.SetAttribute("n", controlValues[i]);
			XmlElement eltValue = (XmlElement)eltControl.AppendChild(posted.OwnerDocument.CreateElement("v"));
			eltValue.SetAttribute("n", controlValues[i]);
			eltValue.InnerText = controlValues[i + 1];
		}
		ilbo.UpdateScreenData("", posted);
		return Host.Run(ilbo, sService, sTask, bAsync);
	}

	/// <summary>Opens the screen afresh, as a later request of the host would.</summary>
	static IILBO Reopen(Host host, string sScreen)
	{
		// Disposing first is required: GetILBO would otherwise return the cached screen with its
		// old values (see ActivityTests).
		host.Activity.DisposeILBO(sScreen);
		return host.Open(sScreen);
	}

	[Fact]
	public void OpeningFillsTheListsPlacesLaunchItemsAndFetchesTheRecord()
	{
		// The launch item hiddenguid under link 1781 reaches hdnguid. With no user given, the
		// session's employee is the back end's first, E1001.
		IILBO ilbo = new Host().Open(Provide, false, "1781:hiddenguid=G-42");
		// A list control is read per row: instance 1 of cmbhrgender gives the text Male, and its
		// hidden column gives the code F at instance 2.
		Assert.Equal("Male", Host.Value(ilbo, "cmbhrgender", 1));
		Assert.Equal("F", ilbo.GetControl("cmbhrgender").GetControlValue("hhrgender_hdn", 2));
		Assert.Equal("Sibling", Host.Value(ilbo, "cilbocombocntct2relwithemp", 4));
		Assert.Equal("E1001", Host.Value(ilbo, "hdntextcontrol2"));
		Assert.Equal("G-42", Host.Value(ilbo, "hdnguid"));
		Assert.Equal("E1001", Host.Value(ilbo, "cilboempcode"));
		Assert.Equal("John", Host.Value(ilbo, "cilboempfirstname"));
		Assert.Equal("Male", Host.Value(ilbo, "cmbhrgender"));
		Assert.Equal(YearsSince(new DateTime(1985, 4, 12)).ToString(), Host.Value(ilbo, "cilboage"));
	}

	[Fact]
	public void ServiceIsCountedFromTheRehireDateWhereGivenElseTheHireDate()
	{
		Host host = new Host();
		IILBO hired = host.Open(Provide);
		Assert.Equal("2015-03-01", Host.Value(hired, "cilboserrefdt"));
		Assert.Equal(YearsSince(new DateTime(2015, 3, 1)).ToString(), Host.Value(hired, "cilboyrsofsrv"));
		host.Activity.DisposeILBO(Provide);
		// Leaving employeecode E1002 under link 1781 loads that employee instead of the session
		// user's E1001.
		IILBO rehired = host.Open(Provide, false, "1781:employeecode=E1002");
		Assert.Equal("Priya", Host.Value(rehired, "cilboempfirstname"));
		// For this employee the service reference date is the rehire date, and cilboyrsofsrv
		// counts the years from it.
		Assert.Equal("2019-01-07", Host.Value(rehired, "cilboserrefdt"));
		Assert.Equal(YearsSince(new DateTime(2019, 1, 7)).ToString(), Host.Value(rehired, "cilboyrsofsrv"));
	}

	[Fact]
	public void SavingStoresARequestWithTheDerivedAge()
	{
		Host host = new Host();
		IILBO ilbo = host.Open(Provide);
		Assert.True(Submit(ilbo, "emss_cpi_saveperinfo_srv", "empssmperispinf", false, "cilboempfirstname", "Jon", "cilbodob", "2000-06-30"));
		string sAge = YearsSince(new DateTime(2000, 6, 30)).ToString();
		Assert.Equal(sAge, Host.Value(ilbo, "cilboage"));
		IILBO fresh = Reopen(host, Provide);
		// The reopened Provide screen shows the saved request, pending, while the View screen
		// still shows the current record, John.
		Assert.Equal("Jon", Host.Value(fresh, "cilboempfirstname"));
		Assert.Equal(sAge, Host.Value(fresh, "cilboage"));
		Assert.Equal("Pending", Host.Value(fresh, "cilborequeststatus"));
		Assert.Equal("John", Host.Value(host.Open(View), "cilboempfirstname"));
	}

	[Fact]
	public void DeletingDropsTheRequest()
	{
		Host host = new Host();
		Submit(host.Open(Provide), "emss_cpi_saveperinfo_srv", "empssmperispinf", false, "cilboempfirstname", "Jon");
		Assert.True(Host.Run(Reopen(host, Provide), "emss_cpi_delperinfo_srv", "empssmpertdlrq"));
		IILBO fresh = Reopen(host, Provide);
		Assert.Equal("John", Host.Value(fresh, "cilboempfirstname"));
		Assert.Equal(string.Empty, Host.Value(fresh, "cilborequeststatus"));
		// With no open request left, a second delete returns false and records SRV0001.
		Assert.False(Host.Run(fresh, "emss_cpi_delperinfo_srv", "empssmpertdlrq"));
		Assert.True(host.HasMessage("SRV0001", "No open change request"));
	}

	[Fact]
	public void ApprovingMakesTheRequestTheCurrentRecord()
	{
		Host host = new Host();
		IILBO ilbo = host.Open(Provide);
		Submit(ilbo, "emss_cpi_saveperinfo_srv", "empssmperispinf", false, "cilboempknownas", "Johnny");
		// Approval marks the same screen Approved, and the View screen then shows the requested
		// known-as name.
		Assert.True(Host.Run(ilbo, "epsmain48srapprov", "epsmain48approvtr"));
		Assert.Equal("Approved", Host.Value(ilbo, "dspstatus"));
		Assert.Equal("Johnny", Host.Value(host.Open(View), "cilboempknownas"));
		Assert.Equal("Approved", Host.Value(Reopen(host, Provide), "cilborequeststatus"));
	}

	[Fact]
	public void RejectingLeavesTheRecordAsItWas()
	{
		Host host = new Host();
		IILBO ilbo = host.Open(Provide);
		Submit(ilbo, "emss_cpi_saveperinfo_srv", "empssmperispinf", false, "cilboempknownas", "Johnny");
		Assert.True(Host.Run(ilbo, "epsmain48srreject", "epsmain48rejecttr"));
		Assert.Equal("Rejected", Host.Value(ilbo, "dspstatus"));
		Assert.Equal("Jack", Host.Value(host.Open(View), "cilboempknownas"));
		IILBO fresh = Reopen(host, Provide);
		Assert.Equal("Jack", Host.Value(fresh, "cilboempknownas"));
		// After a rejection no request is open, so approving returns false.
		Assert.False(Host.Run(fresh, "epsmain48srapprov", "epsmain48approvtr"));
	}

	[Fact]
	public void ViewShowsTheCurrentRecordAndTheSingleStatusTaskTheOrganisationUnit()
	{
		IILBO view = new Host().Open(View);
		Assert.Equal("Smith", Host.Value(view, "cilboemplastname"));
		Assert.True(Host.Run(view, "emsscpisingstal_ser", "empssvperilsnst"));
		// The test sets ICT_INLINE_TAB before GetTaskData and then reads txtcsou from the ci/c/v
		// XML that the call writes.
		view.SetContextValue("ICT_INLINE_TAB", "1");
		XmlNode taskInfo = Host.ScreenInfo();
		view.GetTaskData("", "empssvperilsnst", taskInfo);
		Assert.Equal("2", taskInfo.SelectSingleNode("ci/c[@n='txtcsou']/v").InnerText);
	}

	[Fact]
	public void TheAsynchronousFormsGiveTheSameValues()
	{
		Host host = new Host();
		// The pre-processing here runs through the Begin/End pairs, and the values must match the
		// direct runs in the tests above.
		IILBO ilbo = host.Open(Provide, true);
		Assert.Equal("Female", Host.Value(ilbo, "cmbhrgender", 2));
		Assert.Equal("Smith", Host.Value(ilbo, "cilboemplastname"));
		Assert.True(Submit(ilbo, "emss_cpi_saveperinfo_srv", "empssmperispinf", true, "cilboemplastname", "Smyth"));
		Assert.True(Host.Run(ilbo, "epsmain48srapprov", "epsmain48approvtr", true));
		IILBO view = host.Open(View, true);
		Assert.Equal("Smyth", Host.Value(view, "cilboemplastname"));
		Assert.True(Host.Run(view, "emsscpisingstal_ser", "empssvperilsnst", true));
		Assert.Equal("2", Host.Value(view, "txtcsou"));
	}

	[Fact]
	public void AnUnknownServiceIsReported()
	{
		Host host = new Host();
		foreach (string sScreen in new[] { Provide, View })
		{
			IILBO ilbo = host.Activity.GetILBO(sScreen);
			// Both the direct form and the Begin/End form throw with the same message for an
			// unknown service.
			Assert.Equal("Invalid Service", Assert.Throws<Exception>(() => Host.Run(ilbo, "nosuchtask", "nosuchtask")).Message);
			Assert.Equal("Invalid Service", Assert.Throws<Exception>(() => Host.Run(ilbo, "nosuchtask", "nosuchtask", true)).Message);
		}
		Assert.True(host.HasMessage("ILBO0019", "Invalid Service"));
	}

	[Fact]
	public void AnUnknownEmployeeIsReported()
	{
		// The screen is driven by hand here rather than through Host.Open, whose assertion would
		// stop at the failed pre-processing.
		Host host = new Host("E9999");
		host.Session.DataBroker.SetDataItem("empsschgperi", Provide, "1781", "hiddenguid", 0, "G-42");
		IILBO ilbo = host.Activity.GetILBO(Provide);
		Assert.False(ilbo.PreProcess2());
		Assert.False(ilbo.EndPreProcess2(ilbo.BeginPreProcess2(null, new Ramco.VW.RT.State.VWMsgRequest())));
		// Once the employee lookup fails, the hiddenguid item left for the screen does not reach
		// hdnguid.
		Assert.Equal(string.Empty, Host.Value(ilbo, "hdnguid"));
		Assert.True(host.HasMessage("SRV0001", "Unknown employee code 'E9999'"));
	}
}
