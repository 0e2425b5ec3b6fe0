/*
 * Maps dialog IDs to factories so that each request builds a new dialog window; an unregistered ID
 * yields None instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Optional;
using Ralvirix.ShowYou.ViewModel;
using Optional.Collections;

namespace Ralvirix.ShowYou.View {
     public class DialogContainer {
          private IDictionary<DialogID, Func<Window>> dialogs;

          public DialogContainer() {
               // Factories rather than stored windows, so every call returns a fresh window.
               this.dialogs = new Dictionary<DialogID, Func<Window>>() {
                    [DialogID.SolvedProblemsDialog] = () => {
                         return new SolvedProblemsDialog();
                    },
                    [DialogID.VersionInformationDialog] = () => {
                         return new VersionInformationDialog();
                    }
               };
          }

          public Option<Window> GetDialog(DialogID dialogID) {
               Option<Func<Window>> dialog = this.dialogs.GetValueOrNone(dialogID);
               // Map runs the factory only when an entry was found.
               return dialog.Map(factory => factory.Invoke());
          }
     }
}
