using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for DiagnosingPage.xaml
  /// </summary>
  public partial class DiagnosingPage : Page
  {
    public DiagnosingPage()
    {
      InitializeComponent();
    }
  }
}
