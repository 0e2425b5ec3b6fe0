using System.Windows.Controls;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for IPAddressSpecificationPage.xaml
  /// </summary>
  public partial class IPAddressSpecificationPage : Page
  {
    public IPAddressSpecificationPage()
    {
      InitializeComponent();
    }
  }
}
