/*
 * Checks single screens without running their services. It covers control lookup, data items and
 * context values landing in controls, reset, display URLs, tabs and layout controls, and the parts
 * of the screen XML that callout options and navigation authorisation add. Most tests repeat their
 * checks on both screen codes, Provide and View.
 */
using System;
using System.Xml;
using Plf.Itk.Ramco.Callout;
using Ramco.VW.RT.Web.Core;
using Xunit;

public class ScreenTests
{
	const string Provide = "empssperimmchgperi", View = "empssperivevcurrpi";

	[Fact]
	public void ControlsAreFoundByIdInAnyCaseAndAnUnknownIdFails()
	{
		Host host = new Host();
		IILBO ilbo = host.Activity.GetILBO(Provide);
		// Control IDs are matched regardless of case: both spellings return the same control
		// object.
		Assert.Same(ilbo.GetControl("cilboempfirstname"), ilbo.GetControl("CilboEmpFirstName"));
		Exception e = Assert.Throws<Exception>(() => ilbo.GetControl("nosuchcontrol"));
		Assert.Equal("Invalid ControlID", e.Message);
		Assert.True(host.HasMessage("ILBO0004", "Invalid ControlID"));
	}

	[Fact]
	public void DataItemsFillTheControlsTheirLinkNames()
	{
		IILBO ilbo = new Host().Activity.GetILBO(Provide);
		// The item is set at instance 3, yet below it reads back at instance 0, so for
		// cilboempcode the instance carried with the item does not matter.
		ilbo.SetDataItem("1781", "employeecode", 3, "E1002");
		ilbo.SetDataItem("336200", "hdnwfdockey", 0, "DOC7");
		ilbo.SetDataItem("336200", "wfcontextou", 0, "OU9");
		// Links 0 and ezeeview also carry employeecode, but the assertion below still sees E1002,
		// so only link 1781 fills cilboempcode.
		ilbo.SetDataItem("0", "employeecode", 0, "E1003");
		ilbo.SetDataItem("ezeeview", "employeecode", 0, "E1003");
		Assert.Equal("E1002", Host.Value(ilbo, "cilboempcode"));
		Assert.Equal("DOC7", Host.Value(ilbo, "hdnhdnwfdockey"));
		Assert.Equal("OU9", Host.Value(ilbo, "rvwrt_lctxt_ou"));
	}

	[Fact]
	public void ParentAndLaunchingContextLiveInTheirControls()
	{
		foreach (string sScreen in new[] { Provide, View })
		{
			IILBO ilbo = new Host().Activity.GetILBO(sScreen);
			// The parent OU and parent component read back through their hidden controls; the
			// launching OU and active tab read back through GetContextValue only.
			ilbo.SetContextValue("ICT_PARENTOU", "OU1");
			ilbo.SetContextValue("ICT_PARENTCOMPONENT", "HRMS");
			ilbo.SetContextValue("ICT_LAUNCHINGOU", "OU2");
			ilbo.SetContextValue("ICT_ACTIVE_TAB", "mainpage");
			Assert.Equal("OU1", Host.Value(ilbo, "rvwrt_cctxt_ou"));
			Assert.Equal("HRMS", Host.Value(ilbo, "rvwrt_cctxt_component"));
			Assert.Equal("OU2", ilbo.GetContextValue("ICT_LAUNCHINGOU"));
			Assert.Equal("mainpage", ilbo.GetContextValue("ICT_ACTIVE_TAB"));
			Assert.Equal(sScreen, ilbo.GetContextValue("ICT_ILBOCODE"));
			// A name that was never set gives null at screen level, while the activity's
			// GetContextValue throws for the same name.
			Assert.Null(ilbo.GetContextValue("ICT_NEVERSET"));
		}
	}

