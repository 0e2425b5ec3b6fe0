using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for DetailedSolutionPage.xaml
  /// </summary>
  public partial class DetailedSolutionPage : Page
  {
    public DetailedSolutionPage()
    {
      InitializeComponent();
    }
  }
}
