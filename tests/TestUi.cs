/*
 * Runs UI tests against FormOperation on one dedicated STA thread. Run queues each test body onto
 * that thread, builds a TestUi there and rethrows any failure on the calling thread. The
 * constructor resets the master through DNMAPI, shows the form and can activate the master. A 50
 * ms WinForms timer then records message box text and clicks answers from Answers, or hands one
 * modal dialog to OnDialog. Click, Pump and Until keep messages flowing with DoEvents so those
 * ticks and awaited continuations run, and private members are reached by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GarroLor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarroLor.Tests
{
    /// <summary>
    /// Drives FormOperation as a user would: it opens the window the way Program.Main does, calls
    /// its handlers, pumps messages, and answers message boxes (keeping their text) and dialogs.
    /// </summary>
    public sealed class TestUi : IDisposable
    {
        /// <summary>
        /// The message box's form type is internal, so it is looked up by name; if that lookup
        /// returns null, no open form will match it.
        /// </summary>
        private static readonly Type MessageBoxForm = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
        /// <summary>
        /// Each entry is "caption: text" of a message box, in the order the timer found them.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// One button text is taken per message box; when the queue is empty the box gets "Yes".
        /// </summary>
        public readonly Queue<string> Answers = new Queue<string>();
        /// <summary>
        /// One-shot handler for the next modal dialog that is not a message box; AnswerDialogs
        /// clears it before use, so each dialog needs a fresh one.
        /// </summary>
        public Action<Form> OnDialog;
        public readonly FormOperation Form;
        public readonly byte MasterNo;
        private readonly System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Remembers handled forms so a box still open on a later tick is not answered twice.
        /// </summary>
        private readonly HashSet<Form> Answered = new HashSet<Form>();

        /// <summary>
        /// Shared by all tests; the single UI thread takes actions from it for the life of the
        /// process.
        /// </summary>
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> Work = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Runs a test body on the one thread that owns every window, as the program's own UI
        /// thread does, and passes its failure on.
        /// </summary>
        public static void Run(Action<TestUi> Body, ushort Type = 1, bool Activate = true)
        {
            // Created once and reused, so every window of every test lives on the same thread.
            if (UiThread == null)
            {
                UiThread = new Thread(() => { foreach (Action a in Work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
                UiThread.SetApartmentState(ApartmentState.STA);
                UiThread.Start();
            }
            // failure is written on the UI thread and read here only after done.Wait returns.
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try
                    {
                        // Disposing here closes the form even when Body throws.
                        using (var ui = new TestUi(Type, Activate)) Body(ui);
                    }
                    catch (Exception ex) { failure = ex; }
                    done.Set();
                });
                done.Wait();
            }
            // Rethrowing through ExceptionDispatchInfo keeps the body's original stack trace.
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private static Thread UiThread;

        public TestUi(ushort Type = 1, bool Activate = true)
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Ticks only arrive while messages are pumped, in Pump, Until or a modal loop such as
            // a message box's own, which lets a box be answered while the handler that showed it
            // is blocked.
            Timer.Tick += (s, e) => AnswerDialogs();
            Timer.Start();
            var dnmApi = new DNMAPI(Type);
            Assert.True(dnmApi.isDllOK);
            Form = new FormOperation(Type, dnmApi);
            // As under Application.Run, awaits in the handlers continue on this thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Form.Show();
            // Read after Show, so it is whatever master number the form selected while loading.
            MasterNo = Convert.ToByte(Get<ComboBox>("cbxModulesNo").Text);
            // Each test starts from an empty scan list and the default master settings.
            dnmApi.DNMAPI_ActiveMaster(MasterNo);
            dnmApi.DNMAPI_ClearAllConfig(MasterNo);
            dnmApi.DNMAPI_SetMasterMACID(MasterNo, 0);
            dnmApi.DNMAPI_SetBaudRate(MasterNo, 0);
            dnmApi.DNMAPI_CloseMaster(MasterNo);
            if (Activate)
            {
                Click("pbActivateMaster");
                // Fails the test if the status text is not "OK" within 10 seconds.
                Until(() => Get<TextBox>("tbMasterStatus").Text == "OK");
            }
        }

        private void AnswerDialogs()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                if (Answered.Contains(open) || !open.Visible) continue;
                if (open.GetType() == MessageBoxForm)
                {
                    Answered.Add(open);
                    // msgbox_text and buttons are private fields of the message box form.
                    Messages.Add(open.Text + ": " + Field<string>(open, "msgbox_text"));
                    var buttons = Field<Button[]>(open, "buttons").Where(b => b != null).ToList();
                    string want = Answers.Count > 0 ? Answers.Dequeue() : "Yes";
                    // Ampersands mark mnemonics, so "&No" matches "No"; with Answers holding
                    // "Retry" on a Yes/No box, no text matches and the first button is clicked.
                    Button button = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == want) ?? buttons.First();
                    // BeginInvoke runs the click after this tick returns, so the box closes from
                    // its own modal loop.
                    open.BeginInvoke(new Action(button.PerformClick));
                }
                else if (open != Form && open.Modal && OnDialog != null)
                {
                    Answered.Add(open);
                    // Copied and cleared before queuing, so a later dialog is not handed the same
                    // handler.
                    var handler = OnDialog;
                    OnDialog = null;
                    open.BeginInvoke(new Action(() => handler(open)));
                }
            }
        }

        /// <summary>Answers the next file dialog with this path, as typing it and pressing Open/Save.</summary>
        public void FileDialogAnswer(string Path)
        {
            OnDialog = dialog =>
            {
                var controls = All(dialog).ToList();
                // The exact type name skips ComboBox subclasses; the path goes into the visible
                // editable one.
                controls.OfType<ComboBox>().First(c => c.GetType().Name == "ComboBox" && c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path;
                controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
            };
        }

        /// <summary>
        /// Depth first, each control before its children.
        /// </summary>
        public static IEnumerable<Control> All(Control Parent)
        {
            foreach (Control c in Parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c)) yield return child;
            }
        }

        /// <summary>Runs Action on the next modal dialog of type T and waits until it has closed.</summary>
        public void Dialog<T>(Action Open, Action<T> Action) where T : Form
        {
            Form dialog = null;
            // dialog is set only after Action returns, so Until waits for the dialog Action was
            // given.
            OnDialog = f => { Action((T)f); dialog = f; };
            Open();
            // If Open shows the dialog modally it returns only after that dialog's modal loop
            // ends, and this check then passes at once.
            Until(() => dialog != null && !dialog.Visible);
        }

        public static T Field<T>(object Target, string Name)
        {
            // Base types are walked because GetField does not return private fields declared on a
            // base class.
            for (Type t = Target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(Target);
            }
            // Falls back to a property of the runtime type; if none exists, p is null and the call
            // throws.
            PropertyInfo p = Target.GetType().GetProperty(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)p.GetValue(Target);
        }

        public static void Set(object Target, string Name, object Value)
        {
            // Only finds fields visible on the runtime type, not private fields of its base
            // classes.
            Target.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Target, Value);
        }

        public T Get<T>(string Name) { return Field<T>(Form, Name); }

        /// <summary>Every cell of a grid as text, row by row.</summary>
        public static string[][] Cells(DataGridView Grid)
        {
            // Null cell values become empty strings through Convert.ToString.
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
        }

        public static object Invoke(object Target, string Method, params object[] Args)
        {
            // Matches by name and argument count only, so among same-count overloads the first
            // returned wins.
            MethodInfo m = Target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == Method && x.GetParameters().Length == Args.Length);
            return m.Invoke(Target, Args);
        }

        public object Call(string Method, params object[] Args) { return Invoke(Form, Method, Args); }

        /// <summary>Runs the Click handler of a control or tool item, as a click on it does.</summary>
        public void Click(string Control)
        {
            object target = Field<object>(Form, Control);
            // Other controls get their protected OnClick called, which raises Click directly.
            if (target is ToolStripItem) ((ToolStripItem)target).PerformClick();
            else Invoke(target, "OnClick", EventArgs.Empty);
            // Lets queued work, awaits and timer ticks run before the test checks results.
            Pump(100);
        }

        public static void Pump(int Milliseconds)
        {
            var end = DateTime.UtcNow.AddMilliseconds(Milliseconds);
            // do-while pumps at least once, even for zero milliseconds.
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.UtcNow < end);
        }

        public static void Until(Func<bool> Condition, int TimeoutMs = 10000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(TimeoutMs);
            while (!Condition())
            {
                // A timeout fails the test through the assertion rather than returning.
                Assert.True(DateTime.UtcNow < end, "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            // A test may already have closed the form itself.
            if (Form.IsDisposed) return;
            Call("tsbQuit_Click", null, EventArgs.Empty);
            // Any confirmation box from the quit handler is answered by the timer, "Yes" by
            // default.
            Until(() => Form.IsDisposed || !Form.Visible, 20000);
            Timer.Stop();
            Timer.Dispose();
        }
    }
}
