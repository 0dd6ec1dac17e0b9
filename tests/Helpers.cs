using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using BookshelfApplication.Data.Entity;
using BookshelfApplication.Logic;
using BookshelfApplication.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BookshelfApplication.Tests
{
    /// <summary>
    /// What the tests share: the shop stand-in on the port of the tests' config file, a clean user
    /// folder and settings file, and a way into FormMain's controls and dialogs.
    /// </summary>
    internal static class Helpers
    {
        public const string JavaBookAsin = "4434640976";
        public const string JavaBookEan = "9784434640971";
        public const string NovelAsin = "4097222333";
        public const string MouseAsin = "B006655764";

        public static readonly string UserDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Bookshelf Application";
        public static readonly string PropertyFile = Application.StartupPath + "/Property.xml";
        private static bool shopStarted;

        /// <summary>
        /// Starts the stand-in once, and removes the user folder and the settings file.
        /// </summary>
        public static void Reset()
        {
            if (!shopStarted)
            {
                new ShopService.ShopServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalog.xml")).Start(18931);
                shopStarted = true;
            }

            if (Directory.Exists(UserDirectory))
            {
                Directory.Delete(UserDirectory, true);
            }

            File.Delete(PropertyFile);
        }

        /// <summary>
        /// Takes both connections to the shop with two unread replies, so the program's next
        /// request waits inside it until they are closed, or times out.
        /// </summary>
        public static WebResponse[] HoldShopConnections()
        {
            return new[] { WebRequest.Create("http://127.0.0.1:18931/onca/xml").GetResponse(),
                WebRequest.Create("http://127.0.0.1:18931/onca/xml").GetResponse() };
        }

        public static XmlProperty.XmlProperty NewProperty()
        {
            return new XmlProperty.XmlProperty(PropertyFile);
        }

        /// <summary>
        /// Starts the main window the way Program.Main does, after a clean start.
        /// </summary>
        public static FormMain StartForm()
        {
            FormMain form = new FormMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Clicks a button or menu item of the form as a user would; a disabled one does nothing.
        /// </summary>
        public static void Click(Form form, string field)
        {
            object control = Get<object>(form, field);

            if (control is Button)
            {
                ((Button)control).PerformClick();
            }
            else
            {
                ((ToolStripItem)control).PerformClick();
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Runs the search button and lets the window take the threads' results until they end.
        /// </summary>
        public static void Search(FormMain form, int searchType, string keyword)
        {
            Get<ComboBox>(form, "comboBoxSearchType").SelectedIndex = searchType;
            Get<ComboBox>(form, "comboBoxSearchKeyword").Text = keyword;
            Click(form, "buttonSearch");
            WaitForSearch(form);
        }

        public static void WaitForSearch(FormMain form)
        {
            DateTime limit = DateTime.Now.AddSeconds(30);

            while (Get<Button>(form, "buttonSearch").Text != "検索" && DateTime.Now < limit)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Answers the next modal dialog: fill may set its controls, then it closes with the
        /// result. The texts of the dialogs answered so far are returned in order.
        /// </summary>
        public static List<string> Answer(DialogResult result, Action<Form> fill = null)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms)
                {
                    if (dialog.Modal)
                    {
                        timer.Stop();
                        FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(message == null ? dialog.Text : (string)message.GetValue(dialog));

                        if (fill != null)
                        {
                            fill(dialog);
                        }

                        if (dialog.Visible)
                        {
                            dialog.DialogResult = result;
                        }
                        return;
                    }
                }
            };
            timer.Start();
            return texts;
        }

        /// <summary>
        /// Waits until the URL handler stand-in has recorded a line holding the text, and gives
        /// that line.
        /// </summary>
        public static string Opened(string text)
        {
            string log = Environment.GetEnvironmentVariable("BOOKSHELF_OPENED_LOG");
            DateTime limit = DateTime.Now.AddSeconds(10);

            while (DateTime.Now < limit)
            {
                foreach (string line in File.Exists(log) ? File.ReadAllLines(log) : new string[0])
                {
                    if (line.Contains(text))
                    {
                        return line;
                    }
                }
                Application.DoEvents();
            }

            return null;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// A search result as the stand-in gives it, with no cover download.
        /// </summary>
        public static AmazonItem Lookup(string asin)
        {
            return new Data.WebService.AmazonSearch().AsinSearch(asin, null);
        }

        public static TreeNode Root(FormMain form)
        {
            return Get<TreeView>(form, "treeView").Nodes[0];
        }

        public static Favorites Favorites(FormMain form)
        {
            return Get<Favorites>(form, "favorites");
        }
    }
}
