/*
 * Fixed English text for the already-running message box, whose direction follows the language
 * read by CommandLineArguments.Set.
 */
namespace Ralvirix.ShowYou.ViewModel {
     /// <summary>
     /// 多重起動時のメッセージボックスの表示内容
     /// </summary>
     public static class AlreadyRunningMessageBoxInformation {
          public static string Message => "Ralvirix ShowYou is already running.";

          public static string Title => "Ralvirix ShowYou";

          public static bool IsRightToLeft => CommandLineArguments.IsRightToLeft;
     }
}
