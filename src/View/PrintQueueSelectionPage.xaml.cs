using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for PrintQueueSelectionPage.xaml
  /// </summary>
  public partial class PrintQueueSelectionPage : Page
  {
    public PrintQueueSelectionPage()
    {
      InitializeComponent();
    }
  }
}
