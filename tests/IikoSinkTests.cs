/*
 * Checks that entries sent through WriteTo.IikoSink reach the host plugin log with the expected
 * level word, exception text and number format. Capture points the console, which the host log
 * writes to, at a buffer, runs the logging calls, then puts the console back, so each test
 * compares one exact string.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    // Runs the logging calls through WriteTo.IikoSink and returns what the host log wrote.
    private static string Capture(IFormatProvider formatProvider, Action<ILogger> log)
    {
        var original = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            // Verbose lets the Debug entry through, which the level test expects.
            log(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
        }
        finally
        {
            // Restored in finally so a throwing call cannot leave later tests writing into this
            // buffer.
            Console.SetOut(original);
        }
        // Turns \r\n into \n so the expected strings match on any platform.
        return output.ToString().Replace("\r\n", "\n");
    }

    [Fact]
    public void InformationReachesHostLogAsInfo()
    {
        var output = Capture(null, log => log.Information("{PluginName} started", Consts.PluginName));

        // Serilog renders the string property in quotes.
        Assert.Equal("INFO \"IxtanoPlugin\" started\n", output);
    }

    [Fact]
    public void LevelsPickTheirHostLogMethod()
    {
        var output = Capture(null, log =>
        {
            log.Error(new TimeoutException("no answer"), "Order not sent");
            log.Error("Order not found");
            // Fatal has no host method of its own and lands under ERROR.
            log.Fatal(new InvalidOperationException("database gone"), "Plugin stops");
            log.Warning("Printer offline");
            log.Warning(new IOException("no paper"), "Receipt not printed");
            log.Debug("Cache refreshed");
        });

        Assert.Equal(
            "ERROR Order not sent System.TimeoutException: no answer\n" +
            "ERROR Order not found\n" +
            "ERROR Plugin stops System.InvalidOperationException: database gone\n" +
            "WARN Printer offline\n" +
            "WARN Receipt not printed System.IO.IOException: no paper\n" +
            "DEBUG Cache refreshed\n", output);
    }

    [Fact]
    public void MessageIsRenderedWithFormatProvider()
    {
        var commaDecimals = new NumberFormatInfo { NumberDecimalSeparator = "," };

        var output = Capture(commaDecimals, log => log.Information("Total {Total}", 12.5));

        // 12.5 with the comma separator renders as 12,5.
        Assert.Equal("INFO Total 12,5\n", output);
    }
}
