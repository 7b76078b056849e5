using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WebBrowser;
using Xunit;

// The forms and the shared settings objects are used by one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebBrowser.Tests
{
    /// <summary>
    /// A new folder for one test: the program's configPath and the working directory that
    /// SiteConfig's relative paths use. The shared Config goes back to its defaults.
    /// </summary>
    public class TempFolder : IDisposable
    {
        public readonly string Path;
        private readonly string oldDirectory = Environment.CurrentDirectory;

        public TempFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wbtest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
            Environment.CurrentDirectory = Path;
            Config config = Config.GetInstance();
            config.configPath = Path + "\\";
            config.sound_flg = "1";
            config.free_version = "1";
            config.usermail = "";
        }

        public string File(string relative)
        {
            return System.IO.Path.Combine(Path, relative);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(Path, true);
        }
    }

    public static class Ui
    {
        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The control of that name on a shown form, as the designer named it.
        /// </summary>
        public static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string name)
        {
            ((Button)Find(form, name)).PerformClick();
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Closes every message box that opens on this thread while it lives, and keeps their
    /// captions, so that code which shows one does not block the run.
    /// </summary>
    public class MessageBoxCloser : IDisposable
    {
        public readonly List<string> Captions = new List<string>();
        private readonly Timer timer = new Timer();

        public MessageBoxCloser()
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Captions.Add(form.Text);
                        form.Close();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
