/*
 * Demonstrates the sink in a console program: a console-writing ILog becomes the plug-in log, then
 * a Serilog logger writing through IikoSink logs events at several levels, including one with an
 * exception.
 */
#:project ../src
using System;
using Plugin.Extension;
using Resto.Front.Api;
using Serilog;

// Set before logging, because the sink writes into PluginContext.Log.
PluginContext.Log = new ConsoleLog();
var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
// In Serilog, the ":l" format writes string values without quotes.
logger.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("Kitchen printer is offline");
logger.Error("Order {Number} was not sent", 42);
logger.Error(new InvalidOperationException("no connection"), "Sync failed");

class ConsoleLog : ILog
{
    public void Error(string message, Exception exception) => Console.WriteLine($"Error: {message}: {exception}");
    public void Error(string message) => Console.WriteLine($"Error: {message}");
    public void Info(string message) => Console.WriteLine($"Info: {message}");
    public void Warn(string message) => Console.WriteLine($"Warn: {message}");
}
