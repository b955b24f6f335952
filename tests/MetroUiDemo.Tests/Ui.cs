using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MetroUiDemo.Tests
{
    /// <summary>
    /// Opens a window of the program on the one UI thread of the test run, and lets a
    /// test act on it through its designer's own controls and wiring.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        /// <summary>
        /// Made once, on the first use of Ui, and shared by every window of the run.
        /// </summary>
        private static readonly Control UiThread = StartUiThread();

        public Ui(Func<Form> create)
        {
            // Invoke blocks until the form is shown, so Form is set when the constructor returns.
            UiThread.Invoke(new Action(() =>
            {
                Form = create();
                Form.Show();
            }));
        }

        /// <summary>
        /// One UI thread for the whole run, as the program has one: the windows' async handlers
        /// come back to it.
        /// </summary>
        private static Control StartUiThread()
        {
            var ready = new ManualResetEventSlim();
            Control marshal = null;
            var thread = new Thread(() =>
            {
                marshal = new Control();
                // The handle must exist on this thread, so that Invoke on it runs here.
                marshal.CreateControl();
                // Set before Run, because Run does not return while the loop lives.
                ready.Set();
                Application.Run();
            });
            // WinForms and its file dialog need an STA thread.
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread lets the test process exit while Application.Run still loops.
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            return marshal;
        }

        public Form Form { get; private set; }

        /// <summary>The panel of a panel window, else the form itself.</summary>
        public Control Root
        {
            // Form1 is the main window. A panel window holds its panel as its first control.
            get { return Form is Form1 ? (Control)Form : Form.Controls[0]; }
        }

        /// <summary>A panel of MetroUiDemo.PanelFolder in its window, as `MetroUiDemo.exe name` opens it.</summary>
        public static Ui Panel(string name)
        {
            return new Ui(() => Program.PanelForm(name));
        }

        public T Get<T>(string field)
        {
            // Reads a designer field by name. An unknown name makes GetField return null and
            // GetValue throw.
            return (T)Root.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Root);
        }

        public void Do(Action action)
        {
            Form.Invoke(action);
        }

        public T Do<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        /// <summary>Clicks a button the way a user does; the click may open a modal box, so it does not wait.</summary>
        public void Click(string button)
        {
            // BeginInvoke returns at once. Invoke would block until a modal box opened by the
            // click was closed.
            Form.BeginInvoke(new Action(() => Get<Button>(button).PerformClick()));
        }

        public void Set(string textBox, string text)
        {
            Do(() => Get<Control>(textBox).Text = text);
        }

        /// <summary>Clicks the port list, which fills it as the panel does, and picks the port.</summary>
        public string[] ChoosePort(string port)
        {
            return Do(() =>
            {
                ComboBox ports = Get<ComboBox>("portComboBox1");
                // OnClick is protected. Calling it raises Click, which fills the list.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ports, new object[] { EventArgs.Empty });
                ports.SelectedItem = port;
                return ports.Items.Cast<string>().ToArray();
            });
        }

        /// <summary>Types a line into the receive box and presses Enter.</summary>
        public void TypeLine(string line)
        {
            Do(() =>
            {
                RichTextBox box = Get<RichTextBox>("richTextRecv");
                box.Text = line + "\n";
                // The caret goes to the end before Enter, as after typing.
                box.SelectionStart = box.Text.Length;
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
            });
        }

        /// <summary>Waits for the program's message box, reads it and presses its button.</summary>
        public string CloseBox(int seconds = 30)
        {
            string text = null;
            WaitUntil(() =>
            {
                // The box is recognised by its shape: exactly a label followed by a button.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.Count == 2 && f.Controls[0] is Label && f.Controls[1] is Button);
                if (box == null)
                {
                    return false;
                }
                // The text is read before the click, which closes the box.
                text = box.Controls[0].Text;
                ((Button)box.Controls[1]).PerformClick();
                return true;
            }, seconds);
            return text;
        }

        /// <summary>Waits for the open-file dialog and opens the file, as a user types its path and presses Open.</summary>
        public void PickFile(string path)
        {
            WaitUntil(() =>
            {
                // Matched by type name, because the dialog's class is not referenced here.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                if (dialog == null)
                {
                    return false;
                }
                // The path field is the editable plain ComboBox. Subclasses are left out.
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                return true;
            });
        }

        public void WaitUntil(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // The condition runs on the UI thread at every poll, 100 ms apart.
            while (!Do(condition))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("the window did not get there in " + seconds + " s");
                }
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            // A form already closed needs no closing.
            if (Form.IsDisposed)
            {
                return;
            }
            // Boxes and dialogs left open are closed first, so the next test finds none. The list
            // is copied before closing, because closing changes OpenForms.
            foreach (Form open in Do(() => Application.OpenForms.Cast<Form>().Where(f => f != Form).ToArray()))
            {
                Do(() => open.Close());
            }
            Do(() => Form.Close());
        }
    }
}
