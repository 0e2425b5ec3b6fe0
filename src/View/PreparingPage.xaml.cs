using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for PreparingPage.xaml
  /// </summary>
  public partial class PreparingPage : Page
  {
    public PreparingPage()
    {
      InitializeComponent();
    }
  }
}
