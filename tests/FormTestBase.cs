using System;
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
        /// Answers the file dialog that btnAddFile opens as a user does: the names typed in its
        /// file name box, quoted, then its Open button.
        /// </summary>
        protected void AddFiles(params string[] arrPaths)
        {
            OpenFileDialog ofd = Get<OpenFileDialog>("openFileDialog1");
            Timer timer = new Timer();
            timer.Interval = 300;
            timer.Tick += delegate
            {
                Button btnOpen = (Button)DialogField(ofd, "openSaveButton");
                if (btnOpen.CanSelect)
                {
                    timer.Stop();
                    ((ComboBox)DialogField(ofd, "fileNameComboBox")).Text = "\"" + string.Join("\" \"", arrPaths) + "\"";
                    btnOpen.PerformClick();
                }
            };
            timer.Start();
            Click("btnAddFile");
            timer.Dispose();
        }

        private static object DialogField(FileDialog fd, string strName)
        {
            return typeof(FileDialog).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fd);
        }

        /// <summary>
        /// The text of a row's named cell, as btnAddFile names them.
        /// </summary>
        protected string Cell(int intRow, string strKey)
        {
            ListViewItem lvi = Get<ListView>("listView1").Items[intRow];
            return lvi.SubItems[lvi.SubItems.IndexOfKey(strKey)].Text;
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
