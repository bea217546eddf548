namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Threading;

    /// <summary>
    /// This class receives the dialog events from the component through the __xnDialogs dispatch
    /// interface. It is hidden from the type library and exposes no class interface of its own.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        /// <summary>
        /// This is the connection cookie returned by Advise, and remove needs it to Unadvise this
        /// sink. It stays 0 until Advise succeeds.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The arguments are passed by reference, so any changes a handler makes to wParam or
        /// lParam go back to the component when the call returns.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            // With no WMCommand handler on this sink, the call returns with wParam and lParam
            // unchanged.
            if (m_WMCommandDelegate != null) 
            { 
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam); 
                return; 
            }
        }

        public void InitDialog(int hDlg)
        {
            if (m_InitDialogDelegate != null) 
            { 
                m_InitDialogDelegate(hDlg); 
                return; 
            }
        }

        public void FileChange(int hDlg)
        {
            if (m_FileChangeDelegate != null) 
            { 
                m_FileChangeDelegate(hDlg); 
                return; 
            }
        }

        public void FolderChange(int hDlg)
        {
            if (m_FolderChangeDelegate != null) 
            { 
                m_FolderChangeDelegate(hDlg); 
                return; 
            }
        }

        /// <summary>
        /// The handler may change the flag, and the value it leaves is marshalled back to the
        /// component.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if (m_DialogOKDelegate != null) 
            { 
                m_DialogOKDelegate(ref bCancel); 
                return; 
            }
        }

        public void TypeChange(int hDlg)
        {
            if (m_TypeChangeDelegate != null) 
            { 
                m_TypeChangeDelegate(hDlg); 
                return; 
            }
        }

        /// <summary>
        /// All seven sink methods follow the same rule: an event with no delegate on this sink is
        /// dropped silently.
        /// </summary>
        public void DialogClose()
        {
            if (m_DialogCloseDelegate != null) 
            { 
                m_DialogCloseDelegate(); 
                return; 
            }
        }

        /// <summary>
        /// Every delegate starts out null. The provider sets exactly one of them after Advise
        /// succeeds.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }
    }

    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// This list holds one sink helper per live subscription, across all seven events. It is
        /// null whenever no subscription exists.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // The connection point lookup is keyed by the IID of __xnDialogs, the source interface
            // the component fires the dialog events on. The rest of this provider only works once
            // that lookup succeeds.
            Guid t_uuid = typeof(__xnDialogs).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref t_uuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event __xnDialogs_WMCommandEventHandler WMCommand
        {
            add
            {
                // Add and remove on every event of this provider lock the same object. This keeps
                // the helper list, the connection point and the lazy Init from changing under each
                // other.
                Monitor.Enter(this);

                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // The connection point is fetched lazily on the first subscription. It is
                        // fetched again after the last subscription was removed, because remove
                        // then clears both fields.
                        this.Init();
                    }
                    // Each subscription gets its own sink and its own Advise connection, and each
                    // sink carries just one delegate. The component therefore calls every sink for
                    // every event, and sinks whose delegate for that event is null simply do
                    // nothing.
                    __xnDialogs_SinkHelper t_EventSinkHelper = new __xnDialogs_SinkHelper();
                    // The sink is stored only after Advise has returned a cookie. If Advise
                    // throws, nothing is added to the list.
                    this.m_ConnectionPoint.Advise(t_EventSinkHelper, out t_EventSinkHelper.m_dwCookie);
                    t_EventSinkHelper.m_WMCommandDelegate = value;
                    this.m_aEventSinkHelpers.Add(t_EventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // The list is null before the first add and after the last remove. Removing in
                    // that state does nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int t_Count = this.m_aEventSinkHelpers.Count;
                        int t_index = 0;
                        // With an empty list the loop is skipped. A handler that was never added
                        // is ignored without error.
                        if (0 < t_Count)
                        {
                            do
                            {
                                __xnDialogs_SinkHelper t_EventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[t_index];
                                // Delegate equality is used, so the same handler added twice holds
                                // two sinks and two connections, and it needs two removes. Only
                                // the first match in list order is removed.
                                if ((t_EventSinkHelper.m_WMCommandDelegate != null) && t_EventSinkHelper.m_WMCommandDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(t_index);
                                    // The cookie recorded at Advise identifies this one
                                    // connection. Unadvising it stops the component from calling
                                    // this sink, and the other subscriptions are left in place.
                                    this.m_ConnectionPoint.Unadvise(t_EventSinkHelper.m_dwCookie);
                                    // The count was taken before RemoveAt, so a value of 1 here
                                    // means the list is now empty. The connection point is
                                    // released and both fields are nulled, which lets the next add
                                    // run Init again.
                                    if (t_Count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                t_index++;
                            }
                            while (t_index < t_Count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// InitDialog follows the same add and remove rules as WMCommand.
        /// </summary>
        public event __xnDialogs_InitDialogEventHandler InitDialog
        {
            add
            {
                Monitor.Enter(this);

                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __xnDialogs_SinkHelper t_EventSinkHelper = new __xnDialogs_SinkHelper();
                    this.m_ConnectionPoint.Advise(t_EventSinkHelper, out t_EventSinkHelper.m_dwCookie);
                    t_EventSinkHelper.m_InitDialogDelegate = value;
                    this.m_aEventSinkHelpers.Add(t_EventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int t_Count = this.m_aEventSinkHelpers.Count;
                        int t_index = 0;
                        if (0 < t_Count)
                        {
                            do
                            {
                                __xnDialogs_SinkHelper t_EventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[t_index];
                                if ((t_EventSinkHelper.m_InitDialogDelegate != null) && t_EventSinkHelper.m_InitDialogDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(t_index);
                                    this.m_ConnectionPoint.Unadvise(t_EventSinkHelper.m_dwCookie);
                                    if (t_Count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                t_index++;
                            }
                            while (t_index < t_Count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// FileChange follows the same add and remove rules as WMCommand.
        /// </summary>
        public event __xnDialogs_FileChangeEventHandler FileChange
        {
            add
            {
                Monitor.Enter(this);

                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __xnDialogs_SinkHelper t_EventSinkHelper = new __xnDialogs_SinkHelper();
                    this.m_ConnectionPoint.Advise(t_EventSinkHelper, out t_EventSinkHelper.m_dwCookie);
                    t_EventSinkHelper.m_FileChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(t_EventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int t_Count = this.m_aEventSinkHelpers.Count;
                        int t_index = 0;
                        if (0 < t_Count)
                        {
                            do
                            {
                                __xnDialogs_SinkHelper t_EventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[t_index];
                                if ((t_EventSinkHelper.m_FileChangeDelegate != null) && t_EventSinkHelper.m_FileChangeDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(t_index);
                                    this.m_ConnectionPoint.Unadvise(t_EventSinkHelper.m_dwCookie);
                                    if (t_Count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                t_index++;
                            }
                            while (t_index < t_Count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// FolderChange follows the same add and remove rules as WMCommand.
        /// </summary>
        public event __xnDialogs_FolderChangeEventHandler FolderChange
        {
            add
            {
                Monitor.Enter(this);

                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __xnDialogs_SinkHelper t_EventSinkHelper = new __xnDialogs_SinkHelper();
                    this.m_ConnectionPoint.Advise(t_EventSinkHelper, out t_EventSinkHelper.m_dwCookie);
                    t_EventSinkHelper.m_FolderChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(t_EventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int t_Count = this.m_aEventSinkHelpers.Count;
                        int t_index = 0;
                        if (0 < t_Count)
                        {
                            do
                            {
                                __xnDialogs_SinkHelper t_EventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[t_index];
                                if ((t_EventSinkHelper.m_FolderChangeDelegate != null) && t_EventSinkHelper.m_FolderChangeDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(t_index);
                                    this.m_ConnectionPoint.Unadvise(t_EventSinkHelper.m_dwCookie);
                                    if (t_Count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                t_index++;
                            }
                            while (t_index < t_Count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// DialogOK follows the same add and remove rules as WMCommand.
        /// </summary>
        public event __xnDialogs_DialogOKEventHandler DialogOK
        {
            add
            {
                Monitor.Enter(this);

                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __xnDialogs_SinkHelper t_EventSinkHelper = new __xnDialogs_SinkHelper();
                    this.m_ConnectionPoint.Advise(t_EventSinkHelper, out t_EventSinkHelper.m_dwCookie);
                    t_EventSinkHelper.m_DialogOKDelegate = value;
                    this.m_aEventSinkHelpers.Add(t_EventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int t_Count = this.m_aEventSinkHelpers.Count;
                        int t_index = 0;
                        if (0 < t_Count)
                        {
                            do
                            {
                                __xnDialogs_SinkHelper t_EventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[t_index];
                                if ((t_EventSinkHelper.m_DialogOKDelegate != null) && t_EventSinkHelper.m_DialogOKDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(t_index);
                                    this.m_ConnectionPoint.Unadvise(t_EventSinkHelper.m_dwCookie);
                                    if (t_Count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                t_index++;
                            }
                            while (t_index < t_Count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// TypeChange follows the same add and remove rules as WMCommand.
        /// </summary>
        public event __xnDialogs_TypeChangeEventHandler TypeChange
        {
            add
            {
                Monitor.Enter(this);

                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __xnDialogs_SinkHelper t_EventSinkHelper = new __xnDialogs_SinkHelper();
                    this.m_ConnectionPoint.Advise(t_EventSinkHelper, out t_EventSinkHelper.m_dwCookie);
                    t_EventSinkHelper.m_TypeChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(t_EventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int t_Count = this.m_aEventSinkHelpers.Count;
                        int t_index = 0;
                        if (0 < t_Count)
                        {
                            do
                            {
                                __xnDialogs_SinkHelper t_EventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[t_index];
                                if ((t_EventSinkHelper.m_TypeChangeDelegate != null) && t_EventSinkHelper.m_TypeChangeDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(t_index);
                                    this.m_ConnectionPoint.Unadvise(t_EventSinkHelper.m_dwCookie);
                                    if (t_Count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                t_index++;
                            }
                            while (t_index < t_Count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// DialogClose follows the same add and remove rules as WMCommand.
        /// </summary>
        public event __xnDialogs_DialogCloseEventHandler DialogClose
        {
            add
            {
                Monitor.Enter(this);

                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __xnDialogs_SinkHelper t_EventSinkHelper = new __xnDialogs_SinkHelper();
                    this.m_ConnectionPoint.Advise(t_EventSinkHelper, out t_EventSinkHelper.m_dwCookie);
                    t_EventSinkHelper.m_DialogCloseDelegate = value;
                    this.m_aEventSinkHelpers.Add(t_EventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int t_Count = this.m_aEventSinkHelpers.Count;
                        int t_index = 0;
                        if (0 < t_Count)
                        {
                            do
                            {
                                __xnDialogs_SinkHelper t_EventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[t_index];
                                if ((t_EventSinkHelper.m_DialogCloseDelegate != null) && t_EventSinkHelper.m_DialogCloseDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(t_index);
                                    this.m_ConnectionPoint.Unadvise(t_EventSinkHelper.m_dwCookie);
                                    if (t_Count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                t_index++;
                            }
                            while (t_index < t_Count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The runtime object must support connection points. Any other object fails this cast with
        /// InvalidCastException at construction, before any event is added.
        /// </summary>
        public __xnDialogs_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObject;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // With no subscription there is no connection point, and nothing to Unadvise.
                if (this.m_ConnectionPoint != null)
                {
                    int t_Count = this.m_aEventSinkHelpers.Count;
                    for (int t_index = 0; t_index < t_Count; t_index++)
                    {
                        __xnDialogs_SinkHelper t_EventSinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[t_index];
                        this.m_ConnectionPoint.Unadvise(t_EventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
                // As a finalizer, this lets no exception out.
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// This sink receives timer ticks through __xnTimer. It calls its one delegate, or does nothing
    /// when that delegate is null.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        public int m_dwCookie;

        public void OnTimer()
        {
            if (m_OnTimerDelegate != null) 
            { 
                m_OnTimerDelegate(); 
                return; 
            }
        }

        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }
    }

    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // The timer connection point is found by the IID of the __xnTimer source interface.
            Guid t_uuid = typeof(__xnTimer).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref t_uuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The timer event keeps the dialog provider's rules. Each add makes one connection, each
        /// remove takes away the first matching handler, and removing the last one releases the
        /// connection point.
        /// </summary>
        public event __xnTimer_OnTimerEventHandler OnTimer
        {
            add
            {
                Monitor.Enter(this);

                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __xnTimer_SinkHelper t_EventSinkHelper = new __xnTimer_SinkHelper();
                    this.m_ConnectionPoint.Advise(t_EventSinkHelper, out t_EventSinkHelper.m_dwCookie);
                    t_EventSinkHelper.m_OnTimerDelegate = value;
                    this.m_aEventSinkHelpers.Add(t_EventSinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int t_Count = this.m_aEventSinkHelpers.Count;
                        int t_index = 0;
                        if (0 < t_Count)
                        {
                            do
                            {
                                __xnTimer_SinkHelper t_EventSinkHelper = (__xnTimer_SinkHelper)this.m_aEventSinkHelpers[t_index];
                                if ((t_EventSinkHelper.m_OnTimerDelegate != null) && t_EventSinkHelper.m_OnTimerDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(t_index);
                                    this.m_ConnectionPoint.Unadvise(t_EventSinkHelper.m_dwCookie);
                                    if (t_Count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                t_index++;
                            }
                            while (t_index < t_Count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public __xnTimer_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObject;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // With no subscription there is no connection point, and nothing to Unadvise.
                if (this.m_ConnectionPoint != null)
                {
                    int t_Count = this.m_aEventSinkHelpers.Count;
                    for (int t_index = 0; t_index < t_Count; t_index++)
                    {
                        __xnTimer_SinkHelper t_EventSinkHelper = (__xnTimer_SinkHelper)this.m_aEventSinkHelpers[t_index];
                        this.m_ConnectionPoint.Unadvise(t_EventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
                // As a finalizer, this lets no exception out.
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// These delegates are for .NET subscribers only and are not exposed to COM. Their parameters
    /// mirror the matching __xnDialogs and __xnTimer methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler(int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler(int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler(int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler(int hDlg);

    /// <summary>
    /// hDlg, wParam and lParam are passed as 32-bit ints, exactly as the dispatch interface
    /// declares them.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler(int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    /// <summary>
    /// These values are handed to the component, so each number must stay as it is. HELP_CONTENTS
    /// and HELP_INDEX both equal 3, and HELP_SETCONTENTS and HELP_SETINDEX both equal 5. For these,
    /// Enum.ToString and a switch cannot tell the two names apart.
    /// </summary>
    [Guid("1CD4A691-1572-43B3-B017-573F29496664")]
    public enum EShowHelpCommands
    {
        HELP_COMMAND = 0x102,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 0x101,
        HELP_MULTIKEY = 0x201,
        HELP_PARTIALKEY = 0x105,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 0x203,
        HELP_FINDER = 11,
    }

    /// <summary>
    /// SW_MAXIMIZE and SW_SHOWMAXIMIZED share the value 3, so either name may come back when the
    /// value is formatted.
    /// </summary>
    [Guid("11B77D06-7D67-42FF-A42C-65558194C7E2")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1,
    }

    /// <summary>
    /// The numbers are what the component receives. Keep them fixed when adding or reordering
    /// members.
    /// </summary>
    [Guid("DCAC2F85-E27A-4468-8D4D-20F4365BC0D8")]
    public enum EncDecFormat
    {
        edfBase64 = 0,
        edfHex = 1,
        edfHexAscii = 2,
        edfHexAddr = 3,
        edfHexAsciiAddr = 4,
        edfHexRaw = 5,
    }

    /// <summary>
    /// This sets how encoded output is split into lines, by CRLF or LF, or not split at all when
    /// efNoFolding is used. The numbers must match the component.
    /// </summary>
    [Guid("2DE3338B-C5A3-4A73-9C8E-4463F774AAB8")]
    public enum EncodeFolding
    {
        efCrLf = 0,
        efLf = 1,
        efNoFolding = 2,
    }

    /// <summary>
    /// The DispIds here are how the component's IDispatch calls reach the sink methods. Changing a
    /// DispId or a parameter list breaks that dispatch even though the code still compiles.
    /// </summary>
    [ComImport, Guid("D6BF4CC5-150F-45F8-9EB9-65F8099D735B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __xnDialogs
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void InitDialog([In] int hDlg);
        [DispId(3), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FileChange([In] int hDlg);
        [PreserveSig, DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FolderChange([In] int hDlg);
        /// <summary>
        /// bCancel is in/out, so the value set by the sink is returned to the caller.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void DialogOK([In, Out] ref bool bCancel);
        [DispId(6), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TypeChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), PreserveSig]
        void DialogClose();
    }

    /// <summary>
    /// This attribute ties the event interface to its provider. The runtime builds an
    /// __xnDialogs_EventProvider around the component object when a .NET client first subscribes.
    /// </summary>
    [ComEventInterface(typeof(WelraVan.__xnDialogs), typeof(WelraVan.__xnDialogs_EventProvider))]
    public interface __xnDialogs_Event
    {
        event __xnDialogs_WMCommandEventHandler WMCommand;
        event __xnDialogs_InitDialogEventHandler InitDialog;
        event __xnDialogs_FileChangeEventHandler FileChange;
        event __xnDialogs_FolderChangeEventHandler FolderChange;
        event __xnDialogs_DialogOKEventHandler DialogOK;
        event __xnDialogs_TypeChangeEventHandler TypeChange;
        event __xnDialogs_DialogCloseEventHandler DialogClose;
    }

    /// <summary>
    /// The timer source interface has a single method, dispatched by DispId 1.
    /// </summary>
    [ComImport, Guid("A3515F56-0159-4DC2-ACA0-7B2836B7E16F"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnTimer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(1)]
        void OnTimer();
    }

    /// <summary>
    /// This links the timer events to __xnTimer_EventProvider in the same way as the dialog events.
    /// </summary>
    [ComEventInterface(typeof(WelraVan.__xnTimer), typeof(WelraVan.__xnTimer_EventProvider))]
    public interface __xnTimer_Event
    {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }
}
