/*
 * The test class is itself the ILog and records each call as a string. It registers itself as the
 * static PluginContext.Log, so a logger built with IikoSink writes into that list. It then checks
 * how levels map and how values are formatted for a culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Resto.Front.Api;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests : ILog
    {
        private readonly List<string> _calls = new List<string>();

        void ILog.Error(string message, Exception exception) => _calls.Add($"Error {message} {exception.Message}");
        void ILog.Error(string message) => _calls.Add($"Error {message}");
        void ILog.Info(string message) => _calls.Add($"Info {message}");
        void ILog.Warn(string message) => _calls.Add($"Warn {message}");

        [Fact]
        public void SendsEachLevelToThePluginLog()
        {
            PluginContext.Log = this;
            // The Verbose minimum lets Verbose and Debug events reach the sink; disposing the
            // logger before the assert delivers every event.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger())
            {
                logger.Error(new Exception("boom"), "{Value}", 1.5);
                logger.Error("e");
                logger.Information("i");
                logger.Verbose("v");
                logger.Debug("d");
                logger.Warning("w");
                logger.Fatal(new Exception("x"), "f");
            }
            // Verbose and Debug arrive as Info, and Fatal as Error. Under de-DE, 1.5 renders as
            // "1,5". Exceptions go through the two-argument Error.
            Assert.Equal(new[] { "Error 1,5 boom", "Error e", "Info i", "Info v", "Info d", "Warn w", "Error f x" }, _calls);
        }
    }
}
