/*
 * Shows three dialogs one after another and prints each outcome to the console. Each call finishes
 * before the next dialog is built, so their results stay separate.
 */
using System;
using System.Windows;

namespace Privevex.Noah.InternalComponents.Example
{
    /// <summary>
    /// Opens each dialog of the library once, as a calling program would, and writes what came back.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF windows need a single-threaded apartment, so Main must carry this attribute.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // This overload takes nine strings and a number and returns an int. The call below
            // passes only the number and gets a MessageBoxResult instead.
            int choice = ReadOnlyModeDialogWindow.ShowDialog("The document is open in read-only mode.",
                                                             "Edit", "Edit the document anyway",
                                                             "Save a copy", "Save a copy that you can edit",
                                                             "New", "Start a new document",
                                                             "Cancel", "Read-only document", 1033);
            Console.WriteLine("ReadOnlyModeDialogWindow.ShowDialog(texts) returned " + choice);

            MessageBoxResult result = ReadOnlyModeDialogWindow.ShowDialog(1033);
            Console.WriteLine("ReadOnlyModeDialogWindow.ShowDialog(1033) returned " + result);

            SaveDescriptionWindow window = new SaveDescriptionWindow();
            window.DiscardButtonText = "Discard";
            window.CancelButtonText = "Cancel";
            // The result is a nullable bool. In the concatenation below a null value prints as
            // nothing, while a null Description is shown as "(null)".
            bool? saved = window.ShowDialog();
            Console.WriteLine("SaveDescriptionWindow.ShowDialog() returned " + saved
                              + ", DiscardButtonPressed " + window.DiscardButtonPressed
                              + ", Description " + (window.Description ?? "(null)"));
        }
    }
}
