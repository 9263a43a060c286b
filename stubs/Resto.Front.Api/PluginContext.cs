// Stand-in for the iiko Front API, which no registry serves: only the plug-in log that this library calls.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Error(string message, Exception exception);
        void Error(string message);
        void Info(string message);
        void Warn(string message);
    }

    public static class PluginContext
    {
        public static ILog Log { get; set; }
    }
}
