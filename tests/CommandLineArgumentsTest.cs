/*
 * Sets the command line and checks that the language name and direction appear through both view
 * models that read it.
 */
using Ralvirix.ShowYou.ViewModel;
using Xunit;

namespace Ralvirix.ShowYou.Tests {
     public class CommandLineArgumentsTest {
          [Theory]
          [InlineData(new[] { "hebrew" }, "hebrew", true)]
          [InlineData(new[] { "arabic" }, "arabic", true)]
          [InlineData(new[] { "english" }, "english", false)]
          [InlineData(new string[0], "english", false)]
          public void LanguageGivesDirection(string[] args, string languageName, bool isRightToLeft) {
               // Set changes shared static state, which is why test parallelization is turned off
               // for the assembly.
               CommandLineArguments.Set(args);

               var vm = new MainWindowViewModel();
               Assert.Equal(languageName, vm.LanguageName);
               Assert.Equal(isRightToLeft, vm.IsRightToLeft);
               Assert.Equal(isRightToLeft, AlreadyRunningMessageBoxInformation.IsRightToLeft);
          }
     }
}
