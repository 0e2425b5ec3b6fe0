namespace Ralvirix.ShowYou.ViewModel {
     /// <summary>
     /// 多重起動時のメッセージボックスの表示内容
     /// </summary>
     public static class AlreadyRunningMessageBoxInformation {
          public static string Message => string.Empty;

          public static string Title => string.Empty;

          public static bool IsRightToLeft => false;
     }
}
