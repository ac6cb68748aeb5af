using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalbeTix.DotNet.BarcodeSimulator;

// Mono's X11 driver crashes when forms are used from several test threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace OcrMenu.Tests
{
    /// <summary>
    /// Stands in for the user while a test shows a form: closes message boxes, keeping their text
    /// (Mono's message box is a form), types the next answer into a waiting FormPluginInformation
    /// as a scanner would, and closes it when no answer is left.
    /// </summary>
    sealed class DialogDriver : IDisposable
    {
        readonly Timer mTimer = new Timer { Interval = 100 };
        readonly Queue<string> mAnswers;
        bool mTyping;
        readonly HashSet<Form> mClosed = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();

        public DialogDriver(params string[] answers)
        {
            mAnswers = new Queue<string>(answers);
            mTimer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    var dialog = form as FormPluginInformation;
                    if (form.GetType().Name == "MessageBoxForm" && mClosed.Add(form))
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.Close();
                    }
                    else if (dialog != null && dialog.Visible && dialog.IsWorking && !mTyping)
                    {
                        if (mAnswers.Count == 0)
                        {
                            dialog.Close();
                            continue;
                        }
                        // Posted, so that a message box the answer brings up runs outside this tick.
                        mTyping = true;
                        var box = dialog.Controls.OfType<TextBox>().First();
                        string answer = mAnswers.Dequeue();
                        dialog.BeginInvoke((MethodInvoker)delegate { box.AppendText(answer + "\r\n"); mTyping = false; });
                    }
                }
            };
            mTimer.Start();
        }

        public void Dispose()
        {
            mTimer.Dispose();
        }
    }
}
