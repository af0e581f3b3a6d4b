/*
 * Checks how the sink maps Serilog events onto the host log by capturing console output. Log swaps
 * Console.Out for a StringWriter, builds a Verbose-level logger on IikoSink with an optional
 * format provider, runs the writing action and restores the console; each test compares the
 * captured text.
 */
using Serilog;
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Plugin.Extension.Tests
{
    /// <summary>
    /// Logs through WriteTo.IikoSink() and reads what the stand-in host log writes.
    /// </summary>
    public class IikoSinkTests
    {
        private static string Log(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            TextWriter original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                // Restoring in finally keeps a throwing action from leaving Console.Out redirected
                // for later tests.
                Console.SetOut(original);
            }
            // TrimEnd drops the line ending, so expected strings carry none.
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void ErrorWithExceptionKeepsTheException()
        {
            Assert.Equal("ERROR Payment failed offline",
                Log(logger => logger.Error(new InvalidOperationException("offline"), "Payment failed")));
        }

        [Fact]
        public void ErrorWithoutExceptionGoesToError()
        {
            Assert.Equal("ERROR Payment failed", Log(logger => logger.Error("Payment failed")));
        }

        [Fact]
        public void InformationGoesToInfo()
        {
            Assert.Equal("INFO Started", Log(logger => logger.Information("Started")));
        }

        [Fact]
        public void FatalGoesToWarn()
        {
            // Fatal is expected as WARN, not ERROR.
            Assert.Equal("WARN Event", Log(logger => logger.Fatal("Event")));
        }

        [Fact]
        public void FormatProviderRendersNumbers()
        {
            var provider = new NumberFormatInfo { NumberDecimalSeparator = "," };
            // With a comma decimal separator, 1.5m renders as 1,5 in the message.
            Assert.Equal("INFO Total 1,5", Log(logger => logger.Information("Total {Total}", 1.5m), provider));
        }
    }
}
