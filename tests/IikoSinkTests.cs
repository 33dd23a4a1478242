/*
 * Checks how IikoSink forwards events to the plugin log by reading the console output that log
 * writes to.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    static string HostLog(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var output = new StringWriter();
        var console = Console.Out;
        // The plugin log prints to the console, so output is redirected here and restored in
        // finally even if writing throws.
        Console.SetOut(output);
        try
        {
            using (var log = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink(formatProvider).CreateLogger())
                write(log);
        }
        finally { Console.SetOut(console); }
        // Line endings are normalized so the expected strings can use \n on any platform.
        return output.ToString().ReplaceLineEndings("\n");
    }

    [Fact]
    public void MapsLevelsToHostLog()
    {
        var text = HostLog(null, log =>
        {
            log.Information("i");
            log.Warning("w");
            log.Debug("d");
            log.Error("e");
            log.Error(new InvalidOperationException("boom"), "x");
            log.Fatal(new InvalidOperationException("down"), "f");
        });
        // Debug appears as Info and Fatal as Error, and each exception follows on its own line.
        Assert.Equal("Info i\nWarn w\nInfo d\nError e\nError x\nSystem.InvalidOperationException: boom\nError f\nSystem.InvalidOperationException: down\n", text);
    }

    [Fact]
    public void RendersWithFormatProvider()
    {
        Assert.Equal("Info 1,5\n", HostLog(new CultureInfo("de-DE"), log => log.Information("{Value}", 1.5)));
    }
}
