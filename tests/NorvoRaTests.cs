using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using ComServer;
using NorvoRa;
using Xunit;

public class NorvoRaTests
{
	private readonly xnErrorsServer m_Server = new xnErrorsServer();

	private readonly List<string> m_Seen = new List<string>();

	private static VBA.ErrObjectClass Error(int number) => new VBA.ErrObjectClass
	{
		Number = number,
		Description = "description " + number,
		Source = "source " + number,
		HelpFile = "help " + number,
		HelpContext = number + 1,
		LastDllError = number + 2,
	};

	private __xnErrors_OnErrorEventHandler Handler(string name) =>
		(number, description, source, helpFile, helpContext, lastDllError) =>
			m_Seen.Add($"{name} {number}|{description}|{source}|{helpFile}|{helpContext}|{lastDllError}");

	private void Monitor(int number) => m_Server.Monitoring(Error(number), null, "Module", "Function");

	[Fact]
	public void MonitoringAnswersTheActionAndClearErrorClearsTheError()
	{
		_xnErrors t_Errors = m_Server;
		VBA.ErrObjectClass t_Error = Error(5);

		Assert.Equal(eErrorsManagement.iErrAsk, t_Errors.Monitoring(t_Error, null, "Module", "Function"));
		t_Errors.ClearError();

		Assert.Equal(0, t_Error.Number);
		Assert.Equal("", t_Error.Description);
	}

	[Fact]
	public void OnErrorBringsEachErrorsSixValues()
	{
		object t_Provider = ComRuntime.CreateEventProvider(typeof(xnErrors), m_Server);
		ComRuntime.CallAccessor(t_Provider, "add_OnError", Handler("a"));

		Monitor(11);
		Monitor(57);

		Assert.Equal(new[] { "a 11|description 11|source 11|help 11|12|13", "a 57|description 57|source 57|help 57|58|59" }, m_Seen);
	}

	[Fact]
	public void RemoveUnadvisesOneSinkOfTheHandler()
	{
		object t_Provider = ComRuntime.CreateEventProvider(typeof(xnErrors), m_Server);
		__xnErrors_OnErrorEventHandler t_Twice = Handler("twice");
		ComRuntime.CallAccessor(t_Provider, "add_OnError", Handler("other"));
		ComRuntime.CallAccessor(t_Provider, "add_OnError", t_Twice);
		ComRuntime.CallAccessor(t_Provider, "add_OnError", t_Twice);

		ComRuntime.CallAccessor(t_Provider, "remove_OnError", t_Twice);
		Monitor(1);
		ComRuntime.CallAccessor(t_Provider, "remove_OnError", t_Twice);
		Monitor(2);

		Assert.Equal(new[] { "other 1", "twice 1", "other 2" }, m_Seen.ConvertAll(s => s.Split('|')[0]));
	}

	[Fact]
	public void DisposeUnadvisesEverySinkAndTouchesNoSourceWithoutSubscription()
	{
		object t_Provider = ComRuntime.CreateEventProvider(typeof(xnErrors), m_Server);
		ComRuntime.CallAccessor(t_Provider, "add_OnError", Handler("a"));
		ComRuntime.CallAccessor(t_Provider, "add_OnError", Handler("b"));

		((IDisposable)t_Provider).Dispose();
		Monitor(1);

		Assert.Empty(m_Seen);
		CallRecorder t_Unused = new CallRecorder();
		((IDisposable)ComRuntime.CreateEventProvider(typeof(xnErrors), t_Unused)).Dispose();
		Assert.False(t_Unused.Called);
	}

	/// <summary>
	/// A connection point container that only records whether anything called it.
	/// </summary>
	private class CallRecorder : IConnectionPointContainer
	{
		public bool Called;

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			Called = true;
			ppEnum = null;
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			Called = true;
			ppCP = null;
		}
	}
}
