/*
 * Attached to MainWindow, this behavior turns messenger messages into window actions: a PageID
 * message navigates to the matching page and a DialogID message opens the matching dialog modally.
 * Both registrations use the window as recipient, and detaching removes them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

using GalaSoft.MvvmLight.Messaging;
using Ralvirix.ShowYou.ViewModel;
using Optional;

namespace Ralvirix.ShowYou.View.Behavior
{
  /// <summary>
  /// イベントの処理を行うビヘイビアクラス
  /// </summary>
  public class NavigationBehavior : System.Windows.Interactivity.Behavior<MainWindow>
  {

    #region System.Windows.Interactivity.Behavior member

    /// <summary>
    /// 初期化処理
    /// </summary>
    protected override void OnAttached()
    {
      base.OnAttached();

      Messenger.Default.Register<PageID>(AssociatedObject, Navigate);
      Messenger.Default.Register<DialogID>(AssociatedObject, ShowDialog);
    }

    /// <summary>
    /// クリーンアップ処理
    /// </summary>
    protected override void OnDetaching()
    {
      Messenger.Default.Unregister<PageID>(AssociatedObject);
      Messenger.Default.Unregister<DialogID>(AssociatedObject);
      base.OnDetaching();
    }
    #endregion

    #region Private

    /// <summary>
    /// 画面遷移時のイベント
    /// </summary>
    /// <param name="pageID">遷移先の画面ID</param>
    private void Navigate(PageID pageID)
    {
      // An id that GetPage does not know gives None and is ignored.
      AssociatedObject.Pages.GetPage(pageID).MatchSome(page =>
      {
        AssociatedObject.Navigate(page);
      });
    }

    /// <summary>
    /// ダイアログ表示時のイベント
    /// </summary>
    /// <param name="dialogID">遷移先ダイアログのID</param>
    private void ShowDialog(DialogID dialogID)
    {
      AssociatedObject.Dialogs.GetDialog(dialogID).MatchSome(dialog =>
      {
        // Owner is set before ShowDialog so the dialog stays above the main window; ShowDialog
        // then blocks this handler until the dialog closes.
        dialog.Owner = AssociatedObject;
        dialog.ShowDialog();
      });
    }
    #endregion
  }
}
