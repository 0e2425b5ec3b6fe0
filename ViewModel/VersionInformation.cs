using Optional;

namespace Ralvirix.ShowYou.ViewModel {
     /// <summary>
     /// バージョン情報
     /// </summary>
     public static class VersionInformation {
          public static void SetValue(Option<string> productVersion, Option<string> ossLicense) {
          }
     }
}
