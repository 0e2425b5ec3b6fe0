/*
 * Static version and license text, empty until SetValue replaces both.
 */
using Optional;

namespace Ralvirix.ShowYou.ViewModel {
     /// <summary>
     /// バージョン情報
     /// </summary>
     public static class VersionInformation {
          /// <summary>
          /// 製品バージョン
          /// </summary>
          public static string ProductVersion { get; private set; } = string.Empty;

          /// <summary>
          /// OSSライセンス
          /// </summary>
          public static string OSSLicense { get; private set; } = string.Empty;

          public static void SetValue(Option<string> productVersion, Option<string> ossLicense) {
               // A missing option becomes the empty string, so a call with None clears any earlier
               // value instead of keeping it.
               ProductVersion = productVersion.ValueOr(string.Empty);
               OSSLicense = ossLicense.ValueOr(string.Empty);
          }
     }
}
