/*
 * Checks that SaveLog writes logged errors to the desktop file in the order they were recorded.
 */
using System;
using System.IO;
using Xunit;

namespace Ralvirix.ShowYou.Tests {
     public class LoggerTest {
          [Fact]
          public void SaveLogWritesErrorsInOrder() {
               var home = Environment.GetEnvironmentVariable("HOME");
               var temporaryHome = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
               var desktop = Directory.CreateDirectory(Path.Combine(temporaryHome, "Desktop")).FullName;
               // Points HOME at a temporary folder holding a Desktop folder, where the test then
               // expects SaveLog to write.
               Environment.SetEnvironmentVariable("HOME", temporaryHome);
               try {
                    Logger.Logger.Error("first");
                    Logger.Logger.Error("second");
                    Logger.Logger.SaveLog();

                    var log = File.ReadAllText(Path.Combine(desktop, "RalvirixShowYou.log"));
                    // The static list may already hold lines from other tests, so only the
                    // relative order of the two messages is checked.
                    var first = log.IndexOf("ERROR first");
                    Assert.True(first >= 0 && log.IndexOf("ERROR second") > first, log);
               }
               finally {
                    Environment.SetEnvironmentVariable("HOME", home);
                    Directory.Delete(temporaryHome, true);
               }
          }
     }
}
