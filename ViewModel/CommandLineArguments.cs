namespace Ralvirix.ShowYou.ViewModel {
     /// <summary>
     /// コマンドライン引数
     /// </summary>
     public static class CommandLineArguments {
          public static void Set(string[] args) {
          }
     }
}
