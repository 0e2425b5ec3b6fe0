/*
 * Shows an OK-only notice whose message, title and reading direction come from the view model,
 * switching to right-to-left reading with right alignment when the view model asks for it.
 */
using System.Windows;
using Ralvirix.ShowYou.ViewModel;

namespace Ralvirix.ShowYou {
     internal static class AlreadyRunningMessageBox {
          public static void Show() {
               MessageBox.Show(
                    AlreadyRunningMessageBoxInformation.Message,
                    AlreadyRunningMessageBoxInformation.Title,
                    MessageBoxButton.OK,
                    MessageBoxImage.None,
                    MessageBoxResult.OK,
                    AlreadyRunningMessageBoxInformation.IsRightToLeft ?
                         MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign :
                         MessageBoxOptions.None);
          }
     }
}
