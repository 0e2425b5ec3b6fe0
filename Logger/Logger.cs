namespace Ralvirix.ShowYou.Logger {
     /// <summary>
     /// ログ出力
     /// </summary>
     public static class Logger {
          public static void Error(string message) {
          }

          public static void SaveLog() {
          }
     }
}
