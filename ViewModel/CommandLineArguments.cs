/*
 * Keeps the language name from the command line in static state that the view models read.
 */
namespace Ralvirix.ShowYou.ViewModel {
     /// <summary>
     /// コマンドライン引数
     /// </summary>
     public static class CommandLineArguments {
          /// <summary>
          /// 第1引数で指定された言語名(省略時は"english")
          /// </summary>
          public static string LanguageName { get; private set; } = "english";

          /// <summary>
          /// 右から左へ書く言語の場合はtrue
          /// </summary>
          public static bool IsRightToLeft => LanguageName == "hebrew" || LanguageName == "arabic";

          public static void Set(string[] args) {
               // Only the first argument counts, and the comparison is exact, so "Hebrew" is not
               // right-to-left.
               LanguageName = args.Length > 0 ? args[0] : "english";
          }
     }
}
