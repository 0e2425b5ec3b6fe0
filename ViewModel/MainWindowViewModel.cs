using GalaSoft.MvvmLight.Messaging;

namespace Ralvirix.ShowYou.ViewModel {
     /// <summary>
     /// メイン画面のビューモデル
     /// </summary>
     public class MainWindowViewModel {
          /// <summary>
          /// システムメニューのログ保存項目の表示名
          /// </summary>
          public static string MenuLogCaption => string.Empty;

          public bool IsRightToLeft => false;

          public string LanguageName => string.Empty;

          /// <summary>
          /// 開始画面を表示する
          /// </summary>
          public void Start() {
               Messenger.Default.Send(PageID.StartPage);
          }
     }
}
