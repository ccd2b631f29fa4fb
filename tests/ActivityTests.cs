/*
 * Checks the activity's screen cache, its copies of screens kept per row index, and its context
 * table. Each test builds its own Host, so no screen or message carries over between tests.
 */
using System;
using Xunit;

public class ActivityTests
{
	[Fact]
	public void ScreensAreCachedUntilDisposed()
	{
		Host host = new Host();
		Assert.Same(host.Activity.GetILBO("empssperimmchgperi"), host.Activity.GetILBO("empssperimmchgperi"));
		var view = host.Activity.GetILBO("empssperivevcurrpi");
		host.Activity.DisposeILBO("empssperivevcurrpi");
		Assert.NotSame(view, host.Activity.GetILBO("empssperivevcurrpi"));
		// An unknown screen code throws, and it also records message Act0001 in the session, which
		// HasMessage reads back.
		Assert.Throws<Exception>(() => host.Activity.GetILBO("nosuchscreen"));
		Assert.True(host.HasMessage("Act0001", "Invalid ILBOCode"));
	}

	[Fact]
	public void CyclicRowsAreKeptByIndex()
	{
		Host host = new Host();
		var row1 = host.Activity.GetILBOEx("empssperimmchgperi", 1);
		var row2 = host.Activity.GetILBOEx("empssperimmchgperi", 2);
		Assert.Same(row1, host.Activity.GetILBOEx("empssperimmchgperi", 1));
		Assert.NotSame(row1, row2);
		Assert.NotSame(row1, host.Activity.GetILBO("empssperimmchgperi"));
		host.Activity.DisposeILBOEx("empssperimmchgperi", 1);
		Assert.NotSame(row1, host.Activity.GetILBOEx("empssperimmchgperi", 1));
		Assert.Same(row2, host.Activity.GetILBOEx("empssperimmchgperi", 2));
		// Index 0 drops every kept copy of the screen: the row-2 copy made earlier is no longer
		// returned afterwards.
		host.Activity.DisposeILBOEx("empssperimmchgperi", 0);
		Assert.NotSame(row2, host.Activity.GetILBOEx("empssperimmchgperi", 2));
	}

	[Fact]
	public void ContextValuesAreKeptAndAMissingNameFails()
	{
		Host host = new Host();
		host.Activity.SetContextValue("ICT_MODE", "edit");
		host.Activity.SetContextValue("ICT_MODE", "view");
		Assert.Equal("view", host.Activity.GetContextValue("ICT_MODE"));
		// At activity level a name that was never set throws, whereas a screen's GetContextValue
		// gives null (see ScreenTests). Only the message number is checked here, because any text
		// contains the empty string.
		Assert.Throws<Exception>(() => host.Activity.GetContextValue("ICT_NEVERSET"));
		Assert.True(host.HasMessage("Act0003", ""));
	}
}
