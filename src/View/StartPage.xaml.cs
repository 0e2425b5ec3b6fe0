using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for StartPage.xaml
  /// </summary>
  public partial class StartPage : Page
  {
    public StartPage()
    {
      InitializeComponent();
    }
  }
}
