// Stand-in for the iikoFront host's Resto.Front.Api: the plugin log is written to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly PluginLog Log = new PluginLog();
    }

    public class PluginLog
    {
        public void Info(string message) => Console.WriteLine("Info " + message);
        public void Warn(string message) => Console.WriteLine("Warn " + message);
        public void Error(string message) => Console.WriteLine("Error " + message);
        public void Error(string message, Exception exception) => Console.WriteLine("Error " + message + Environment.NewLine + exception);
    }
}
