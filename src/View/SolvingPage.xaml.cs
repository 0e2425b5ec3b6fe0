using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for SolvingPage.xaml
  /// </summary>
  public partial class SolvingPage : Page
  {
    public SolvingPage()
    {
      InitializeComponent();
    }
  }
}
