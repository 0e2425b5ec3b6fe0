using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace Ralvirix.ShowYou.ViewModel {
     /// <summary>
     /// 各画面のビューモデル
     /// </summary>
     public class PageViewModel {
          /// <summary>
          /// 指定した画面へ遷移する
          /// </summary>
          public RelayCommand<PageID> NavigateCommand { get; } = new RelayCommand<PageID>(pageID => Messenger.Default.Send(pageID));

          /// <summary>
          /// 指定したダイアログを表示する
          /// </summary>
          public RelayCommand<DialogID> ShowDialogCommand { get; } = new RelayCommand<DialogID>(dialogID => Messenger.Default.Send(dialogID));
     }
}
