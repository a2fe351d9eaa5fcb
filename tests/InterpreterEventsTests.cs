/*
 * Tests IPiInterpreterEvents_EventProvider against StandInInterpreter, with a CountingContainer
 * between them so a test can count how often the provider asks for the connection point. Handlers
 * are added and removed through the provider, while events are raised directly on the interpreter,
 * which calls every sink advised on its connection point. Recorder logs each call as the event
 * name followed by its arguments. Tests compare those logs, the ref close option and the lookup
 * count with what each sequence of add, remove and Dispose should give. xUnit builds a new
 * instance per test, so every test starts with a new interpreter, container and provider.
 */
namespace torneTec.PythonIDE.Automation.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using torneTec.PythonIDE.Automation.Stubs;
    using Xunit;

    public class InterpreterEventsTests
    {
        private readonly StandInInterpreter interpreter = new StandInInterpreter();
        /// <summary>
        /// The provider sees only this wrapper, so Lookups counts every FindConnectionPoint call it
        /// makes.
        /// </summary>
        private readonly CountingContainer container;
        private readonly IPiInterpreterEvents_EventProvider provider;

        public InterpreterEventsTests()
        {
            this.container = new CountingContainer(this.interpreter);
            this.provider = new IPiInterpreterEvents_EventProvider(this.container);
        }

        [Fact]
        public void EachHandlerGetsOnlyItsOwnEventWithItsArguments()
        {
            // Recorder i is added for the ith event and compared with expected[i], so a handler
            // that received any other event would fail its per-index check.
            Recorder[] r = new Recorder[14];
            for (int i = 0; i < r.Length; i++)
            {
                r[i] = new Recorder();
            }
            this.provider.add_DocumentActivated(r[0]);
            this.provider.add_DocumentDeactivated(r[1]);
            this.provider.add_DocumentCreated(r[2]);
            this.provider.add_DocumentOpened(r[3]);
            this.provider.add_DocumentSaved(r[4]);
            this.provider.add_DocumentSavedAs(r[5]);
            this.provider.add_DocumentClosing(r[6]);
            this.provider.add_ScriptExecuting(r[7]);
            this.provider.add_ScriptExecuted(r[8]);
            this.provider.add_ScriptExecutionFailed(r[9]);
            this.provider.add_ScriptImporting(r[10]);
            this.provider.add_ScriptImported(r[11]);
            this.provider.add_ScriptImportFailed(r[12]);
            this.provider.add_NamespaceCleared(r[13]);

            this.interpreter.Raise(s => s.DocumentActivated());
            this.interpreter.Raise(s => s.DocumentDeactivated());
            this.interpreter.Raise(s => s.DocumentCreated());
            this.interpreter.Raise(s => s.DocumentOpened());
            this.interpreter.Raise(s => s.DocumentSaved("saved.py"));
            this.interpreter.Raise(s => s.DocumentSavedAs("saved-as.py"));
            CloseOptions option = CloseOptions.CloseOptions_PromptForSave;
            this.interpreter.Raise(s => s.DocumentClosing(EditorErrorConstants.EDI_E_WINDOW_NOT_INITIALIZED, true, "closing.py", ref option));
            this.interpreter.Raise(s => s.ScriptExecuting("executing.py"));
            this.interpreter.Raise(s => s.ScriptExecuted("executed.py"));
            this.interpreter.Raise(s => s.ScriptExecutionFailed("failed.py"));
            this.interpreter.Raise(s => s.ScriptImporting("importing.py"));
            this.interpreter.Raise(s => s.ScriptImported("imported.py"));
            this.interpreter.Raise(s => s.ScriptImportFailed("import-failed.py"));
            this.interpreter.Raise(s => s.NamespaceCleared());

            // Recorder's string.Join calls ToString on each argument, so the enum gives
            // EDI_E_WINDOW_NOT_INITIALIZED, true gives True and the close option gives
            // CloseOptions_PromptForSave.
            string[] expected =
            {
                "DocumentActivated", "DocumentDeactivated", "DocumentCreated", "DocumentOpened",
                "DocumentSaved saved.py", "DocumentSavedAs saved-as.py",
                "DocumentClosing EDI_E_WINDOW_NOT_INITIALIZED True closing.py CloseOptions_PromptForSave",
                "ScriptExecuting executing.py", "ScriptExecuted executed.py", "ScriptExecutionFailed failed.py",
                "ScriptImporting importing.py", "ScriptImported imported.py", "ScriptImportFailed import-failed.py",
                "NamespaceCleared"
            };
            // Comparing with a one-element array checks both that the handler ran exactly once and
            // what it received.
            for (int i = 0; i < r.Length; i++)
            {
                Assert.Equal(new[] { expected[i] }, r[i].Log);
            }
        }

        [Fact]
        public void TheCloseOptionAClosingHandlerChoosesReachesTheInterpreter()
        {
            this.provider.add_DocumentClosing(new DoNotSaveHandler());
            // The local starts as PromptForSave; DoNotSaveHandler overwrites its ref parameter,
            // and the assertion checks that DoNotSave comes back through the provider and the sink
            // into this captured local.
            CloseOptions option = CloseOptions.CloseOptions_PromptForSave;
            this.interpreter.Raise(s => s.DocumentClosing(EditorErrorConstants.EDI_E_WINDOW_NOT_INITIALIZED, true, "closing.py", ref option));
            Assert.Equal(CloseOptions.CloseOptions_DoNotSave, option);
        }

        [Fact]
        public void RemovingAHandlerEndsOnlyItsConnectionAndTheLastReleasesThePoint()
        {
            Recorder first = new Recorder();
            Recorder second = new Recorder();
            // Removing a handler that was never added, before any connection exists, must not
            // throw.
            this.provider.remove_DocumentSaved(first);
            this.provider.add_DocumentSaved(first);
            this.provider.add_DocumentSaved(second);
            // second is added twice, so one later removal leaves one registration, and a second
            // removal is needed to end it.
            this.provider.add_DocumentSaved(second);

            // A new Recorder was never added, and first was never added for ScriptExecuted;
            // neither removal may disturb existing registrations.
            this.provider.remove_DocumentSaved(new Recorder());
            this.provider.remove_ScriptExecuted(first);
            this.provider.remove_DocumentSaved(first);
            this.provider.remove_DocumentSaved(second);
            // With first removed and one of second's registrations left, a.py reaches second once
            // and first not at all.
            this.interpreter.Raise(s => s.DocumentSaved("a.py"));
            Assert.Empty(first.Log);
            Assert.Equal(new[] { "DocumentSaved a.py" }, second.Log);

            this.provider.remove_DocumentSaved(second);
            this.interpreter.Raise(s => s.DocumentSaved("b.py"));
            Assert.Single(second.Log);
            // One lookup for three adds: the test expects the connection point to be found once
            // and reused while any DocumentSaved handler remains.
            Assert.Equal(1, this.container.Lookups);

            this.provider.add_DocumentSaved(first);
            this.interpreter.Raise(s => s.DocumentSaved("c.py"));
            Assert.Equal(new[] { "DocumentSaved c.py" }, first.Log);
            // Adding after the last DocumentSaved handler was removed costs a second lookup, so
            // the point is expected to have been released when that handler went.
            Assert.Equal(2, this.container.Lookups);
        }

        [Fact]
        public void DisposeEndsEveryConnectionAndTheProviderCanBeUsedAgain()
        {
            Recorder recorder = new Recorder();
            // Dispose with no handlers comes first and must neither throw nor block the adds that
            // follow.
            this.provider.Dispose();
            this.provider.add_DocumentSaved(recorder);
            this.provider.add_ScriptExecuted(recorder);

            // Dispose must end both connections, so neither raise below may reach recorder; the
            // further Dispose after it must also succeed.
            this.provider.Dispose();
            this.interpreter.Raise(s => s.DocumentSaved("a.py"));
            this.interpreter.Raise(s => s.ScriptExecuted("a.py"));
            Assert.Empty(recorder.Log);
            this.provider.Dispose();

            this.provider.add_ScriptExecuted(recorder);
            this.interpreter.Raise(s => s.ScriptExecuted("b.py"));
            Assert.Equal(new[] { "ScriptExecuted b.py" }, recorder.Log);
            // The two adds before the second Dispose share one lookup, and the add after it needs
            // one more, giving 2.
            Assert.Equal(2, this.container.Lookups);
        }

        [Fact]
        public void AddThrowsWithoutAConnectionPointAndALaterAddTriesAgain()
        {
            Recorder recorder = new Recorder();
            // The container now throws COMException from FindConnectionPoint, and the add must
            // pass that exception on.
            this.container.HasConnectionPoint = false;
            Assert.Throws<COMException>(() => this.provider.add_DocumentSaved(recorder));

            this.container.HasConnectionPoint = true;
            this.provider.add_DocumentSaved(recorder);
            this.interpreter.Raise(s => s.DocumentSaved("a.py"));
            Assert.Equal(new[] { "DocumentSaved a.py" }, recorder.Log);
            // The failed add and the retry each count a lookup, giving 2, so the failure must not
            // be kept and the retry must look up again.
            Assert.Equal(2, this.container.Lookups);
        }

        /// <summary>
        /// Passes lookups on to the stand-in and counts them, or answers as a container with no
        /// connection point for the IID.
        /// </summary>
        private sealed class CountingContainer : IConnectionPointContainer
        {
            private readonly IConnectionPointContainer inner;

            public CountingContainer(IConnectionPointContainer inner)
            {
                this.inner = inner;
            }

            public int Lookups { get; private set; }

            public bool HasConnectionPoint { get; set; } = true;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                // Counted before the HasConnectionPoint check, so failed lookups are included.
                this.Lookups++;
                if (!this.HasConnectionPoint)
                {
                    throw new COMException("No connection point.", unchecked((int) 0x80040200));
                }
                this.inner.FindConnectionPoint(ref riid, out ppCP);
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Sets the ref close option to DoNotSave whatever the arguments, so the caller sees the
        /// change only if the ref value is carried back.
        /// </summary>
        private sealed class DoNotSaveHandler : IPiInterpreterEvents_DocumentClosingEventHandler
        {
            public void DocumentClosing(EditorErrorConstants lstate, bool modified, string lpath, ref CloseOptions pCloseOptions) =>
                pCloseOptions = CloseOptions.CloseOptions_DoNotSave;
        }

        /// <summary>
        /// Implements every handler interface, so one instance can be added for any event; each
        /// method appends one line, and Log's length counts calls.
        /// </summary>
        private sealed class Recorder :
            IPiInterpreterEvents_DocumentActivatedEventHandler, IPiInterpreterEvents_DocumentDeactivatedEventHandler,
            IPiInterpreterEvents_DocumentCreatedEventHandler, IPiInterpreterEvents_DocumentOpenedEventHandler,
            IPiInterpreterEvents_DocumentSavedEventHandler, IPiInterpreterEvents_DocumentSavedAsEventHandler,
            IPiInterpreterEvents_DocumentClosingEventHandler, IPiInterpreterEvents_ScriptExecutingEventHandler,
            IPiInterpreterEvents_ScriptExecutedEventHandler, IPiInterpreterEvents_ScriptExecutionFailedEventHandler,
            IPiInterpreterEvents_ScriptImportingEventHandler, IPiInterpreterEvents_ScriptImportedEventHandler,
            IPiInterpreterEvents_ScriptImportFailedEventHandler, IPiInterpreterEvents_NamespaceClearedEventHandler
        {
            public List<string> Log { get; } = new List<string>();

            public void DocumentActivated() => this.Log.Add("DocumentActivated");
            public void DocumentDeactivated() => this.Log.Add("DocumentDeactivated");
            public void DocumentCreated() => this.Log.Add("DocumentCreated");
            public void DocumentOpened() => this.Log.Add("DocumentOpened");
            public void DocumentSaved(string path) => this.Log.Add("DocumentSaved " + path);
            public void DocumentSavedAs(string path) => this.Log.Add("DocumentSavedAs " + path);
            public void DocumentClosing(EditorErrorConstants lstate, bool modified, string lpath, ref CloseOptions pCloseOptions) =>
                this.Log.Add(string.Join(" ", "DocumentClosing", lstate, modified, lpath, pCloseOptions));
            public void ScriptExecuting(string path) => this.Log.Add("ScriptExecuting " + path);
            public void ScriptExecuted(string path) => this.Log.Add("ScriptExecuted " + path);
            public void ScriptExecutionFailed(string path) => this.Log.Add("ScriptExecutionFailed " + path);
            public void ScriptImporting(string path) => this.Log.Add("ScriptImporting " + path);
            public void ScriptImported(string path) => this.Log.Add("ScriptImported " + path);
            public void ScriptImportFailed(string path) => this.Log.Add("ScriptImportFailed " + path);
            public void NamespaceCleared() => this.Log.Add("NamespaceCleared");
        }
    }
}
