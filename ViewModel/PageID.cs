/*
 * Names each page; the ID travels as a message through Messenger.Default. Values are numbered by
 * position from StartPage as 0, so reordering changes them.
 */
namespace Ralvirix.ShowYou.ViewModel {
     /// <summary>
     /// 画面ID
     /// </summary>
     public enum PageID {
          StartPage,
          PreparingPage,
          PrintQueueSelectionPage,
          DiagnosingPage,
          IPAddressConfirmationPage,
          SolvableProblemFoundPage,
          UnsolvableProblemFoundPage,
          UnverifiableProblemFoundPage,
          DetailedSolutionPage,
          IPAddressSpecificationPage,
          SolvingPage,
          CompletionPage,
          OtherProblemsPage
     }
}
