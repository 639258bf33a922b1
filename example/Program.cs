/*
 * Sends a startup message, a warning and two exceptions through a Serilog logger that writes to
 * the host plugin log.
 */
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();

logger.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("Printer {Printer} is offline", "Kitchen");
logger.Error(new TimeoutException("no answer in 30 s"), "Order {OrderNumber} was not sent", 42);
// Fatal has no host method and is written as ERROR.
logger.Fatal(new InvalidOperationException("terminal database gone"), "Plugin stops");
