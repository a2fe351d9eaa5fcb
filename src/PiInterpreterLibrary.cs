/*
 * Declares the COM interop types for an interpreter's automation interface: option enums, a
 * bookmarks interface, one handler interface per interpreter event, the outgoing event interface,
 * and an event provider that turns handler subscriptions into connection-point connections. A
 * caller builds IPiInterpreterEvents_EventProvider around an object that implements
 * IConnectionPointContainer. Each add_ call then creates an IPiInterpreterEvents_SinkHelper,
 * advises it on the connection point, and lists it with its cookie. When the interpreter fires an
 * event on a sink, that sink forwards it to the one handler it holds. The remove_ methods and
 * Dispose unadvise sinks and release the connection point once none remain, all under a lock on
 * the provider.
 */
namespace torneTec.PythonIDE.Automation
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Values 0, 1 and 2 in declaration order. A DocumentClosing handler receives one through its
    /// ref pCloseOptions parameter and may write a different one back.
    /// </summary>
    [Guid("07239698-F6BD-4AA8-9E3B-2042B18664B0")]
    public enum CloseOptions
    {
        /// <summary>
        /// Numeric value 0, which is also what a CloseOptions variable holds before anything is
        /// assigned to it.
        /// </summary>
        CloseOptions_SaveWithoutAsking,
        CloseOptions_DoNotSave,
        CloseOptions_PromptForSave
    }

    /// <summary>
    /// Used in the COM signatures as the type of DocumentClosing's lstate argument, so that
    /// argument crosses COM as this enum's underlying int.
    /// </summary>
    [Guid("7502FE87-2ADF-458D-8FC6-CB9B41EC1EB8")]
    public enum EditorErrorConstants
    {
        /// <summary>
        /// A value outside this single member still reaches lstate as the raw int, because a C#
        /// enum variable can hold any value of its underlying type.
        /// </summary>
        EDI_E_WINDOW_NOT_INITIALIZED = -2147220992
    }

    /// <summary>
    /// Three modes, numbered 0 to 2 in declaration order.
    /// </summary>
    [Guid("C28DF8AF-F788-4A1B-AD8C-7DC33E1A9BDF")]
    public enum InterpreterEndOfLineMode
    {
        EndOfLineMode_CarriageReturn_LineFeed,
        EndOfLineMode_CarriageReturn,
        EndOfLineMode_LineFeed
    }

    /// <summary>
    /// Values 0, 1, 2 and 4, each member other than None using its own bit.
    /// </summary>
    [Guid("D890090F-8201-4612-B485-1D2987E2062D")]
    public enum FindOptions
    {
        FindOptions_None,
        FindOptions_MatchCase,
        FindOptions_MatchWholeWord,
        /// <summary>
        /// Set to 4 rather than following on as 3, so it shares no bit with MatchCase (1) or
        /// MatchWholeWord (2). MatchCase combined with RegEx gives 1 | 4 = 5, which no single
        /// member equals and which splits back into exactly those two.
        /// </summary>
        FindOptions_RegEx = 4
    }

    /// <summary>
    /// Four variants, numbered 0 to 3 in declaration order.
    /// </summary>
    [Guid("2D304ACD-EC1B-4277-A5BF-07966AA72A3A")]
    public enum InterpreterFoldingType
    {
        FoldingType_AboveIfExpanded,
        FoldingType_AboveIfNotExpanded,
        FoldingType_BelowIfExpanded,
        FoldingType_BelowIfNotExpanded
    }

    /// <summary>
    /// Imported COM interface: with ComImport and InternalCall members, each call is routed by the
    /// runtime to the underlying COM object, so no managed body runs here. It is dual, so each
    /// member can be reached through the vtable or through IDispatch by its DispId, which runs 1 to
    /// 7 in declaration order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("C8B36D41-653D-4A9C-8335-B62A123BCD5E")]
    public interface IPiBookmarks
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Next();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Previous();
        /// <summary>
        /// Remove, Add and IsPresent each take a line as an int, which goes to the COM object as
        /// is, with no range check on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In] int Line);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void Add([In] int Line);
        /// <summary>
        /// Read-only: only a getter is declared, and the property and its accessor share DispId 6.
        /// </summary>
        [DispId(6)]
        int[] Positions { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool IsPresent([In] int Line);
    }

    /// <summary>
    /// The subscription contract the provider implements: one add_/remove_ pair for each of the
    /// fourteen events, each pair taking the handler interface for that event. Marked
    /// never-browsable, so editors hide these raw pairs from completion lists.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("C6C849AF-A2BD-40e0-8B90-12E82F0093C2"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), EditorBrowsable(EditorBrowsableState.Never)]
    public interface IPiInterpreterEvents_Event
    {
        /// <summary>
        /// The ids run one apart, from DocumentActivated at -2147418112 through NamespaceCleared at
        /// -2147418099. That is 13 steps, so fourteen distinct events.
        /// </summary>
        [DispId(-2147418112)]
        void add_DocumentActivated(IPiInterpreterEvents_DocumentActivatedEventHandler handler);
        [DispId(-2147418112)]
        void remove_DocumentActivated(IPiInterpreterEvents_DocumentActivatedEventHandler handler);
        [DispId(-2147418111)]
        void add_DocumentDeactivated(IPiInterpreterEvents_DocumentDeactivatedEventHandler handler);
        [DispId(-2147418111)]
        void remove_DocumentDeactivated(IPiInterpreterEvents_DocumentDeactivatedEventHandler handler);
        [DispId(-2147418110)]
        void add_DocumentCreated(IPiInterpreterEvents_DocumentCreatedEventHandler handler);
        [DispId(-2147418110)]
        void remove_DocumentCreated(IPiInterpreterEvents_DocumentCreatedEventHandler handler);
        [DispId(-2147418109)]
        void add_DocumentOpened(IPiInterpreterEvents_DocumentOpenedEventHandler handler);
        [DispId(-2147418109)]
        void remove_DocumentOpened(IPiInterpreterEvents_DocumentOpenedEventHandler handler);
        [DispId(-2147418108)]
        void add_DocumentSaved(IPiInterpreterEvents_DocumentSavedEventHandler handler);
        [DispId(-2147418108)]
        void remove_DocumentSaved(IPiInterpreterEvents_DocumentSavedEventHandler handler);
        [DispId(-2147418107)]
        void add_DocumentSavedAs(IPiInterpreterEvents_DocumentSavedAsEventHandler handler);
        [DispId(-2147418107)]
        void remove_DocumentSavedAs(IPiInterpreterEvents_DocumentSavedAsEventHandler handler);
        [DispId(-2147418106)]
        void add_DocumentClosing(IPiInterpreterEvents_DocumentClosingEventHandler handler);
        [DispId(-2147418106)]
        void remove_DocumentClosing(IPiInterpreterEvents_DocumentClosingEventHandler handler);
        [DispId(-2147418105)]
        void add_ScriptExecuting(IPiInterpreterEvents_ScriptExecutingEventHandler handler);
        [DispId(-2147418105)]
        void remove_ScriptExecuting(IPiInterpreterEvents_ScriptExecutingEventHandler handler);
        [DispId(-2147418104)]
        void add_ScriptExecuted(IPiInterpreterEvents_ScriptExecutedEventHandler handler);
        [DispId(-2147418104)]
        void remove_ScriptExecuted(IPiInterpreterEvents_ScriptExecutedEventHandler handler);
        [DispId(-2147418103)]
        void add_ScriptExecutionFailed(IPiInterpreterEvents_ScriptExecutionFailedEventHandler handler);
        [DispId(-2147418103)]
        void remove_ScriptExecutionFailed(IPiInterpreterEvents_ScriptExecutionFailedEventHandler handler);
        [DispId(-2147418102)]
        void add_ScriptImporting(IPiInterpreterEvents_ScriptImportingEventHandler handler);
        [DispId(-2147418102)]
        void remove_ScriptImporting(IPiInterpreterEvents_ScriptImportingEventHandler handler);
        [DispId(-2147418101)]
        void add_ScriptImported(IPiInterpreterEvents_ScriptImportedEventHandler handler);
        [DispId(-2147418101)]
        void remove_ScriptImported(IPiInterpreterEvents_ScriptImportedEventHandler handler);
        [DispId(-2147418100)]
        void add_ScriptImportFailed(IPiInterpreterEvents_ScriptImportFailedEventHandler handler);
        [DispId(-2147418100)]
        void remove_ScriptImportFailed(IPiInterpreterEvents_ScriptImportFailedEventHandler handler);
        [DispId(-2147418099)]
        void add_NamespaceCleared(IPiInterpreterEvents_NamespaceClearedEventHandler handler);
        [DispId(-2147418099)]
        void remove_NamespaceCleared(IPiInterpreterEvents_NamespaceClearedEventHandler handler);
    }

    /// <summary>
    /// Handler for one event. Its single method has the same parameters as DocumentActivated in
    /// IPiInterpreterEvents, and the sink helper calls it on the handler object. DispId 1 therefore
    /// matters only when the handler itself is reached through IDispatch.
    /// </summary>
    [Guid("5a28312e-f88e-43ff-bf57-479902538935"), EditorBrowsable(EditorBrowsableState.Never), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPiInterpreterEvents_DocumentActivatedEventHandler
    {
        [DispId(1)]
        void DocumentActivated();
    }

    /// <summary>
    /// The only handler with an output. pCloseOptions is by reference and marked In and Out, so a
    /// handler can read the incoming choice and overwrite it. The sink forwards the same ref, so
    /// the value written is the one that leaves the sink.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Guid("2d9ee749-4c42-4dfc-87bd-ab7a636e5519"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPiInterpreterEvents_DocumentClosingEventHandler
    {
        /// <summary>
        /// lstate, modified and lpath are inputs only. lpath crosses COM as a BSTR and arrives as a
        /// managed string.
        /// </summary>
        [DispId(1)]
        void DocumentClosing([In, ComAliasName("torneTec.PythonIDE.Automation.EditorErrorConstants")] EditorErrorConstants lstate, [In] bool modified, [In, MarshalAs(UnmanagedType.BStr)] string lpath, [In, ComAliasName("torneTec.PythonIDE.Automation.CloseOptions"), Out] ref CloseOptions pCloseOptions);
    }

    /// <summary>
    /// Handler for DocumentCreated. It takes no arguments, so the handler learns only that the
    /// event happened.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Guid("04f93ab2-ebc1-42ab-a6f7-c629d1982a97"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), ComVisible(true)]
    public interface IPiInterpreterEvents_DocumentCreatedEventHandler
    {
        [DispId(1)]
        void DocumentCreated();
    }

    /// <summary>
    /// Handler for DocumentDeactivated, with no arguments, called by a sink created through
    /// add_DocumentDeactivated.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Guid("6b153ade-bdaa-403f-8271-766176b99fe6"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), ComVisible(true)]
    public interface IPiInterpreterEvents_DocumentDeactivatedEventHandler
    {
        [DispId(1)]
        void DocumentDeactivated();
    }

    /// <summary>
    /// Handler for DocumentOpened, with no arguments. Whatever it needs about the document must
    /// come from elsewhere.
    /// </summary>
    [ComVisible(true), EditorBrowsable(EditorBrowsableState.Never), Guid("70dff27b-80ac-4c4d-a552-f684acdbd954"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPiInterpreterEvents_DocumentOpenedEventHandler
    {
        [DispId(1)]
        void DocumentOpened();
    }

    /// <summary>
    /// Handler for DocumentSavedAs. path is marshalled from a BSTR and passed on by the sink
    /// exactly as received.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Guid("77504561-bad7-4c85-8f04-20d2660ea5f1"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPiInterpreterEvents_DocumentSavedAsEventHandler
    {
        [DispId(1)]
        void DocumentSavedAs([In, MarshalAs(UnmanagedType.BStr)] string path);
    }

    /// <summary>
    /// Handler for DocumentSaved. It has the same one-string shape as DocumentSavedAs but its own
    /// interface and IID, so the two cannot be mixed up at subscription.
    /// </summary>
    [Guid("b892b4ec-c22e-42f5-ada9-1ff333bee4cf"), InterfaceType(ComInterfaceType.InterfaceIsDual), EditorBrowsable(EditorBrowsableState.Never), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), ComVisible(true)]
    public interface IPiInterpreterEvents_DocumentSavedEventHandler
    {
        [DispId(1)]
        void DocumentSaved([In, MarshalAs(UnmanagedType.BStr)] string path);
    }

    /// <summary>
    /// Handler for NamespaceCleared, with no arguments.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Guid("5d1d8557-d03f-453c-a268-38d3d0474c78"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
    public interface IPiInterpreterEvents_NamespaceClearedEventHandler
    {
        [DispId(1)]
        void NamespaceCleared();
    }

    /// <summary>
    /// Handler for ScriptExecuted, which receives the same kind of path argument as ScriptExecuting
    /// and ScriptExecutionFailed.
    /// </summary>
    [Guid("71b1aa5c-4f01-4dd8-b937-aaeef02e948a"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), EditorBrowsable(EditorBrowsableState.Never), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPiInterpreterEvents_ScriptExecutedEventHandler
    {
        [DispId(1)]
        void ScriptExecuted([In, MarshalAs(UnmanagedType.BStr)] string path);
    }

    /// <summary>
    /// Handler for ScriptExecuting. A null BSTR from the caller becomes a null string here, so
    /// implementations should accept null.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComVisible(true), EditorBrowsable(EditorBrowsableState.Never), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("f5b0a0c7-206e-4916-8978-4f5818ffc30c")]
    public interface IPiInterpreterEvents_ScriptExecutingEventHandler
    {
        [DispId(1)]
        void ScriptExecuting([In, MarshalAs(UnmanagedType.BStr)] string path);
    }

    /// <summary>
    /// Handler for ScriptExecutionFailed. Only the path is passed, with no error detail in the
    /// signature.
    /// </summary>
    [Guid("bf2319e3-9bff-4331-baac-f9521022a189"), EditorBrowsable(EditorBrowsableState.Never), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
    public interface IPiInterpreterEvents_ScriptExecutionFailedEventHandler
    {
        [DispId(1)]
        void ScriptExecutionFailed([In, MarshalAs(UnmanagedType.BStr)] string path);
    }

    /// <summary>
    /// Handler for ScriptImported, with the path as a BSTR-marshalled string.
    /// </summary>
    [Guid("b60637a2-8b1b-452f-ae95-f87c13d8eee2"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), EditorBrowsable(EditorBrowsableState.Never)]
    public interface IPiInterpreterEvents_ScriptImportedEventHandler
    {
        [DispId(1)]
        void ScriptImported([In, MarshalAs(UnmanagedType.BStr)] string path);
    }

    /// <summary>
    /// Handler for ScriptImportFailed, with the path as a BSTR-marshalled string.
    /// </summary>
    [Guid("3e1e9164-a302-4c54-82d1-132d874f5c20"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), EditorBrowsable(EditorBrowsableState.Never), ComVisible(true)]
    public interface IPiInterpreterEvents_ScriptImportFailedEventHandler
    {
        [DispId(1)]
        void ScriptImportFailed([In, MarshalAs(UnmanagedType.BStr)] string path);
    }

    /// <summary>
    /// Handler for ScriptImporting, with the path as a BSTR-marshalled string.
    /// </summary>
    [Guid("f6bfba81-067b-482a-9f5b-c70a2faff3c7"), EditorBrowsable(EditorBrowsableState.Never), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPiInterpreterEvents_ScriptImportingEventHandler
    {
        [DispId(1)]
        void ScriptImporting([In, MarshalAs(UnmanagedType.BStr)] string path);
    }

    /// <summary>
    /// The outgoing interface that the interpreter calls on every advised sink, one method per
    /// event. Its IID is the one Init() passes to FindConnectionPoint, and each method has the DispId
    /// of its event's add_/remove_ pair in IPiInterpreterEvents_Event.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("b1c779ff-2454-406f-a14f-b56d68836e1b"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPiInterpreterEvents
    {
        /// <summary>
        /// Methods of the sink interface carry the same negative DispIds as the event pairs, so
        /// dispatch calls by id reach the matching sink method.
        /// </summary>
        [DispId(-2147418112)]
        void DocumentActivated();
        [DispId(-2147418111)]
        void DocumentDeactivated();
        [DispId(-2147418110)]
        void DocumentCreated();
        [DispId(-2147418109)]
        void DocumentOpened();
        /// <summary>
        /// Each path argument is declared In and marshalled as a BSTR, the same in the handler
        /// interface and in the sink.
        /// </summary>
        [DispId(-2147418108)]
        void DocumentSaved([In, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(-2147418107)]
        void DocumentSavedAs([In, MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// The only method here with a by-reference parameter, so DocumentClosing is the only event
        /// whose handler can hand a value back through the sink.
        /// </summary>
        [DispId(-2147418106)]
        void DocumentClosing([In, ComAliasName("torneTec.PythonIDE.Automation.EditorErrorConstants")] EditorErrorConstants lstate, [In] bool modified, [In, MarshalAs(UnmanagedType.BStr)] string lpath, [In, ComAliasName("torneTec.PythonIDE.Automation.CloseOptions"), Out] ref CloseOptions pCloseOptions);
        [DispId(-2147418105)]
        void ScriptExecuting([In, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(-2147418104)]
        void ScriptExecuted([In, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(-2147418103)]
        void ScriptExecutionFailed([In, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(-2147418102)]
        void ScriptImporting([In, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(-2147418101)]
        void ScriptImported([In, MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(-2147418100)]
        void ScriptImportFailed([In, MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// Last of the fourteen events, with the highest id, -2147418099.
        /// </summary>
        [DispId(-2147418099)]
        void NamespaceCleared();
    }

    public sealed partial class IPiInterpreterEvents_EventProvider : IPiInterpreterEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never replaced. Init asks it for the connection point
        /// each time the provider has to connect again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every sink advised through this provider and not yet removed, in the order added. Init
        /// creates it, and it is set back to null whenever the connection point is released, so
        /// null here means nothing is connected.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_, and again after the last remove_ or Finalize. Each add_ tests
        /// it to decide whether Init must run before advising.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the interpreter's event connection point on the container and starts an empty
        /// sink list. add_ calls it only while m_ConnectionPoint is null, so it runs on the first
        /// subscription and again after a full release.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // Passed by ref because FindConnectionPoint takes the interface ID by reference.
            Guid riid = new Guid(new byte[] { 0xff, 0x79, 0xc7, 0xb1, 0x54, 0x24, 0x6f, 0x40, 0xa1, 0x4f, 0xb5, 0x6d, 0x68, 0x83, 0x6e, 0x1b });
            // The interop signature turns a failing HRESULT into an exception. If the container
            // has no point for this ID, the exception leaves Init, the calling add_ adds no sink,
            // and its finally still releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each subscription gets its own sink and its own connection. The same handler added twice
        /// is advised twice, so it is called twice per DocumentActivated until it is removed twice.
        /// </summary>
        public void add_DocumentActivated(IPiInterpreterEvents_DocumentActivatedEventHandler handler) {
            
            // Locks on the provider itself. Every add_, remove_ and Finalize takes this same lock,
            // so the list and the connection point change on one thread at a time.
            Monitor.Enter(this);
            try
            {
                // First subscription, or first since everything was released: connect before
                // advising.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new sink with every handler field null. Only this event's field is set below,
                // so the sink ignores the other thirteen events.
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise hands the sink to the interpreter and returns the cookie that Unadvise
                // needs later. If it throws, the lines after it do not run, so no sink is listed
                // without a cookie from a successful Advise.
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                // The cookie is kept on the sink itself, so remove_ and Finalize can end this one
                // connection without touching the others.
                sink.m_dwCookie = pdwCookie;
                // This field decides which event the sink passes on, and which remove_ can later
                // find it.
                sink.m_DocumentActivatedDelegate = handler;
                // Listing the sink is what lets remove_ and Finalize find its cookie again.
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                // Runs whether Init or Advise threw or not, so a failed subscription never leaves
                // the provider locked.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first listed sink whose DocumentActivated field Equals the handler, unadvises
        /// that one connection, and stops. Other sinks, and any second subscription of the same
        /// handler, stay connected.
        /// </summary>
        public void remove_DocumentActivated(IPiInterpreterEvents_DocumentActivatedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                // Null when nothing is connected, so removing before any add_, or after the last
                // remove_, does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once before the loop. The loop leaves right after RemoveAt, so
                    // the shifted indexes are never read.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Sinks added for other events have this field null and are skipped. A
                        // null handler therefore never matches.
                        if ((helper.m_DocumentActivatedDelegate != null) && helper.m_DocumentActivatedDelegate.Equals(handler))
                        {
                            // Taken off the list before Unadvise, so the list no longer holds this
                            // sink whatever Unadvise does.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so count <= 1 means the list is now
                            // empty. With three sinks count is 3 and the connection point stays
                            // for the other two. With one sink it is released and both fields go
                            // back to null, so the next add_ runs Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaves the method at once; the finally still releases the lock.
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_DocumentActivated. The only difference is the sink field that receives
        /// the handler, which decides the event this new connection passes on.
        /// </summary>
        public void add_DocumentDeactivated(IPiInterpreterEvents_DocumentDeactivatedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                // Only this field is set, so this sink answers DocumentDeactivated and ignores the
                // rest.
                sink.m_DocumentDeactivatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only sinks whose m_DocumentDeactivatedDelegate is set. A handler object that
        /// also implements another handler interface, and was added for that event, is not touched
        /// here.
        /// </summary>
        public void remove_DocumentDeactivated(IPiInterpreterEvents_DocumentDeactivatedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DocumentDeactivatedDelegate != null) && helper.m_DocumentDeactivatedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with two sinks listed, count is 2, so after this removal
                            // one sink remains and the connection point is kept for it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // break leaves the loop at once; the finally then releases the lock.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Under the lock, connecting on demand, advising a fresh sink and listing it happen as one
        /// step. A concurrent remove_ therefore cannot release the connection point between Init
        /// and Advise.
        /// </summary>
        public void add_DocumentCreated(IPiInterpreterEvents_DocumentCreatedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie identifies this sink's connection only. Unadvising it later leaves
                // every other sink on the same point advised.
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_DocumentCreatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing a handler that was never added, or was already removed, finds no match and
        /// leaves the list and the connection unchanged.
        /// </summary>
        public void remove_DocumentCreated(IPiInterpreterEvents_DocumentCreatedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DocumentCreatedDelegate != null) && helper.m_DocumentCreatedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Release happens only once the list is empty, because the
                                // remaining sinks still need this point for their own Unadvise.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Every add_ creates a separate COM connection. Five subscriptions, to any events, mean
        /// five Advise calls and five list entries on one connection point.
        /// </summary>
        public void add_DocumentOpened(IPiInterpreterEvents_DocumentOpenedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_DocumentOpenedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans from index 0. With the same handler added twice, the earlier sink is unadvised
        /// first and the later one keeps receiving DocumentOpened.
        /// </summary>
        public void remove_DocumentOpened(IPiInterpreterEvents_DocumentOpenedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DocumentOpenedDelegate != null) && helper.m_DocumentOpenedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Clearing the list together with the point keeps a later remove_
                                // from scanning sinks whose connection point is gone.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The stored handler later receives the path that the sink's DocumentSaved gets from the
        /// interpreter.
        /// </summary>
        public void add_DocumentSaved(IPiInterpreterEvents_DocumentSavedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_DocumentSavedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvise uses the cookie saved when the handler was added. The handler object itself is
        /// neither released nor changed, only dropped from this provider.
        /// </summary>
        public void remove_DocumentSaved(IPiInterpreterEvents_DocumentSavedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DocumentSavedDelegate != null) && helper.m_DocumentSavedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Drops this wrapper's reference to the connection point. A later
                                // add_ gets the point again from the container through Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a DocumentSavedAs handler. The connection point and the sink list are shared
        /// with every other event's subscriptions.
        /// </summary>
        public void add_DocumentSavedAs(IPiInterpreterEvents_DocumentSavedAsEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_DocumentSavedAsDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// One sink listed gives count 1. After RemoveAt the list is empty, so the point is
        /// released even though other event types may be subscribed again later.
        /// </summary>
        public void remove_DocumentSavedAs(IPiInterpreterEvents_DocumentSavedAsEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DocumentSavedAsDelegate != null) && helper.m_DocumentSavedAsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The handler stored here receives pCloseOptions by reference through the sink, so
        /// whatever it writes goes back out through the sink's own ref parameter.
        /// </summary>
        public void add_DocumentClosing(IPiInterpreterEvents_DocumentClosingEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_DocumentClosingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Once this returns, the handler is no longer called for DocumentClosing. Other
        /// DocumentClosing sinks, if any, still are.
        /// </summary>
        public void remove_DocumentClosing(IPiInterpreterEvents_DocumentClosingEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DocumentClosingDelegate != null) && helper.m_DocumentClosingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ScriptExecuting handler. As with every add_, Init runs first only if no
        /// connection point is held.
        /// </summary>
        public void add_ScriptExecuting(IPiInterpreterEvents_ScriptExecutingEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_ScriptExecutingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares with Equals on the stored handler, so the match is found by the handler object
        /// passed to add_ScriptExecuting, not by its type.
        /// </summary>
        public void remove_ScriptExecuting(IPiInterpreterEvents_ScriptExecutingEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ScriptExecutingDelegate != null) && helper.m_ScriptExecutingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ScriptExecuted handler on its own new sink and cookie.
        /// </summary>
        public void add_ScriptExecuted(IPiInterpreterEvents_ScriptExecutedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_ScriptExecutedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one ScriptExecuted subscription per call, the earliest one found in the
        /// list.
        /// </summary>
        public void remove_ScriptExecuted(IPiInterpreterEvents_ScriptExecutedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ScriptExecutedDelegate != null) && helper.m_ScriptExecutedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ScriptExecutionFailed handler. If Advise throws, the exception reaches the
        /// caller after the lock is released.
        /// </summary>
        public void add_ScriptExecutionFailed(IPiInterpreterEvents_ScriptExecutionFailedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_ScriptExecutionFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches only the m_ScriptExecutionFailedDelegate fields, so sinks for the other
        /// thirteen events are passed over.
        /// </summary>
        public void remove_ScriptExecutionFailed(IPiInterpreterEvents_ScriptExecutionFailedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ScriptExecutionFailedDelegate != null) && helper.m_ScriptExecutionFailedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ScriptImporting handler, connecting first when no connection point is held.
        /// </summary>
        public void add_ScriptImporting(IPiInterpreterEvents_ScriptImportingEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_ScriptImportingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first ScriptImporting sink for this handler, and releases the point when
        /// it was the last listed sink.
        /// </summary>
        public void remove_ScriptImporting(IPiInterpreterEvents_ScriptImportingEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ScriptImportingDelegate != null) && helper.m_ScriptImportingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ScriptImported handler on its own new sink and cookie.
        /// </summary>
        public void add_ScriptImported(IPiInterpreterEvents_ScriptImportedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_ScriptImportedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Match, unadvise, then release on an empty list, in that order, as for every other event.
        /// </summary>
        public void remove_ScriptImported(IPiInterpreterEvents_ScriptImportedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ScriptImportedDelegate != null) && helper.m_ScriptImportedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ScriptImportFailed handler. The sink's other thirteen fields stay null.
        /// </summary>
        public void add_ScriptImportFailed(IPiInterpreterEvents_ScriptImportFailedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_ScriptImportFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Leaves the provider unchanged when no ScriptImportFailed sink holds this handler.
        /// </summary>
        public void remove_ScriptImportFailed(IPiInterpreterEvents_ScriptImportFailedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ScriptImportFailedDelegate != null) && helper.m_ScriptImportFailedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a NamespaceCleared handler, connecting first when no connection point is
        /// held.
        /// </summary>
        public void add_NamespaceCleared(IPiInterpreterEvents_NamespaceClearedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPiInterpreterEvents_SinkHelper sink = new IPiInterpreterEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_NamespaceClearedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing the last listed sink of any event type, here NamespaceCleared, releases the
        /// connection point shared by all of them.
        /// </summary>
        public void remove_NamespaceCleared(IPiInterpreterEvents_NamespaceClearedEventHandler handler) {
            
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IPiInterpreterEvents_SinkHelper helper = (IPiInterpreterEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_NamespaceClearedDelegate != null) && helper.m_NamespaceClearedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast fails with an exception if the object does not implement
        /// IConnectionPointContainer, so a bad argument fails here rather than at the first add_.
        /// No connection is made yet; that waits for the first add_.
        /// </summary>
        public IPiInterpreterEvents_EventProvider(object ConnectionPointContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) ConnectionPointContainer;
        }

        /// <summary>
        /// Unadvises every remaining sink through Finalize, then asks the garbage collector not to
        /// finalize this object. A second call finds m_ConnectionPoint null and does nothing.
        /// </summary>
        public void Dispose()
        {
            // Calls the private method declared in the other part of this class, which takes the
            // provider's lock itself.
            this.Finalize();
            // Runs only after Finalize returns without throwing.
            GC.SuppressFinalize(this);
        }
    }

    sealed partial class IPiInterpreterEvents_EventProvider
    {
        /// <summary>
        /// Ends every listed sink's connection by its cookie, releases the connection point and
        /// clears both fields, under the same lock as add_ and remove_, so the provider is back in
        /// its initial state and a later add_ connects again. With nothing advised it does nothing.
        /// </summary>
        private void Finalize()
        {
            // The same lock as add_ and remove_, so no subscription can change the list while it
            // is being walked.
            Monitor.Enter(this);
            try
            {
                // Null means nothing is connected, which also keeps the foreach away from a null
                // list.
                if (this.m_ConnectionPoint != null)
                {
                    // Ends each connection in list order, using the cookie stored on each sink.
                    foreach (IPiInterpreterEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released only after every cookie has been used, since each Unadvise goes
                    // through this same connection point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // With both fields null again, the next add_ runs Init and connects anew.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// The provider's sink for one subscription. It is advised on the interpreter's connection point,
    /// holds the cookie that ends that connection, and passes each event on to the handler in its
    /// field for that event. Only one field is set per sink, so every other event does nothing here.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class IPiInterpreterEvents_SinkHelper : IPiInterpreterEvents
    {
        /// <summary>
        /// Cookie from Advise, written by add_ right after connecting and read by remove_ and
        /// Finalize to end this sink's connection.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Public so the provider can assign and compare the handler fields directly. These fields
        /// are the only per-sink state besides the cookie.
        /// </summary>
        public IPiInterpreterEvents_DocumentActivatedEventHandler m_DocumentActivatedDelegate;
        public IPiInterpreterEvents_DocumentDeactivatedEventHandler m_DocumentDeactivatedDelegate;
        public IPiInterpreterEvents_DocumentCreatedEventHandler m_DocumentCreatedDelegate;
        public IPiInterpreterEvents_DocumentOpenedEventHandler m_DocumentOpenedDelegate;
        public IPiInterpreterEvents_DocumentSavedEventHandler m_DocumentSavedDelegate;
        public IPiInterpreterEvents_DocumentSavedAsEventHandler m_DocumentSavedAsDelegate;
        public IPiInterpreterEvents_DocumentClosingEventHandler m_DocumentClosingDelegate;
        public IPiInterpreterEvents_ScriptExecutingEventHandler m_ScriptExecutingDelegate;
        public IPiInterpreterEvents_ScriptExecutedEventHandler m_ScriptExecutedDelegate;
        public IPiInterpreterEvents_ScriptExecutionFailedEventHandler m_ScriptExecutionFailedDelegate;
        public IPiInterpreterEvents_ScriptImportingEventHandler m_ScriptImportingDelegate;
        public IPiInterpreterEvents_ScriptImportedEventHandler m_ScriptImportedDelegate;
        public IPiInterpreterEvents_ScriptImportFailedEventHandler m_ScriptImportFailedDelegate;
        public IPiInterpreterEvents_NamespaceClearedEventHandler m_NamespaceClearedDelegate;

        /// <summary>
        /// Returns without calling anything when this sink was created for another event.
        /// </summary>
        public void DocumentActivated()
        {
            if (this.m_DocumentActivatedDelegate != null)
            {
                this.m_DocumentActivatedDelegate.DocumentActivated();
            }
        }

        /// <summary>
        /// Forwards only when this sink was added through add_DocumentDeactivated.
        /// </summary>
        public void DocumentDeactivated()
        {
            if (this.m_DocumentDeactivatedDelegate != null)
            {
                this.m_DocumentDeactivatedDelegate.DocumentDeactivated();
            }
        }

        /// <summary>
        /// Forwards only when this sink was added through add_DocumentCreated.
        /// </summary>
        public void DocumentCreated()
        {
            if (this.m_DocumentCreatedDelegate != null)
            {
                this.m_DocumentCreatedDelegate.DocumentCreated();
            }
        }

        /// <summary>
        /// Forwards only when this sink was added through add_DocumentOpened.
        /// </summary>
        public void DocumentOpened()
        {
            if (this.m_DocumentOpenedDelegate != null)
            {
                this.m_DocumentOpenedDelegate.DocumentOpened();
            }
        }

        /// <summary>
        /// path is passed on as received. A null BSTR arrives as null and is forwarded as null.
        /// </summary>
        public void DocumentSaved([In, MarshalAs(UnmanagedType.BStr)] string path)
        {
            if (this.m_DocumentSavedDelegate != null)
            {
                this.m_DocumentSavedDelegate.DocumentSaved(path);
            }
        }

        /// <summary>
        /// Same pass-through as DocumentSaved, into the DocumentSavedAs handler.
        /// </summary>
        public void DocumentSavedAs([In, MarshalAs(UnmanagedType.BStr)] string path)
        {
            if (this.m_DocumentSavedAsDelegate != null)
            {
                this.m_DocumentSavedAsDelegate.DocumentSavedAs(path);
            }
        }

        /// <summary>
        /// pCloseOptions is forwarded by reference, so the handler writes straight into the value
        /// that leaves this method. With no handler it leaves unchanged.
        /// </summary>
        public void DocumentClosing([In, ComAliasName("torneTec.PythonIDE.Automation.EditorErrorConstants")] EditorErrorConstants lstate, [In] bool modified, [In, MarshalAs(UnmanagedType.BStr)] string lpath, [In, ComAliasName("torneTec.PythonIDE.Automation.CloseOptions"), Out] ref CloseOptions pCloseOptions)
        {
            if (this.m_DocumentClosingDelegate != null)
            {
                this.m_DocumentClosingDelegate.DocumentClosing(lstate, modified, lpath, ref pCloseOptions);
            }
        }

        /// <summary>
        /// Forwards the path only when this sink holds a ScriptExecuting handler.
        /// </summary>
        public void ScriptExecuting([In, MarshalAs(UnmanagedType.BStr)] string path)
        {
            if (this.m_ScriptExecutingDelegate != null)
            {
                this.m_ScriptExecutingDelegate.ScriptExecuting(path);
            }
        }

        /// <summary>
        /// Forwards the path only when this sink holds a ScriptExecuted handler.
        /// </summary>
        public void ScriptExecuted([In, MarshalAs(UnmanagedType.BStr)] string path)
        {
            if (this.m_ScriptExecutedDelegate != null)
            {
                this.m_ScriptExecutedDelegate.ScriptExecuted(path);
            }
        }

        /// <summary>
        /// Forwards the path only when this sink holds a ScriptExecutionFailed handler.
        /// </summary>
        public void ScriptExecutionFailed([In, MarshalAs(UnmanagedType.BStr)] string path)
        {
            if (this.m_ScriptExecutionFailedDelegate != null)
            {
                this.m_ScriptExecutionFailedDelegate.ScriptExecutionFailed(path);
            }
        }

        /// <summary>
        /// Forwards the path only when this sink holds a ScriptImporting handler.
        /// </summary>
        public void ScriptImporting([In, MarshalAs(UnmanagedType.BStr)] string path)
        {
            if (this.m_ScriptImportingDelegate != null)
            {
                this.m_ScriptImportingDelegate.ScriptImporting(path);
            }
        }

        /// <summary>
        /// Forwards the path only when this sink holds a ScriptImported handler.
        /// </summary>
        public void ScriptImported([In, MarshalAs(UnmanagedType.BStr)] string path)
        {
            if (this.m_ScriptImportedDelegate != null)
            {
                this.m_ScriptImportedDelegate.ScriptImported(path);
            }
        }

        /// <summary>
        /// Forwards the path only when this sink holds a ScriptImportFailed handler.
        /// </summary>
        public void ScriptImportFailed([In, MarshalAs(UnmanagedType.BStr)] string path)
        {
            if (this.m_ScriptImportFailedDelegate != null)
            {
                this.m_ScriptImportFailedDelegate.ScriptImportFailed(path);
            }
        }

        /// <summary>
        /// Forwards only when this sink was added through add_NamespaceCleared.
        /// </summary>
        public void NamespaceCleared()
        {
            if (this.m_NamespaceClearedDelegate != null)
            {
                this.m_NamespaceClearedDelegate.NamespaceCleared();
            }
        }
    }
}