	[Fact]
	public void ResetEmptiesTheValuesAndKeepsTheRegistrations()
	{
		foreach (string sScreen in new[] { Provide, View })
		{
			IILBO ilbo = new Host().Activity.GetILBO(sScreen);
			// The count is taken before the reset, to show that the reset empties the values but
			// keeps every control registered; the empty tab name reaches the same main page.
			int nControls = ilbo.GetTabControl("mainpage").Controls.Count;
			ilbo.GetControl("cilboempfirstname").SetControlValue("cilboempfirstname", "Ann");
			ilbo.ResetControls();
			Assert.Equal(string.Empty, Host.Value(ilbo, "cilboempfirstname"));
			Assert.Equal(nControls, ilbo.GetTabControl("").Controls.Count);
			XmlNode screenInfo = Host.ScreenInfo();
			ilbo.GetScreenData("", screenInfo);
			// Each registered control appears as one c element under ci in the screen XML, even
			// after its value has been emptied.
			Assert.Equal(nControls, screenInfo.SelectNodes("ci/c").Count);
		}
	}

	[Fact]
	public void DisplayUrlTabAndLayoutLookup()
	{
		Host host = new Host();
		IILBO provide = host.Activity.GetILBO(Provide), view = host.Activity.GetILBO(View);
		Assert.Equal("empsschgperi_empssperimmchgperi.htm", provide.GetDisplayURL(""));
		Assert.Equal("empsschgperi_empssperivevcurrpi.htm", view.GetDisplayURL(""));
		// Only the empty tab name is known. Each kind of failed lookup leaves its own message
		// number: ILBO0018 for the URL, ILBO0105 for the tab and ILBO0104 for a layout control.
		Assert.Equal("Invalid TabName", Assert.Throws<Exception>(() => provide.GetDisplayURL("history")).Message);
		Assert.Equal("Invalid TabName", Assert.Throws<Exception>(() => view.GetDisplayURL("history")).Message);
		Assert.True(host.HasMessage("ILBO0018", "Invalid TabName"));
		Assert.Equal("mainpage", provide.GetTabControl("").ID);
		Assert.Throws<Exception>(() => provide.GetTabControl("history"));
		Assert.True(host.HasMessage("ILBO0105", "Invalid TabName"));
		Assert.Equal("btnapprove", provide.GetLayoutControl("btnapprove").ID);
		Assert.Equal("eps_main49_main49_sec2", view.GetLayoutControl("eps_main49_main49_sec2").ID);
		Assert.Throws<Exception>(() => view.GetLayoutControl("nosuchsection"));
		Assert.True(host.HasMessage("ILBO0104", ""));
	}

	[Fact]
	public void CalloutOptionsPutTheCalloutElementIntoTheScreenXml()
	{
		// The options are a static table, so the finally block clears them; otherwise later tests
		// would build their screens with callouts on.
		try
		{
			// A one-character setting names no client-side flag: the screen builds without the element.
			foreach (string[] options in new[] { new[] { "ny", "yy" }, new[] { "y", "y" } })
			{
				ApplicationCallOut.Options[Provide] = options[0];
				ApplicationCallOut.Options[View] = options[1];
				Host host = new Host();
				foreach (string sScreen in new[] { Provide, View })
				{
					XmlNode screenInfo = Host.ScreenInfo();
					host.Activity.GetILBO(sScreen).GetScreenData("", screenInfo);
					XmlElement callout = (XmlElement)screenInfo.SelectSingleNode("callout");
					// In the first pass the second character is y for both screens, so both show
					// enabled True. In the second pass the one-character settings give no element
					// at all, so the attribute lookup yields null.
					Assert.Equal(options[0].Length > 1 ? "True" : null, callout?.GetAttribute("enabled"));
				}
			}
		}
		finally
		{
			ApplicationCallOut.Options.Clear();
		}
	}

	[Fact]
	public void ANavigationTheSessionIsNotAuthorisedForIsMarked()
	{
		XmlNode authorised = Host.ScreenInfo(), refused = Host.ScreenInfo();
		new Host().Activity.GetILBO(View).GetScreenData("", authorised);
		// This second session is authorised only for OtherNavigation, so the view writes a t
		// element named EMPSSVPerILSnSt under dti; the default session writes none.
		new Host(null, "OtherNavigation").Activity.GetILBO(View).GetScreenData("", refused);
		Assert.Null(authorised.SelectSingleNode("dti/t"));
		Assert.Equal("EMPSSVPerILSnSt", ((XmlElement)refused.SelectSingleNode("dti/t")).GetAttribute("n"));
	}
}
