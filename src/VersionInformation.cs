/*
 * Gathers the product version from the executing assembly's file and the text of the bundled
 * license resource, and hands both to the view model as optional values. Each lookup chains null
 * checks through Option, so any null step yields None instead of a value. Any exception is logged
 * and also leaves None.
 */
using Optional;
using Optional.Unsafe;
using Ralvirix.ShowYou.ViewModel;
using Ralvirix.ShowYou.Logger;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows;

namespace Ralvirix.ShowYou {
     internal static class VersionInformation {
          public static void Setup() {
               ViewModel.VersionInformation.SetValue(GetProductVersion(), GetOSSLicense());
          }

          private static Option<string> GetProductVersion() {
               var value = Option.None<string>();
               try {
                    // The result is the ProductVersion string from the file's version resource,
                    // not the assembly version.
                    value = OptionExtensions.SomeNotNull(Assembly.GetExecutingAssembly())
                                  .FlatMap(assembly => OptionExtensions.SomeNotNull(assembly.Location))
                                  .FlatMap(location => OptionExtensions.SomeNotNull(FileVersionInfo.GetVersionInfo(location)))
                                  .FlatMap(info => OptionExtensions.SomeNotNull(info.ProductVersion));
               }
               catch {
                    // The exception is swallowed so that missing version data does not stop
                    // startup; value stays None.
                    Logger.Logger.Error("Exception has occurred");
               }
               return value;
          }

          private static Option<string> GetOSSLicense() {
               var value = Option.None<string>();

               try {
                    // The relative URI resolves against the application's own resources, so
                    // LICENSE.txt must be built in as a WPF resource.
                    value = OptionExtensions.SomeNotNull(Application.GetResourceStream(new Uri(@"\Resources\LICENSE.txt", UriKind.Relative)))
                                  .FlatMap(info => OptionExtensions.SomeNotNull(info.Stream))
                                  .FlatMap(stream => {
                                       var content = Option.None<string>();
                                       // Disposing the reader also closes the resource stream, so
                                       // the whole text is read before the using block ends.
                                       using (StreamReader reader = new StreamReader(stream)) {
                                            content = OptionExtensions.SomeNotNull(reader)
                                                            .FlatMap(sr => OptionExtensions.SomeNotNull(sr.ReadToEnd()));
                                       }
                                       return content;
                                  });
               }
               catch {
                    Logger.Logger.Error("Exception has occurred");
               }

               return value;
          }
     }
}
