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
        /// Runs action; each file dialog it opens gets the next of fileNames and OK, each message
        /// box gets OK. Returns the message texts.
        /// </summary>
        public static List<string> Run(Action action, params string[] fileNames)
        {
            var texts = new List<string>();
            var names = new Queue<string>(fileNames);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)form.GetType().GetField("msgbox_text", All).GetValue(form));
                        form.DialogResult = DialogResult.OK;
                    }
                    else if (form.GetType().Name == "DialogForm" && form.Visible)
                    {
                        var dialog = form.GetType().GetField("owner", All).GetValue(form) as FileDialog;
                        if (dialog != null && names.Count > 0)
                        {
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", All).GetValue(dialog)).Text = names.Dequeue();
                            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", All).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
                        }
                    }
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
