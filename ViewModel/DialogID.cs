/*
 * Identifies a dialog; ShowDialogCommand sends one as a messenger message.
 */
namespace Ralvirix.ShowYou.ViewModel {
     /// <summary>
     /// ダイアログID
     /// </summary>
     public enum DialogID {
          SolvedProblemsDialog,
          VersionInformationDialog
     }
}
