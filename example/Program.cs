// A .NET caller of both libraries, with the stand-ins of stubs/ in place of the COM servers.
using System;
using ComServer;
using NorvoRa;
using WelraVan;

xnErrorsServer t_Errors = new xnErrorsServer();
object t_ErrorEvents = ComRuntime.CreateEventProvider(typeof(xnErrors), t_Errors);
ComRuntime.CallAccessor(t_ErrorEvents, "add_OnError", (__xnErrors_OnErrorEventHandler)((number, description, source, helpFile, helpContext, lastDllError) =>
    Console.WriteLine($"OnError: {number} {description} from {source}, help {helpFile} #{helpContext}, LastDllError {lastDllError}")));
VBA.ErrObjectClass t_Error = new VBA.ErrObjectClass { Number = 11, Description = "Division by zero", Source = "Example", HelpFile = "example.chm", HelpContext = 1011 };
Console.WriteLine("Monitoring: " + t_Errors.Monitoring(t_Error, null, "Program", "Main"));

ComEventSource t_Dialog = new ComEventSource(typeof(__xnDialogs).GUID);
__xnDialogs_Event t_DialogEvents = (__xnDialogs_Event)ComRuntime.CreateProvider(typeof(__xnDialogs_Event), t_Dialog);
t_DialogEvents.InitDialog += hDlg => Console.WriteLine("InitDialog: " + hDlg);
t_DialogEvents.FileChange += hDlg => Console.WriteLine("FileChange: " + hDlg);
t_DialogEvents.DialogOK += (ref bool bCancel) => { Console.WriteLine("DialogOK: cancelling"); bCancel = true; };
t_DialogEvents.DialogClose += () => Console.WriteLine("DialogClose");
bool t_bCancel = false;
t_Dialog.Raise<__xnDialogs>(s => s.InitDialog(42));
t_Dialog.Raise<__xnDialogs>(s => s.FileChange(42));
t_Dialog.Raise<__xnDialogs>(s => s.DialogOK(ref t_bCancel));
Console.WriteLine("bCancel came back: " + t_bCancel);
t_Dialog.Raise<__xnDialogs>(s => s.DialogClose());

ComEventSource t_Timer = new ComEventSource(typeof(__xnTimer).GUID);
__xnTimer_Event t_TimerEvents = (__xnTimer_Event)ComRuntime.CreateProvider(typeof(__xnTimer_Event), t_Timer);
t_TimerEvents.OnTimer += () => Console.WriteLine("OnTimer: tick");
t_Timer.Raise<__xnTimer>(s => s.OnTimer());

string t_Text = args.Length > 0 ? args[0] : "abc";
_xnMD5 t_MD5 = new xnMD5Server();
Console.WriteLine($"MD5 of \"{t_Text}\": " + t_MD5.xnMD5(ref t_Text));

_xnGuiXP t_Gui = new xnGuiXPServer();
Console.WriteLine("Screen: " + t_Gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CXSCREEN) + " x " + t_Gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN) + ", aspect ratio " + t_Gui.xnGetAspectRatio().ToString("0.###"));

((IDisposable)t_ErrorEvents).Dispose();
((IDisposable)t_DialogEvents).Dispose();
((IDisposable)t_TimerEvents).Dispose();
