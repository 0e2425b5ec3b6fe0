/*
 * Passes the process's command-line arguments unchanged to the view model's argument store.
 */
using Ralvirix.ShowYou.ViewModel;

namespace Ralvirix.ShowYou {
     internal static class CommandLineArguments {
          public static void Set(string[] args) {
               ViewModel.CommandLineArguments.Set(args);
          }
     }
}
