/*
 * Collects error lines in a static in-memory list and writes them all to a desktop file on
 * request; nothing clears the list, so each save includes every error recorded so far.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ralvirix.ShowYou.Logger {
     /// <summary>
     /// ログ出力
     /// </summary>
     public static class Logger {
          private static readonly List<string> lines = new List<string>();

          /// <summary>
          /// エラーを時刻とともに記録する
          /// </summary>
          public static void Error(string message) {
               lines.Add(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} ERROR {1}", DateTime.Now, message));
          }

          /// <summary>
          /// 記録したログをデスクトップのRalvirixShowYou.logへ保存する
          /// </summary>
          public static void SaveLog() {
               var desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
               // WriteAllLines replaces any existing file rather than appending to it.
               File.WriteAllLines(Path.Combine(desktop, "RalvirixShowYou.log"), lines);
          }
     }
}
