/*
 * Maps exactly two bound booleans to a Visibility for a one-way multi-binding; converting back is
 * not supported.
 */
using System;
using System.Linq;
using System.Windows.Data;
using System.Windows;

namespace Ralvirix.ShowYou.View.Converter
{
  /// <summary>
  /// 複数の真偽値を使用して visibility プロパティを操作することがとなります
  /// </summary>
  public class BooleanToVisibilityMultiConverter : IMultiValueConverter
  {
    /// <summary>
    /// 表示可否判定
    /// </summary>
    /// <param name="values">真偽値のリスト</param>
    /// <param name="targetType">変換先の型</param>
    /// <param name="parameter">コンバータに渡すパラメータ値</param>
    /// <param name="culture">カルチャ</param>
    /// <returns>変換後の値</returns>
    public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      var visible = Visibility.Hidden;

      // Values that are not bool, such as an unresolved binding value, are dropped before
      // counting, so anything other than exactly two bools throws.
      var boolValues = values.OfType<bool>();
      if(boolValues.Count() == 2)
      {
        // (false, any) gives Hidden and keeps the layout space; (true, true) gives Visible; (true,
        // false) gives Collapsed.
        if(boolValues.ElementAt(0))
        {
          visible = boolValues.ElementAt(1) ? Visibility.Visible : Visibility.Collapsed;
        }
      }
      else
      {
        throw new ArgumentException();
      }

      return visible;
    }

    /// <summary>
    /// コンバータに渡されたターゲットの値からソースの値を作成します。
    /// </summary>
    /// <param name="value">変換される値。</param>
    /// <param name="targetTypes">変換後の型。</param>
    /// <param name="parameter">コンバータに渡すパラメータ値。</param>
    /// <param name="culture">使用するカルチャ。</param>
    /// <returns>このメソッドはサポートされていません。</returns>
    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
    {
      // Only source-to-target conversion is offered, so a binding that pushes a value back ends
      // here and throws.
      throw new NotSupportedException();
    }
  }
}
