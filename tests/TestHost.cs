using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// FormMain keeps static state (_mainForm, the data paths, the open image streams), so the tests
// run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DML.Tests
{
    /// <summary>
    /// Starts the program the way Program.Main does, in a clean data folder beside the test
    /// assembly (Application.StartupPath), and reaches its members.
    /// </summary>
    public static class TestHost
    {
        public static string StartupDir { get { return Application.StartupPath; } }

        /// <summary>
        /// Deletes the data and image folders, so the next start is a first run.
        /// </summary>
        public static void Reset()
        {
            foreach (string dir in new[] { "DataFiles", "MovieImages" })
            {
                if (Directory.Exists(Path.Combine(StartupDir, dir)))
                    Directory.Delete(Path.Combine(StartupDir, dir), true);
            }
            FormMain._moviesNotFound.Clear();
        }

        /// <summary>
        /// A movie as the catalogue file holds it, rebuilt with the 32-argument constructor.
        /// </summary>
        public static DML_Movie Movie(string title, string released = "2000-01-01", string added = "2020-01-01",
            string diskType = "BR", int rating = 1, string cert = "PG", string genre = "Drama",
            string cast = "Ann Actor.....Hero", string crew = "Dan Director.....Director")
        {
            return new DML_Movie(title, "N/A", 100, rating, "9" + Math.Abs(title.GetHashCode() % 100000), "tt1", "Nowhere", cert,
                released, "95", "The overview of " + title, "The tagline of " + title, "1000000", "2000000",
                "http://example.invalid/", "Studio One, Studio Two", title, diskType, added, false, DateTime.Today, "",
                "", new ArrayList { genre }, new ArrayList { crew }, new ArrayList { cast }, new ArrayList { "No Data Available" },
                new ArrayList { "No Data Available" }, new ArrayList { "No Data Available" }, "", new List<string>(),
                new SpareItems(null, "", FormMain._viewTypeMovie, null, null, 0, 0, 0, null, new List<string> { diskType }));
        }

        /// <summary>
        /// A clean start with this catalogue in DataFiles\dmlMovies.json (none when no movies).
        /// </summary>
        public static FormMain Start(params DML_Movie[] movies)
        {
            Reset();
            if (movies.Length > 0)
            {
                Directory.CreateDirectory(Path.Combine(StartupDir, "DataFiles", "Backup"));
                new JsonReadWrite().WriteMovieObjectsToJSON(new List<DML_Movie>(movies));
            }
            return Restart();
        }

        /// <summary>
        /// Starts the program on the data folder as it is, as a second start would.
        /// </summary>
        public static FormMain Restart()
        {
            FormMain form = new FormMain();
            form.Show();
            Pump(300);
            return form;
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>
        /// Pumps until the condition holds or the time is up.
        /// </summary>
        public static bool PumpUntil(Func<bool> done, int ms = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// Closes every open form, so the next test starts with none.
        /// </summary>
        public static void CloseAll()
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms)
                forms.Add(f);
            foreach (Form f in forms)
                f.Dispose();
            Pump(50);
        }

        /// <summary>
        /// Runs the action while the answer is offered every open form, as a user would answer
        /// the windows the action opens; the answer returns true once it has dealt with one.
        /// </summary>
        public static void Answering(Action action, Func<Form, bool> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (answer(f))
                        break;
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
        }

        /// <summary>
        /// Runs the action and answers every message box it shows with the given button; returns
        /// the texts of the boxes.
        /// </summary>
        public static List<string> AnswerMessageBoxes(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            Answering(action, f =>
            {
                if (f.GetType().Name != "MessageBoxForm")
                    return false;
                texts.Add(GetField<string>(f, "msgbox_text"));
                f.DialogResult = answer;
                return true;
            });
            return texts;
        }

        /// <summary>
        /// Runs the action and answers the prompt it opens (a form built in code with one TextBox)
        /// with the text.
        /// </summary>
        public static void AnswerPrompt(Action action, string text)
        {
            Answering(action, f =>
            {
                TextBox box = f.Controls.OfType<TextBox>().FirstOrDefault();
                if (!f.Modal || f.GetType() != typeof(Form) || box == null)
                    return false;
                box.Text = text;
                f.DialogResult = DialogResult.OK;
                return true;
            });
        }

        /// <summary>
        /// Runs the action and answers the file and folder dialogs it opens, in order, with the
        /// paths, through Mono's dialog form as the user would.
        /// </summary>
        public static void AnswerDialogs(Action action, params string[] paths)
        {
            int next = 0;
            List<Form> answered = new List<Form>();
            Answering(action, f =>
            {
                if (f.GetType().Name != "DialogForm" || !f.Visible || answered.Contains(f) || next >= paths.Length)
                    return false;
                answered.Add(f);
                object dialog = GetField<object>(f, "owner");
                if (dialog is FolderBrowserDialog)
                {
                    SetField(dialog, "selectedPath", paths[next++]);
                    f.DialogResult = DialogResult.OK;
                }
                else
                {
                    GetField<ComboBox>(dialog, "fileNameComboBox").Text = paths[next++];
                    GetField<Button>(dialog, "openSaveButton").PerformClick();
                }
                return true;
            });
            Assert.Equal(paths.Length, next);
        }

        /// <summary>
        /// Writes a JPEG image of one colour as MovieImages\folder\file, through a FileStream,
        /// which Mono maps like the program's own paths.
        /// </summary>
        public static void WriteImage(string folder, string file, int width, int height, Color color)
        {
            using (FileStream stream = File.Create(Path.Combine(StartupDir, "MovieImages", folder, file)))
            using (Bitmap image = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(image))
                    g.Clear(color);
                image.Save(stream, ImageFormat.Jpeg);
            }
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        public static List<DML_Movie> ReadCatalogue()
        {
            return new JsonReadWrite().RetrieveJsonMovieFiles(FormMain._jsonDML_MovieFile);
        }

        public static T GetField<T>(object target, string name)
        {
            return (T)Field(target, name).GetValue(target);
        }

        public static void SetField(object target, string name, object value)
        {
            Field(target, name).SetValue(target, value);
        }

        /// <summary>
        /// Calls a member that the program reaches through its own controls, such as a menu
        /// handler.
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            Type[] types = Array.ConvertAll(args, a => a.GetType());
            MethodInfo m = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, types, null)
                ?? target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Clicks a menu item or other control by its field name, as the user would.
        /// </summary>
        public static void Click(object form, string controlName)
        {
            object control = GetField<object>(form, controlName);
            ToolStripItem item = control as ToolStripItem;
            if (item != null)
                item.PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static FieldInfo Field(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                    return f;
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }
    }
}
