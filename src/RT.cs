using System.Diagnostics;

namespace RT
{
    /// <summary>
    /// Start-up timing: Prepare starts the clock, InstanceNote writes the elapsed time with a note
    /// to the trace output.
    /// </summary>
    internal class Stopwatch
    {
        private readonly System.Diagnostics.Stopwatch clock = new System.Diagnostics.Stopwatch();

        public void Prepare()
        {
            clock.Restart();
        }

        public void InstanceNote(string note)
        {
            Trace.WriteLine(clock.ElapsedMilliseconds + " ms: " + note);
        }
    }

    /// <summary>
    /// Marks the start of the program.
    /// </summary>
    internal class Boot
    {
    }

    /// <summary>
    /// Starts the trace output (to the console) at start-up and flushes it at the end.
    /// </summary>
    internal static class PostProcessor
    {
        public static void Init()
        {
            Trace.Listeners.Add(new TextWriterTraceListener(System.Console.Out));
        }

        public static void Save()
        {
            Trace.Flush();
        }
    }
}
