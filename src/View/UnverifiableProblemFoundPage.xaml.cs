using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for UnverifiableProblemFoundPage.xaml
  /// </summary>
  public partial class UnverifiableProblemFoundPage : Page
  {
    public UnverifiableProblemFoundPage()
    {
      InitializeComponent();
    }
  }
}
