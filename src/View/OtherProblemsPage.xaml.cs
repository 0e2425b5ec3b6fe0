using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for OtherProblemsPage.xaml
  /// </summary>
  public partial class OtherProblemsPage : Page
  {
    public OtherProblemsPage()
    {
      InitializeComponent();
    }
  }
}
