/*
 * Demonstrates IPiInterpreterEvents_EventProvider from a console: each path argument has
 * StandInInterpreter raise DocumentSaved and then ScriptExecuted, and the two printer classes
 * write what reaches them. Afterwards the DocumentSaved handler is removed, both events are raised
 * once more for the first path, and the provider is disposed.
 */
namespace torneTec.PythonIDE.Automation.Examples
{
    using System;
    using torneTec.PythonIDE.Automation.Stubs;

    /// <summary>
    /// Subscribes to the interpreter's DocumentSaved and ScriptExecuted events through
    /// IPiInterpreterEvents_EventProvider, with the stand-in interpreter from stubs/ in place of
    /// the IDE, and prints what the handlers receive.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // With no paths there is nothing to raise, and args[0] below would not exist, so usage
            // is printed and exit code 1 returned.
            if (args.Length == 0)
            {
                Console.WriteLine("usage: mono InterpreterEvents.exe SCRIPT [SCRIPT ...]");
                return 1;
            }
            StandInInterpreter interpreter = new StandInInterpreter();
            IPiInterpreterEvents_EventProvider provider = new IPiInterpreterEvents_EventProvider(interpreter);
            // Kept in a local because remove_DocumentSaved must be given this same instance; the
            // ScriptExecuted handler is never removed.
            SavedPrinter saved = new SavedPrinter();
            provider.add_DocumentSaved(saved);
            provider.add_ScriptExecuted(new ExecutedPrinter());
            foreach (string path in args)
            {
                interpreter.Raise(sink => sink.DocumentSaved(path));
                interpreter.Raise(sink => sink.ScriptExecuted(path));
            }
            provider.remove_DocumentSaved(saved);
            Console.WriteLine("DocumentSaved handler removed");
            // Only the ScriptExecuted handler is still added for these raises.
            interpreter.Raise(sink => sink.DocumentSaved(args[0]));
            interpreter.Raise(sink => sink.ScriptExecuted(args[0]));
            provider.Dispose();
            return 0;
        }
    }

    internal sealed class SavedPrinter : IPiInterpreterEvents_DocumentSavedEventHandler
    {
        public void DocumentSaved(string path)
        {
            Console.WriteLine("DocumentSaved: " + path);
        }
    }

    internal sealed class ExecutedPrinter : IPiInterpreterEvents_ScriptExecutedEventHandler
    {
        public void ScriptExecuted(string path)
        {
            Console.WriteLine("ScriptExecuted: " + path);
        }
    }
}
