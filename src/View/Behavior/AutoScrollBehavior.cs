/*
 * Provides an attached boolean that scrolls a ScrollViewer, or the ScrollViewer inside a ListBox,
 * to the top when the value changes to true. The change callback first resolves the scroll viewer
 * and does nothing when none can be found.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Optional;

namespace Ralvirix.ShowYou.View.Behavior
{
  /// <summary>
  /// リストボックスの先頭への自動スクロール処理
  /// </summary>
  public static class AutoScrollBehavior
  {
    #region 依存プロパティ
    /// <summary>
    /// 自動スクロール有無
    /// </summary>
    public static readonly DependencyProperty AutoScrollProperty =
                 DependencyProperty.RegisterAttached("AutoScroll", typeof(bool), typeof(AutoScrollBehavior),
                 new PropertyMetadata(false, AutoScrollPropertyChanged));
    #endregion 依存プロパティ

    /// <summary>
    /// PublicなCLR GetterはGetAutoScrollという名前で始める
    /// </summary>
    /// <param name="obj">アタッチ先オブジェクト</param>
    /// <returns>自動スクロール有無</returns>
    public static bool GetAutoScroll(DependencyObject obj)
    {
      return (bool)obj.GetValue(AutoScrollProperty);
    }

    /// <summary>
    /// PublicなCLR SetterはSetAutoScrollという名前で始める
    /// </summary>
    /// <param name="obj">アタッチ先オブジェクト</param>
    /// <param name="value">設定値</param>
    public static void SetAutoScroll(DependencyObject obj, bool value)
    {
      obj.SetValue(AutoScrollProperty, value);
    }

    /// <summary>
    /// 自動スクロールプロパティ値が変更された時の処理
    /// </summary>
    /// <param name="d">依存関係オブジェクト</param>
    /// <param name="e">イベントアーギュメント</param>
    private static void AutoScrollPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      GetScrollViewer(d).MatchSome(scrollViewer =>
        {
          // A change to false still resolves the viewer but does not scroll.
          if((bool)e.NewValue)
          {
            scrollViewer.ScrollToTop();
          }
        });
    }

    /// <summary>
    /// ScrollViewer/ListBoxからScrollViewerを取得する。
    /// ListBoxの場合は内包するBorderの子要素からScrollViewerを取り出す。
    /// </summary>
    /// <param name="obj">依存関係オブジェクト</param>
    /// <returns>オブジェクトが該当しない場合はNone</returns>
    private static Option<ScrollViewer> GetScrollViewer(DependencyObject obj)
    {
      // The result stays None for any other element type and for a ListBox without items or template.
      var result = Option.None<ScrollViewer>();
      if(obj is ScrollViewer)
      {
        result = ((ScrollViewer)obj).Some();
      }
      else if((obj is ListBox) &&
       ((ListBox)obj).HasItems &&
       (VisualTreeHelper.GetChildrenCount((ListBox)obj) > 0))
      {
        // The ListBox template's first visual child must be a Border that wraps the ScrollViewer;
        // any other template shape gives None.
        var border = VisualTreeHelper.GetChild((ListBox)obj, 0) as Border;
        if (border != null)
        {
          var scrollViewer = border.Child as ScrollViewer;
          if (scrollViewer != null)
          {
            result = scrollViewer.Some();
          }
        }
      }
      return result;
    }
  }
}
