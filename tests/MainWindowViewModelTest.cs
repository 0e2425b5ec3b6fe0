/*
 * Checks that Start broadcasts exactly one StartPage message on the default messenger.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using Ralvirix.ShowYou.ViewModel;
using Xunit;

// Messenger.Default and the ViewModel's static values are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralvirix.ShowYou.Tests {
     public class MainWindowViewModelTest {
          [Fact]
          public void StartShowsStartPage() {
               // A fresh object serves as the recipient key for both registering and
               // unregistering.
               var recipient = new object();
               var received = new List<PageID>();
               Messenger.Default.Register<PageID>(recipient, received.Add);

               new MainWindowViewModel().Start();

               // Unregistering before asserting keeps the shared messenger from delivering later
               // messages into this list.
               Messenger.Default.Unregister<PageID>(recipient);
               Assert.Equal(new[] { PageID.StartPage }, received);
          }
     }
}
