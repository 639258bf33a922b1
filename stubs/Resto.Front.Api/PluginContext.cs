// Stand-in for the host terminal's plugin API: the host is not available here, so its plugin
// log writes each entry as one console line, the level then the message.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Debug(string message) => Console.WriteLine("DEBUG " + message);

        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);

        public void Warn(string message, Exception exception) => Console.WriteLine("WARN " + message + " " + exception);

        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
    }
}
