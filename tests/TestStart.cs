using IxriLor.Properties;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program's singletons and settings are shared, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxriLor.Tests
{
    /// <summary>
    /// Starts every test on test.db with the settings' defaults, and drives forms as a user does.
    /// </summary>
    static class TestStart
    {
        /// <summary>
        /// Called by each test class before each test.
        /// </summary>
        public static void Begin()
        {
            Environment.SetEnvironmentVariable(DatabaseConnection.TestEnv, "true");
            // The test runner's base folder has no trailing separator, which the program's own has.
            DatabaseConnection.ResourcesPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EmbeddedResources");
            Settings.Default.Reset();
        }

        /// <summary>
        /// The main window as Program creates it, shown.
        /// </summary>
        public static MainForm OpenMainForm()
        {
            var form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Hands a key to the form's ProcessCmdKey, as a key press does; true where it was used.
        /// </summary>
        public static bool Press(Form form, Keys keys)
        {
            MethodInfo processCmdKey = typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            return (bool)processCmdKey.Invoke(form, new object[] { new Message(), keys });
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
