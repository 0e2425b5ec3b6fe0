using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for IPAddressConfirmationPage.xaml
  /// </summary>
  public partial class IPAddressConfirmationPage : Page
  {
    public IPAddressConfirmationPage()
    {
      InitializeComponent();
    }
  }
}
