/*
 * Exposes the command-line language and direction to the main window and starts navigation by
 * broadcasting a page ID.
 */
using GalaSoft.MvvmLight.Messaging;

namespace Ralvirix.ShowYou.ViewModel {
     /// <summary>
     /// メイン画面のビューモデル
     /// </summary>
     public class MainWindowViewModel {
          /// <summary>
          /// システムメニューのログ保存項目の表示名
          /// </summary>
          public static string MenuLogCaption => "Save log";

          public bool IsRightToLeft => CommandLineArguments.IsRightToLeft;

          public string LanguageName => CommandLineArguments.LanguageName;

          /// <summary>
          /// 開始画面を表示する
          /// </summary>
          public void Start() {
               // Goes to whatever recipient registered for PageID on the default messenger; with
               // none registered, nothing happens.
               Messenger.Default.Send(PageID.StartPage);
          }
     }
}
