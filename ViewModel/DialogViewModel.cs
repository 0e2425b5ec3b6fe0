/*
 * Dialog state that a view can watch: Close starts false and CloseCommand turns it true.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace Ralvirix.ShowYou.ViewModel {
     /// <summary>
     /// ダイアログのビューモデル
     /// </summary>
     public class DialogViewModel : ObservableObject {
          private bool close;

          public DialogViewModel() {
               CloseCommand = new RelayCommand(() => Close = true);
          }

          /// <summary>
          /// ダイアログを閉じる場合はtrue
          /// </summary>
          public bool Close {
               get => close;
               // Set raises PropertyChanged only when the value changes, so running CloseCommand
               // again raises nothing.
               private set => Set(ref close, value);
          }

          /// <summary>
          /// ダイアログを閉じる
          /// </summary>
          public RelayCommand CloseCommand { get; }
     }
}
