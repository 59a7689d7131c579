using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Telnorel.EnhancedControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telnorel.Tests
{
    // Starts the real program as its start command does, on a thread of its own, and drives it from
    // inside its message loop as a user would: clicks, typed text, chosen items, and the answers to
    // its message boxes and file dialogs.
    public sealed class App
    {
        public b4p Program;
        // Each message box that came, as its caption and text: "caption|text".
        public readonly List<string> Boxes = new List<string>();
        private readonly Queue<string> answers = new Queue<string>();
        private readonly Queue<string> files = new Queue<string>();
        private string unexpected;

        public static void Run(Action<App> script)
        {
            App app = new App();
            Exception failure = null;
            Thread thread = new Thread(delegate ()
            {
                System.Windows.Forms.Timer user = new System.Windows.Forms.Timer();
                user.Interval = 20;
                user.Tick += delegate { app.AnswerDialogs(); };
                EventHandler start = null;
                start = delegate
                {
                    Application.Idle -= start;
                    user.Start();
                    try
                    {
                        app.Program = (b4p)typeof(CEnhancedForm).GetField("b", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Application.OpenForms[0]);
                        script(app);
                        Assert.True(app.unexpected == null, "unexpected message box: " + app.unexpected);
                        Assert.True(app.answers.Count == 0 && app.files.Count == 0, "a message box or dialog did not come");
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    user.Stop();
                    if (!app.Program.quitFlag)
                        app.Program.mainForm.Close();
                };
                Application.Idle += start;
                new b4p(new string[0]);
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(120000), "the program did not end");
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        public T Get<T>(string name)
        {
            return (T)Program.htControls["__main_" + name];
        }

        public CEnhancedForm Form(string name)
        {
            return Get<CEnhancedForm>(name);
        }

        // A click as the mouse gives it: a check box also changes its tick.
        public void Click(string name)
        {
            object target = Program.htControls["__main_" + name];
            if (target is MenuItem)
                ((MenuItem)target).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
        }

        public void Type(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        public void Choose(string name, int index)
        {
            Get<ListControl>(name).SelectedIndex = index;
        }

        // The next message box is answered by the button with this text.
        public void Answer(string button)
        {
            answers.Enqueue(button);
        }

        // The next file dialog is given this name; null cancels it.
        public void Dialog(string path)
        {
            files.Enqueue(path);
        }

        public static string[] Strings(IEnumerable items)
        {
            ArrayList list = new ArrayList();
            foreach (object item in items)
                list.Add(item.ToString());
            return (string[])list.ToArray(typeof(string));
        }

        // Mono's message box keeps its text in msgbox_text, and its file dialog's name box and
        // buttons are fields of the FileDialog.
        private void AnswerDialogs()
        {
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                if (form.GetType().Name != "MessageBoxForm" || !form.Visible)
                    continue;
                Boxes.Add(form.Text + "|" + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                string button = answers.Count > 0 ? answers.Dequeue() : null;
                if (button == null)
                    unexpected = Boxes[Boxes.Count - 1];
                foreach (Control c in form.Controls)
                    if (c is Button && (button == null || c.Text == button))
                    {
                        ((Button)c).PerformClick();
                        break;
                    }
            }
            foreach (string name in new string[] { "savedialog", "opendialog" })
            {
                FileDialog dialog = Get<FileDialog>(name);
                Form form = dialog == null ? null : (Form)Field(dialog, "form");
                if (form == null || !form.Visible || files.Count == 0)
                    continue;
                string path = files.Dequeue();
                if (path == null)
                    ((Button)Field(dialog, "cancelButton")).PerformClick();
                else
                {
                    // As a user does: the file's folder first, chosen in the dialog's folder box,
                    // then its name. Mono's dialog opens in the folder it last stood in, or in
                    // ~/Desktop when that folder is gone (the table's tests delete theirs), and
                    // refuses any name while it stands in a folder that does not exist. Its box
                    // would come inside this tick, and a timer does not tick again while its
                    // handler runs, so nothing would answer it.
                    object folders = Field(dialog, "dirComboBox");
                    folders.GetType().GetProperty("CurrentFolder").SetValue(folders, System.IO.Path.GetDirectoryName(path), null);
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(folders, new object[] { EventArgs.Empty });
                    ((Control)Field(dialog, "fileNameComboBox")).Text = path;
                    ((Button)Field(dialog, "openSaveButton")).PerformClick();
                }
            }
        }

        private static object Field(object o, string name)
        {
            return typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // The middle of a picture: every picture of the program is of one colour, each its own.
        public static Color Colour(Image image)
        {
            Bitmap bitmap = new Bitmap(image);
            return bitmap.GetPixel(bitmap.Width / 2, bitmap.Height / 2);
        }

        public Color Picture(string image)
        {
            return Colour(Get<PictureBox>(image).Image);
        }

        // A picture file beside b4p.exe.
        public Color Colour(string relative)
        {
            return Colour(new Bitmap(System.IO.Path.Combine(Program.b4pdir, relative)));
        }
    }
}
