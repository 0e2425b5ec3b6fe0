/*
 * Sets up the navigation window: the constructor builds the page and dialog containers, applies
 * right-to-left settings read from the view model in DataContext, then starts that view model. On
 * load, a separator and a log-saving item are added to the window's system menu, and a hook on the
 * window's messages saves the log when that item is chosen.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Optional;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using Ralvirix.ShowYou.Logger;
using GalaSoft.MvvmLight.Messaging;
using Ralvirix.ShowYou.ViewModel;

namespace Ralvirix.ShowYou.View
{
  /// <summary>
  /// Interaction logic for MainWindow.xaml
  /// </summary>
  public partial class MainWindow : NavigationWindow
  {
    #region Constants
    private const uint MFBYCOMMAND = 0x00000000;
    private const uint MFSTRING = 0x00000000;
    private const uint MFSEPARATOR = 0x00000800;
    private const int WMSYSCOMMAND = 0x0112;
    #endregion

    #region Constructors

    public MainWindow()
    {
      InitializeComponent();

      // The containers exist before Start runs, so a page or dialog request made from then on
      // finds them set.
      Pages = new PageContainer();
      Dialogs = new DialogContainer();
      // DataContext must already be a MainWindowViewModel after InitializeComponent; otherwise vm
      // is null and the next line throws.
      var vm = DataContext as MainWindowViewModel;
      if (vm.IsRightToLeft)
      {
          FlowDirection = System.Windows.FlowDirection.RightToLeft;
          // Only "hebrew" gets he-IL; every other right-to-left language uses ar-SA.
          if (vm.LanguageName == "hebrew")
          {
              Language = System.Windows.Markup.XmlLanguage.GetLanguage("he-IL");
          }
          else
          {
              Language = System.Windows.Markup.XmlLanguage.GetLanguage("ar-SA");
          }
      }
      vm.Start();
    }
    #endregion

    #region Properties

    public PageContainer Pages
    {
      get;
    }

    public DialogContainer Dialogs
    {
      get;
    }
    #endregion

    #region Dllimports
    [DllImport("USER32.DLL")]
    static extern IntPtr GetSystemMenu(IntPtr wnd, uint revert);

    [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
    static extern bool AppendMenu(IntPtr menu, uint flags, uint idNewItem, string newItem);
    #endregion

    #region private methods
    /// <summary>
    /// 画面表示時にシステムメニューへログ保存項目を追加する。
    /// </summary>
    /// <param name="sender">呼び出しオブジェクト</param>
    /// <param name="e">イベント情報</param>
    private void WindowLoaded(object sender, RoutedEventArgs e)
    {
      HwndSource hwndSource = PresentationSource.FromVisual(this) as HwndSource;
      // The second argument is zero, so the window's own modifiable copy of the system menu is
      // returned.
      var hSysMenu = GetSystemMenu(hwndSource.Handle, MFBYCOMMAND);
      AppendMenu(hSysMenu, MFSEPARATOR, 0, string.Empty);
      // The item gets command id 0, which the hook below matches against wParam.
      AppendMenu(hSysMenu, MFSTRING, 0, MainWindowViewModel.MenuLogCaption);
      hwndSource.AddHook((IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled) =>
      {
        if(msg == WMSYSCOMMAND && (int)wParam == 0)
        {
          Logger.Logger.SaveLog();
          // Setting handled stops default processing of this command; every other system command
          // passes through unchanged.
          handled = true;
        }
        return IntPtr.Zero;
      });
    }
    #endregion
  }
}
