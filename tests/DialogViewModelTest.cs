/*
 * Checks that closing a dialog sets Close and notifies exactly once.
 */
using System.Collections.Generic;
using Ralvirix.ShowYou.ViewModel;
using Xunit;

namespace Ralvirix.ShowYou.Tests {
     public class DialogViewModelTest {
          [Fact]
          public void CloseCommandSetsClose() {
               var vm = new DialogViewModel();
               var changed = new List<string>();
               vm.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

               // The command takes no parameter, so null is passed; the assertion then expects a
               // single Close notification.
               vm.CloseCommand.Execute(null);

               Assert.True(vm.Close);
               Assert.Equal(new[] { nameof(DialogViewModel.Close) }, changed);
          }
     }
}
