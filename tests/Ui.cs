using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using expensesbook;
using ExpensesBook.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ExpensesBook.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: a new database, the main window on it,
    /// and the modal dialogs answered when they show.
    /// </summary>
    internal class Ui : IDisposable
    {
        public readonly string File = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        public MainForm Main;

        public Ui()
        {
            if (!DatabaseSelectForm.CreateBase(File))
            {
                throw new InvalidOperationException("no database");
            }
        }

        public MainForm Start()
        {
            Settings settings = new Settings(File);
            settings.SetString("dataBase", File);
            Main = new MainForm(settings);
            Main.Show();
            Application.DoEvents();
            return Main;
        }

        public void Dispose()
        {
            if (Main != null)
            {
                // the image list's images come from a resource object that Mono shares between
                // the windows of one process: the next window needs them undisposed
                ImageList images = (ImageList)typeof(MainForm).GetField("imageList1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
                images.Container.Remove(images);
                Main.Dispose();
            }
            System.IO.File.Delete(File);
        }

        public T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First();
        }

        public void Click(Control view, string button)
        {
            Find<ToolStrip>(view, "tsTop").Items[button].PerformClick();
        }

        /// <summary>Adds a row named name in the row dialog of a data view.</summary>
        public void AddRow(Control view, string name)
        {
            Answer("InputRowDialog", f =>
            {
                f.Controls.OfType<TextBox>().First().Text = name;
                ((Button)f.AcceptButton).PerformClick();
            }, () => Click(view, "tsbAdd"));
        }

        /// <summary>Runs act on the first dialog of type T that shows while start runs.</summary>
        public static void Answer(string formType, Action<Form> act, Action start)
        {
            Form shown = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == formType);
                if (shown != null)
                {
                    timer.Stop();
                    act(shown);
                }
            };
            timer.Start();
            start();
            timer.Stop();
            // Mono's finalizer of a dialog still owned by a disposed window fails at exit
            if (shown != null && !shown.IsDisposed)
            {
                shown.Owner = null;
            }
        }

        /// <summary>Answers the message boxes that show while start runs, in turn; returns their captions.</summary>
        public static string[] Boxes(Action start, params DialogResult[] answers)
        {
            string[] captions = new string[answers.Length];
            int answered = 0;
            Form last = null;
            List<Form> boxes = new List<Form>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != last && f.GetType().Name == "MessageBoxForm");
                if (box != null && answered < answers.Length)
                {
                    last = box;
                    boxes.Add(box);
                    captions[answered] = Press(box, answers[answered]);
                    answered++;
                }
            };
            timer.Start();
            start();
            timer.Stop();
            foreach (Form box in boxes.Where(b => !b.IsDisposed))
            {
                box.Owner = null;
            }
            return captions;
        }

        /// <summary>Presses the button of a message box that gives this result (a box without one is
        /// closed, so that the test fails on what follows); returns its caption.</summary>
        public static string Press(Form box, DialogResult result)
        {
            Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == result || b.Text.Replace("&", "") == result.ToString());
            if (button == null)
            {
                box.Close();
                return null;
            }
            button.PerformClick();
            return box.Text;
        }

        public DataTable Table(string name)
        {
            DataExpb data = new DataExpb();
            data.Open(name, File);
            DataTable table = data.Table;
            data.Close();
            return table;
        }
    }
}
