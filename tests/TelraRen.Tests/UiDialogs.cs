using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TelraRen.Tests
{
    /// <summary>
    /// Answers the file dialogs (open and save) and message boxes a path shows under Mono.
    /// </summary>
    internal static class UiDialogs
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Runs action; each file dialog it opens gets the next of fileNames and OK (Cancel when
        /// none is left), each message box gets OK. Returns the texts of the program's message
        /// boxes; a file dialog's own questions (e.g. overwrite) are answered OK and left out.
        /// </summary>
        public static List<string> Run(Action action, params string[] fileNames)
        {
            var texts = new List<string>();
            var names = new Queue<string>(fileNames);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                List<Form> forms = Application.OpenForms.Cast<Form>().ToList();
                Form dialog = forms.FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible && f.GetType().GetField("owner", All).GetValue(f) is FileDialog);
                Form box = forms.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    if (dialog == null)
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", All).GetValue(box));
                    }
                    box.DialogResult = DialogResult.OK;
                }
                else if (dialog != null)
                {
                    // The click runs after this tick: the timer does not tick inside its own handler,
                    // and the dialog may ask a question.
                    var owner = (FileDialog)dialog.GetType().GetField("owner", All).GetValue(dialog);
                    string button = "OnClickCancelButton";
                    if (names.Count > 0)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", All).GetValue(owner)).Text = names.Dequeue();
                        button = "OnClickOpenSaveButton";
                    }
                    dialog.BeginInvoke((MethodInvoker)(() => typeof(FileDialog).GetMethod(button, All).Invoke(owner, new object[] { owner, EventArgs.Empty })));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }
    }
}
