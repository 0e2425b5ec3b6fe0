using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for UnsolvableProblemFoundPage.xaml
  /// </summary>
  public partial class UnsolvableProblemFoundPage : Page
  {
    public UnsolvableProblemFoundPage()
    {
      InitializeComponent();
    }
  }
}
