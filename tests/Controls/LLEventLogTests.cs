/*
 * Checks that an LLEventLog given a directory creates EventLog.xml and exactly one .log file on
 * its first write. It also checks that once ON in that file is rewritten to ONLY_ERRORS, a new
 * instance drops plain messages but still writes exceptions.
 */
using System;
using System.IO;
using RallaTor.Controls;
using Xunit;

namespace RallaTor.Tests.Controls
{
    public class LLEventLogTests
    {
        [Fact]
        public void WriteLog_CreatesConfigAndLogAndHonoursOnlyErrors()
        {
            // The trailing slash matters because every path below is built as dir plus a file
            // name.
            string dir = Path.Combine(Path.GetTempPath(), "evlog" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            var log = new LLEventLog(dir);
            log.WriteLog("MESSAGES", "primer mensaje");
            Assert.True(File.Exists(dir + "EventLog.xml"));
            string[] logs = Directory.GetFiles(dir, "*.log");
            Assert.Single(logs);
            Assert.Contains("primer mensaje", File.ReadAllText(logs[0]));

            // A new instance is built after the edit, and the same logs[0] is reread, so both
            // later writes are expected in the first log file.
            File.WriteAllText(dir + "EventLog.xml", File.ReadAllText(dir + "EventLog.xml").Replace(">ON<", ">ONLY_ERRORS<"));
            log = new LLEventLog(dir);
            log.WriteLog("MESSAGES", "ignorado");
            log.WriteLog(new InvalidOperationException("falla"));
            string text = File.ReadAllText(logs[0]);
            Assert.DoesNotContain("ignorado", text);
            Assert.Contains("falla", text);
        }
    }
}
