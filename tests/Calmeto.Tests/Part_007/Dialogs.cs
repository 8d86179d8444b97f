using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Calmeto.Tests.Part_007
{
    /// <summary>
    /// Test helper: answers the message boxes and modal dialogs a screen opens, as a person would.
    /// A WinForms timer keeps running inside the modal loop of MessageBox.Show / ShowDialog, looks
    /// at the open forms and: records each message box's text and answers it with the next queued
    /// answer (else Yes, else OK); hands each other new modal form to the queued action for its type.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        static readonly Type MessageBoxForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        static readonly FieldInfo MessageText = MessageBoxForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly FieldInfo MessageButtons = MessageBoxForm.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly Type CommonDialogForm = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
        static readonly FieldInfo CommonDialogOwner = CommonDialogForm.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);

        readonly Timer _timer = new Timer { Interval = 50 };
        readonly Queue<DialogResult> _answers = new Queue<DialogResult>();
        readonly Dictionary<Type, Queue<Action<Form>>> _actions = new Dictionary<Type, Queue<Action<Form>>>();
        readonly HashSet<Form> _seen = new HashSet<Form>();

        /// <summary>The first failure of a queued action (an assertion in it), or an unexpected dialog.</summary>
        public Exception Failure { get; private set; }

        /// <summary>Texts of the message boxes shown so far, in order.</summary>
        public List<string> Messages { get; } = new List<string>();

        public Dialogs()
        {
            // Forms that were open before this test began are not this test's.
            _seen.UnionWith(Application.OpenForms.Cast<Form>());
            _timer.Tick += delegate { Look(); };
            _timer.Start();
        }

        /// <summary>The answer for the next message box.</summary>
        public Dialogs Answer(DialogResult result) { _answers.Enqueue(result); return this; }

        /// <summary>What to do with the next modal form of type T once it is shown (it must close it).</summary>
        public Dialogs When<T>(Action<T> action) where T : Form
        {
            if (!_actions.ContainsKey(typeof(T))) _actions[typeof(T)] = new Queue<Action<Form>>();
            _actions[typeof(T)].Enqueue(f => action((T)f));
            return this;
        }

        /// <summary>
        /// What to do with the next file or folder dialog of type T (OpenFileDialog, FolderBrowserDialog …):
        /// the action fills it in and gives the answer, which closes it.
        /// </summary>
        public Dialogs WhenCommon<T>(Func<T, DialogResult> action) where T : CommonDialog
        {
            if (!_actions.ContainsKey(typeof(T))) _actions[typeof(T)] = new Queue<Action<Form>>();
            _actions[typeof(T)].Enqueue(f => f.DialogResult = action((T)CommonDialogOwner.GetValue(f)));
            return this;
        }

        void Look()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || _seen.Contains(form)) continue;
                if (form.GetType() == MessageBoxForm)
                {
                    _seen.Add(form);
                    Messages.Add((string)MessageText.GetValue(form));
                    var buttons = (MessageBoxButtons)MessageButtons.GetValue(form);
                    DialogResult answer = _answers.Count > 0 ? _answers.Dequeue()
                        : buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                    form.DialogResult = answer;
                }
                else if (form.Modal && _actions.TryGetValue(form.GetType() == CommonDialogForm ? CommonDialogOwner.GetValue(form).GetType() : form.GetType(), out Queue<Action<Form>> queue) && queue.Count > 0)
                {
                    _seen.Add(form);
                    // Run from the message loop, not inside this tick, so that the dialogs the
                    // action opens are answered too.
                    Action<Form> action = queue.Dequeue();
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        try { action(form); }
                        catch (Exception e) { Failure = Failure ?? e; form.Close(); }
                    });
                }
                else if (form.Modal)
                {
                    // A dialog the test did not expect: closed, so that the test ends and reports it.
                    _seen.Add(form);
                    Failure = Failure ?? new InvalidOperationException("unexpected dialog " + form.GetType().Name + " \"" + form.Text + "\"");
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
