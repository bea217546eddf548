using System;
using System.Collections.Generic;
using ComServer;
using WelraVan;
using Xunit;

public class WelraVanTests
{
    private readonly ComEventSource m_Dialog = new ComEventSource(typeof(__xnDialogs).GUID);
    private readonly ComEventSource m_Timer = new ComEventSource(typeof(__xnTimer).GUID);
    private readonly List<string> m_Seen = new List<string>();

    private __xnDialogs_Event Dialogs() => (__xnDialogs_Event)ComRuntime.CreateProvider(typeof(__xnDialogs_Event), m_Dialog);

    private __xnTimer_Event Timer() => (__xnTimer_Event)ComRuntime.CreateProvider(typeof(__xnTimer_Event), m_Timer);

    [Fact]
    public void EachDialogEventReachesOnlyItsOwnHandler()
    {
        __xnDialogs_Event t_Events = Dialogs();
        t_Events.WMCommand += (int hDlg, ref int wParam, ref int lParam) => m_Seen.Add("WMCommand " + hDlg);
        t_Events.InitDialog += hDlg => m_Seen.Add("InitDialog " + hDlg);
        t_Events.FileChange += hDlg => m_Seen.Add("FileChange " + hDlg);
        t_Events.FolderChange += hDlg => m_Seen.Add("FolderChange " + hDlg);
        t_Events.DialogOK += (ref bool bCancel) => m_Seen.Add("DialogOK");
        t_Events.TypeChange += hDlg => m_Seen.Add("TypeChange " + hDlg);
        t_Events.DialogClose += () => m_Seen.Add("DialogClose");
        int t_wParam = 0, t_lParam = 0;
        bool t_bCancel = false;

        m_Dialog.Raise<__xnDialogs>(s => s.WMCommand(1, ref t_wParam, ref t_lParam));
        m_Dialog.Raise<__xnDialogs>(s => s.InitDialog(2));
        m_Dialog.Raise<__xnDialogs>(s => s.FileChange(3));
        m_Dialog.Raise<__xnDialogs>(s => s.FolderChange(4));
        m_Dialog.Raise<__xnDialogs>(s => s.DialogOK(ref t_bCancel));
        m_Dialog.Raise<__xnDialogs>(s => s.TypeChange(6));
        m_Dialog.Raise<__xnDialogs>(s => s.DialogClose());

        Assert.Equal(new[] { "WMCommand 1", "InitDialog 2", "FileChange 3", "FolderChange 4", "DialogOK", "TypeChange 6", "DialogClose" }, m_Seen);
    }

    [Fact]
    public void HandlersWriteBackWMCommandParametersAndDialogOKCancel()
    {
        __xnDialogs_Event t_Events = Dialogs();
        t_Events.WMCommand += (int hDlg, ref int wParam, ref int lParam) => { wParam += hDlg; lParam = -lParam; };
        t_Events.DialogOK += (ref bool bCancel) => bCancel = !bCancel;
        int t_wParam = 10, t_lParam = 20;
        bool t_bCancel = false;

        m_Dialog.Raise<__xnDialogs>(s => s.WMCommand(7, ref t_wParam, ref t_lParam));
        m_Dialog.Raise<__xnDialogs>(s => s.DialogOK(ref t_bCancel));

        Assert.Equal((17, -20, true), (t_wParam, t_lParam, t_bCancel));
    }

    [Fact]
    public void RemoveUnadvisesOneDialogSinkAndDisposeTheRest()
    {
        __xnDialogs_Event t_Events = Dialogs();
        __xnDialogs_InitDialogEventHandler t_Removed = hDlg => m_Seen.Add("removed " + hDlg);
        t_Events.InitDialog += t_Removed;
        t_Events.InitDialog += hDlg => m_Seen.Add("kept " + hDlg);
        t_Events.FileChange += hDlg => m_Seen.Add("file " + hDlg);

        t_Events.InitDialog -= t_Removed;
        t_Events.FileChange -= hDlg => m_Seen.Add("never added");
        m_Dialog.Raise<__xnDialogs>(s => s.InitDialog(1));
        m_Dialog.Raise<__xnDialogs>(s => s.FileChange(2));
        ((IDisposable)t_Events).Dispose();
        m_Dialog.Raise<__xnDialogs>(s => s.InitDialog(3));

        Assert.Equal(new[] { "kept 1", "file 2" }, m_Seen);
    }

    [Fact]
    public void OnTimerReachesEachHandlerOnceATickUntilRemovedOrDisposed()
    {
        __xnTimer_Event t_Events = Timer();
        __xnTimer_OnTimerEventHandler t_Removed = () => m_Seen.Add("removed");
        t_Events.OnTimer += t_Removed;
        t_Events.OnTimer += () => m_Seen.Add("kept");

        m_Timer.Raise<__xnTimer>(s => s.OnTimer());
        t_Events.OnTimer -= t_Removed;
        m_Timer.Raise<__xnTimer>(s => s.OnTimer());
        ((IDisposable)t_Events).Dispose();
        m_Timer.Raise<__xnTimer>(s => s.OnTimer());

        Assert.Equal(new[] { "removed", "kept", "kept" }, m_Seen);
    }
}
