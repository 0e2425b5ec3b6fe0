/*
 * Builds every navigation page once at construction and hands out the same instance for a page ID
 * on each request, so a page keeps its state across visits; an ID without an entry yields None.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Optional;
using Ralvirix.ShowYou.ViewModel;
using Optional.Collections;

namespace Ralvirix.ShowYou.View {
     public class PageContainer {
          private IDictionary<PageID, Page> pages;

          public PageContainer() {
               // All thirteen pages are constructed eagerly here, so creating a PageContainer pays
               // for each page up front, and an exception from any page constructor surfaces from
               // this constructor.
               this.pages = new Dictionary<PageID, Page>() {
                    [PageID.StartPage] = new StartPage(),
                    [PageID.PreparingPage] = new PreparingPage(),
                    [PageID.PrintQueueSelectionPage] = new PrintQueueSelectionPage(),
                    [PageID.DiagnosingPage] = new DiagnosingPage(),
                    [PageID.IPAddressConfirmationPage] = new IPAddressConfirmationPage(),
                    [PageID.SolvableProblemFoundPage] = new SolvableProblemFoundPage(),
                    [PageID.UnsolvableProblemFoundPage] = new UnsolvableProblemFoundPage(),
                    [PageID.UnverifiableProblemFoundPage] = new UnverifiableProblemFoundPage(),
                    [PageID.DetailedSolutionPage] = new DetailedSolutionPage(),
                    [PageID.IPAddressSpecificationPage] = new IPAddressSpecificationPage(),
                    [PageID.SolvingPage] = new SolvingPage(),
                    [PageID.CompletionPage] = new CompletionPage(),
                    [PageID.OtherProblemsPage] = new OtherProblemsPage()
               };
          }

          public Option<Page> GetPage(PageID pageID) {
               // Returns the shared instance, not a copy; an ID missing from the table gives None.
               return this.pages.GetValueOrNone(pageID);
          }
     }
}
