using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for CompletionPage.xaml
  /// </summary>
  public partial class CompletionPage : Page
  {
    public CompletionPage()
    {
      InitializeComponent();
    }
  }
}
