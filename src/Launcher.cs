/*
 * Entry point that makes DLLs embedded as manifest resources loadable, then lets only one instance
 * run by holding a named mutex. Arguments are stored first, then version data is set up, then
 * App.Main runs; a second instance only shows the already-running notice and exits.
 */
using System;
using System.Threading;
using System.Reflection;
using System.IO;
using System.Windows;

namespace Ralvirix.ShowYou {
     /// <summary>
     /// アプリケーションスタート地点
     /// </summary>
     public class Launcher {
          /// <summary>
          /// アプリケーションスタート時の処理
          /// </summary>
          [STAThread]
          public static void Main(string[] args) {
               // Registered before anything else so that a failed load of an embedded dependency
               // during the steps below is routed to OnResolveAssembly.
               AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(OnResolveAssembly);

               var appName = "RalvirixShowYou";
               var mutex = new Mutex(false, appName);
               var hasHandleMutex = false;
               try {
                    CommandLineArguments.Set(args);
                    try {
                         // A zero timeout tests for ownership without blocking; false means
                         // another process holds the mutex.
                         hasHandleMutex = mutex.WaitOne(0, false);
                    }
                    catch (AbandonedMutexException) {
                         // An abandoned mutex means an earlier owner exited without releasing it;
                         // the wait still grants ownership, so this instance proceeds.
                         hasHandleMutex = true;
                    }
                    if (!hasHandleMutex) {
                         AlreadyRunningMessageBox.Show();
                         return;
                    }
                    VersionInformation.Setup();

                    App.Main();
               }
               finally {
                    // Released only when owned, since releasing a mutex this thread does not own
                    // throws.
                    if (hasHandleMutex) {
                         mutex.ReleaseMutex();
                    }
                    mutex.Close();
               }
          }

          /// <summary>
          /// アプリケーションの組み込んだdllファイルを解決する
          /// </summary>
          /// <param name="sender"></param>
          /// <param name="args">解決されるdllのアセンブリ名を含んでいる。</param>
          /// <returns>解決されたアセンブリを返す。</returns>
          static Assembly OnResolveAssembly(object sender, ResolveEventArgs args) {
               Assembly executingAssembly = Assembly.GetExecutingAssembly();
               AssemblyName assemblyName = new AssemblyName(args.Name);
               string resourceName = string.Format("{0}.dll", assemblyName.Name);
               if (!assemblyName.CultureInfo.Equals(System.Globalization.CultureInfo.InvariantCulture)) {
                    // Satellite assemblies are looked up under a culture prefix: culture fr and
                    // name Foo give the resource name fr\Foo.dll.
                    resourceName = string.Format("{0}\\{1}", assemblyName.CultureInfo, resourceName);
               }
               using (Stream stream = executingAssembly.GetManifestResourceStream(resourceName)) {
                    if (stream is null) {
                         // Returning null lets the runtime's normal load failure go ahead.
                         return null;
                    }
                    var buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, buffer.Length);
                    return Assembly.Load(buffer);
               }
          }
     }
}
