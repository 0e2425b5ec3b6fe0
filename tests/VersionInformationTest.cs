/*
 * Checks that SetValue copies present values and resets both to empty when given None.
 */
using Optional;
using Ralvirix.ShowYou.ViewModel;
using Xunit;

namespace Ralvirix.ShowYou.Tests {
     public class VersionInformationTest {
          [Fact]
          public void SetValueHandsOnValues() {
               VersionInformation.SetValue(Option.Some("1.2.3"), Option.Some("MIT"));
               Assert.Equal("1.2.3", VersionInformation.ProductVersion);
               Assert.Equal("MIT", VersionInformation.OSSLicense);

               // Run after the first call, this shows None clears earlier values rather than
               // leaving them in place.
               VersionInformation.SetValue(Option.None<string>(), Option.None<string>());
               Assert.Equal(string.Empty, VersionInformation.ProductVersion);
               Assert.Equal(string.Empty, VersionInformation.OSSLicense);
          }
     }
}
