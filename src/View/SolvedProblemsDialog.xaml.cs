using System.Windows;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for SolvedProblemsDialog.xaml
  /// </summary>
  public partial class SolvedProblemsDialog : Window
  {
    public SolvedProblemsDialog()
    {
      InitializeComponent();
    }
  }
}
