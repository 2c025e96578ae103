using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The wizard's pages share the model, the registry and the current directory: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zentelix.EsCloud.Install.Tests
{
    /// <summary>
    /// The wizard as Program starts it, shown, with a user's clicks.
    /// </summary>
    internal sealed class Wizard
    {
        public readonly MainForm Form;
        public readonly InstallModel Model;

        public Wizard()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Form = new MainForm();
            Form.Show();
            Model = ((IInstallPanel)Page).InstallController.InstallModel;
        }

        public Control Page
        {
            get { return Find<SplitContainer>(Form, "splitContainer").Panel1.Controls.Cast<Control>().Single(c => c.Visible); }
        }

        public Button Button(string name)
        {
            return Find<Button>(Form, name);
        }

        public void Next()
        {
            Button("btnNextStep").PerformClick();
        }

        public void Back()
        {
            Button("btnPreStep").PerformClick();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Shows a page on a form of its own, so that it loads as in the wizard.
        /// </summary>
        public static T Host<T>(T page) where T : Control
        {
            var form = new Form();
            form.Controls.Add(page);
            form.Show();
            return page;
        }

        /// <summary>
        /// Calls a control's event handler, as a click on it does.
        /// </summary>
        public static void Raise(object control, string handler, EventArgs args)
        {
            control.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                   .Invoke(control, new object[] { null, args });
        }

        public static string TempFolder(params string[] files)
        {
            var folder = Path.Combine(Path.GetTempPath(), "EsCloudInstallTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (var file in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, file)));
                File.WriteAllText(Path.Combine(folder, file), file);
            }
            return folder;
        }
    }

    /// <summary>
    /// Runs every test on one thread of its own, as the program runs on its one UI thread: the wizard's
    /// controls, and the WinForms context that the install worker reports through, belong to it.
    /// </summary>
    internal static class UiThread
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static UiThread()
        {
            var thread = new Thread(() =>
            {
                foreach (var work in Work.GetConsumingEnumerable())
                {
                    work();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action test)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try
                    {
                        test();
                    }
                    catch (Exception e)
                    {
                        error = ExceptionDispatchInfo.Capture(e);
                    }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null)
            {
                error.Throw();
            }
        }
    }

    /// <summary>
    /// Values under HKLM for the time of a test.
    /// </summary>
    internal sealed class RegistryValues : IDisposable
    {
        private readonly string _root;

        public RegistryValues(string root)
        {
            _root = root;
            Registry.LocalMachine.DeleteSubKeyTree(root, false);
        }

        public RegistryValues Set(string key, string name, string value)
        {
            using (var registryKey = Registry.LocalMachine.CreateSubKey(key))
            {
                registryKey.SetValue(name, value);
            }
            return this;
        }

        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree(_root, false);
        }
    }
}
