/*
 * Provides an attached boolean that closes the window containing an element once the value becomes
 * true, so a binding can close that window.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ralvirix.ShowYou.View.Behavior
{
  /// <summary>
  /// ウィンドウを閉じる条件を一元化します。
  /// </summary>
  public class CloseWindowAttachedBehavior
  {
    /// <summary>
    /// ウィンドウのクローズ条件のプロパティ
    /// </summary>
    public static readonly DependencyProperty CloseProperty =
            DependencyProperty.RegisterAttached(
                "Close",
                typeof(bool),
                typeof(CloseWindowAttachedBehavior),
                new PropertyMetadata(false, OnCloseChanged));

    /// <summary>
    /// ウィンドウのクローズ条件の取得
    /// </summary>
    /// <param name="obj">クローズ条件のObject</param>
    /// <returns>クローズ条件を満たしている場合はtrue</returns>
    public static bool GetClose(DependencyObject obj)
    {
      return (bool)obj.GetValue(CloseProperty);
    }

    /// <summary>
    /// ウィンドウのクローズ条件の設定
    /// </summary>
    /// <param name="obj">クローズ条件のObject</param>
    /// <param name="value">条件</param>
    public static void SetClose(DependencyObject obj, bool value)
    {
      obj.SetValue(CloseProperty, value);
    }

    /// <summary>
    /// クローズ条件が変更されたときの処理
    /// </summary>
    /// <param name="d">依存関係オブジェクト</param>
    /// <param name="e">イベントアーギュメント</param>
    private static void OnCloseChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      // This works whether the property is attached to the window itself or to any element inside
      // it; the element must belong to a window by the time the value turns true.
      var window = (d as Window) ?? Window.GetWindow(d);

      // The callback runs only on change, and the default is false, so the window closes on the
      // first change to true and a change back to false does nothing.
      if (GetClose(d))
      {
        // CloseがTrueだったらWindowを閉じる
        window.Close();
      }
    }
  }
}
