using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for SolvableProblemFoundPage.xaml
  /// </summary>
  public partial class SolvableProblemFoundPage : Page
  {
    public SolvableProblemFoundPage()
    {
      InitializeComponent();
    }
  }
}
