using System.Windows;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for VersionInformationDialog.xaml
  /// </summary>
  public partial class VersionInformationDialog : Window
  {
    public VersionInformationDialog()
    {
      InitializeComponent();
    }
  }
}
