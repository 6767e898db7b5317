using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Valbefen.MediaConverter.Tests
{
    /// <summary>
    /// Runs each test in a new working folder (appConfig.xml and ffmpeg\ffmpeg.exe live there, as
    /// for the program) and reaches the form's controls and handlers as the window does.
    /// </summary>
    public abstract class FormTestBase
    {
        protected string strDir;
        protected Form1 form;
        private string strOldDir;

        [SetUp]
        public void SetUpFolder()
        {
            strOldDir = Environment.CurrentDirectory;
            strDir = Path.Combine(Path.GetTempPath(), "mc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            Environment.CurrentDirectory = strDir;
        }

        [TearDown]
        public void TearDownFolder()
        {
            if (form != null && !form.IsDisposed)
            {
                form.Dispose();
            }
            form = null;
            Environment.CurrentDirectory = strOldDir;
            Directory.Delete(strDir, true);
        }

        /// <summary>
        /// Form1 as Program.Main makes it, shown so that its buttons and Invoke work.
        /// </summary>
        protected Form1 NewForm()
        {
            form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Closes the window as the user does, which saves appConfig.xml, and starts again.
        /// </summary>
        protected Form1 Restart()
        {
            form.Close();
            form.Dispose();
            return NewForm();
        }

        protected T Get<T>(string strName)
        {
            return (T)typeof(Form1).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected object Call(string strName, params object[] args)
        {
            return typeof(Form1).GetMethod(strName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        protected UserControlComboBox Box(string strName)
        {
            return Get<UserControlComboBox>("userControlComboBox" + strName);
        }

        protected void Click(string strButton)
        {
            Get<Button>(strButton).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Picks an entry of a drop-down as the user does, which raises SelectionChangeCommitted.
        /// </summary>
        protected void Choose(string strComboBox, string strItem)
        {
            ComboBox cb = Get<ComboBox>(strComboBox);
            cb.SelectedItem = strItem;
            Assert.AreEqual(strItem, cb.SelectedItem, strItem + " is not listed");
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cb, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
