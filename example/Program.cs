/*
 * Sends a startup message, a warning and two errors, one with an exception, through the IikoSink
 * logger.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Terminal is slow");
log.Error("Payment failed");
log.Error(new InvalidOperationException("terminal is offline"), "Payment failed");
