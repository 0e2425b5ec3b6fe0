/*
 * Checks that each PageViewModel command sends its parameter as a message of that parameter's
 * type.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using Ralvirix.ShowYou.ViewModel;
using Xunit;

namespace Ralvirix.ShowYou.Tests {
     public class PageViewModelTest {
          [Fact]
          public void CommandsSendTheirParameter() {
               var recipient = new object();
               var pages = new List<PageID>();
               var dialogs = new List<DialogID>();
               Messenger.Default.Register<PageID>(recipient, pages.Add);
               // Registering by type keeps the lists apart: a PageID message does not reach the
               // DialogID handler, and the reverse.
               Messenger.Default.Register<DialogID>(recipient, dialogs.Add);

               var vm = new PageViewModel();
               vm.NavigateCommand.Execute(PageID.DiagnosingPage);
               vm.ShowDialogCommand.Execute(DialogID.VersionInformationDialog);

               // Unregister without a type argument removes both registrations of this recipient.
               Messenger.Default.Unregister(recipient);
               Assert.Equal(new[] { PageID.DiagnosingPage }, pages);
               Assert.Equal(new[] { DialogID.VersionInformationDialog }, dialogs);
          }
     }
}
