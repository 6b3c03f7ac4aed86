/*
 * Exercises Form1 against a throwaway folder tree under the temp folder. The constructor builds
 * the tree and each test shows a form that scans for accounts, then drives its list box,
 * checkboxes and buttons and checks which files survive. Click answers the modal message boxes
 * from a timer so PerformClick can return, and records their texts so a test can assert both the
 * dialog sequence and the outcome. Dispose deletes the tree, and xUnit builds a new instance for
 * each test, so each test starts from a fresh tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms and the drive scan share state: one Form1 at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WXCleaner.Tests
{
    /// <summary>
    /// Makes a "WeChat Files" folder under the temp folder, with two accounts and "All Users",
    /// and a second one below it with wxid_carol, which the scan finds last; removes both
    /// afterwards.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's tree apart from leftovers of earlier runs; the
        /// "N" format gives 32 hex digits with no dashes.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "WXCleanerTests_" + Guid.NewGuid().ToString("N"));
        readonly string weChatFiles;
        readonly string carol;

        public Form1Tests()
        {
            weChatFiles = Path.Combine(root, "WeChat Files");
            foreach (string name in new[] { "wxid_alice", "wxid_bob", "All Users" })
                Directory.CreateDirectory(Path.Combine(weChatFiles, name));
            // The full path is kept so the delete-all test can check that an account in a second
            // tree is untouched.
            carol = Directory.CreateDirectory(Path.Combine(root, "other", "WeChat Files", "wxid_carol")).FullName;
        }

        public void Dispose()
        {
            // Tests only remove folders below root, so root still exists here and the recursive
            // delete does not throw for a missing path.
            Directory.Delete(root, true);
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too; Single throws unless exactly one control has the
            // name, so a renamed or duplicated control fails the test at this point.
            return (T)form.Controls.Find(name, true).Single();
        }

        string MakeFile(params string[] parts)
        {
            // For example, MakeFile("wxid_alice", "FileStorage", "a.jpg") gives root/WeChat
            // Files/wxid_alice/FileStorage/a.jpg. The folders are created first because
            // WriteAllText does not create them.
            string path = Path.Combine(weChatFiles, Path.Combine(parts));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "x");
            return path;
        }

        static Form1 ShowWithSelected(string account)
        {
            var form = new Form1();
            form.Show();
            // The item is matched by its string value; the first test shows that a selection
            // enables both delete buttons, and PerformClick does nothing on a disabled button.
            Find<ListBox>(form, "lstUser").SelectedItem = account;
            return form;
        }

        /// <summary>
        /// Clicks the button while a timer answers each modal MessageBox: the confirmation with
        /// <paramref name="confirm"/>, any other with OK. Returns the texts shown, in order.
        /// </summary>
        static List<string> Click(Form1 form, string button, DialogResult confirm)
        {
            var texts = new List<string>();
            // The timer can tick again while a box is still closing; HashSet.Add returns false for
            // a form already seen, so each box is recorded and answered once.
            var answered = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because setting DialogResult closes the box and
                    // changes OpenForms while it is being walked.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form && answered.Add(f)).ToList())
                    {
                        // Mono's MessageBox form keeps its text in this field.
                        string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        texts.Add(text);
                        // Every other box gets OK, so success and refusal messages close instead
                        // of blocking the click.
                        box.DialogResult = text == "确定要删除吗?" ? confirm : DialogResult.OK;
                    }
                };
                timer.Start();
                // PerformClick returns only after every modal box closes; the modal loops keep
                // pumping messages, so the timer keeps firing in the meantime.
                Find<Button>(form, button).PerformClick();
            }
            return texts;
        }

        [Fact]
        public void StartListsAccountsAndEnablesButtonsOnSelection()
        {
            using (var form = new Form1())
            {
                var lstUser = Find<ListBox>(form, "lstUser");
                var buttons = new[] { Find<Button>(form, "btnDeleteAll"), Find<Button>(form, "btnDeleteChoose") };
                var users = lstUser.Items.Cast<string>().ToList();

                Assert.Contains("wxid_alice", users);
                Assert.Contains("wxid_bob", users);
                Assert.DoesNotContain("All Users", users);
                Assert.All(buttons, b => Assert.False(b.Enabled));

                lstUser.SelectedItem = "wxid_alice";
                Assert.All(buttons, b => Assert.True(b.Enabled));
            }
        }

        [Fact]
        public void DeleteAllRemovesTheAccountOnYesOnly()
        {
            string file = MakeFile("wxid_alice", "FileStorage", "a.jpg");
            using (var form = ShowWithSelected("wxid_alice"))
            {
                var lstUser = Find<ListBox>(form, "lstUser");

                // Answering No shows only the confirmation and leaves both the file and the list
                // entry in place.
                Assert.Equal(new[] { "确定要删除吗?" }, Click(form, "btnDeleteAll", DialogResult.No));
                Assert.True(File.Exists(file));
                Assert.Contains("wxid_alice", lstUser.Items.Cast<string>());

                Click(form, "btnDeleteAll", DialogResult.Yes);
                Assert.False(Directory.Exists(Path.Combine(weChatFiles, "wxid_alice")));
                Assert.True(Directory.Exists(carol));
                // wxid_carol comes from the deeper second tree and is listed after the accounts
                // directly under the first folder.
                Assert.Equal(new[] { "wxid_bob", "wxid_carol" }, lstUser.Items.Cast<string>());
            }
        }

        [Fact]
        public void SelectiveDeleteRemovesTickedTypesAndSuffixAtEveryDepth()
        {
            // These cover an upper-case extension matched by the JPG box, files several levels
            // deep, and the suffix typed into txtDefine.
            var deleted = new[]
            {
                MakeFile("wxid_alice", "a.JPG"),
                MakeFile("wxid_alice", "FileStorage", "Image", "b.jpg"),
                MakeFile("wxid_alice", "FileStorage", "File", "c.pdf"),
                MakeFile("wxid_alice", "x", "y", "d.log"),
            };
            // These cover unticked types and a matching jpg in another account, so only the
            // selected account's folder is touched.
            var kept = new[] { MakeFile("wxid_alice", "e.png"), MakeFile("wxid_alice", "FileStorage", "f.docx"), MakeFile("wxid_bob", "g.jpg") };
            using (var form = ShowWithSelected("wxid_alice"))
            {
                Find<CheckBox>(form, "chkJPG").Checked = true;
                Find<CheckBox>(form, "chkPDF").Checked = true;
                Find<TextBox>(form, "txtDefine").Text = "log";

                Assert.Equal(new[] { "确定要删除吗?", "删除成功" }, Click(form, "btnDeleteChoose", DialogResult.Yes));
                Assert.All(deleted, f => Assert.False(File.Exists(f), f));
                Assert.All(kept, f => Assert.True(File.Exists(f), f));
            }
        }

        [Fact]
        public void SelectiveDeleteRefusesWithNothingChosenOrNoFolder()
        {
            string file = MakeFile("wxid_alice", "a.jpg");
            string other = MakeFile("wxid_bob", "b.jpg");
            using (var form = ShowWithSelected("wxid_alice"))
            {
                // With nothing ticked, the confirmation still comes first and the refusal follows.
                Assert.Equal(new[] { "确定要删除吗?", "请至少选择一项" }, Click(form, "btnDeleteChoose", DialogResult.Yes));
                Assert.True(File.Exists(file));

                // The folder goes after the form has listed it, so the selection still names it;
                // ticking a box gets past the first refusal and reaches the path check.
                Directory.Delete(Path.Combine(weChatFiles, "wxid_alice"), true);
                Find<CheckBox>(form, "chkJPG").Checked = true;
                Assert.Equal(new[] { "确定要删除吗?", "该文件路径不存在，请检查" }, Click(form, "btnDeleteChoose", DialogResult.Yes));
                Assert.True(File.Exists(other));
            }
        }

        [Fact]
        public void DeleteFilesMatchesTheWholeExtension()
        {
            string doc = MakeFile("wxid_alice", "a.doc"), docx = MakeFile("wxid_alice", "b.docx"), txt = MakeFile("wxid_alice", "c.txt");
            using (var form = new Form1())
            {
                var folder = new DirectoryInfo(Path.Combine(weChatFiles, "wxid_alice"));
                // A bare "doc" removes a.doc but not b.docx, so the match covers the whole
                // extension.
                form.DeleteFiles(folder, "doc");
                Assert.False(File.Exists(doc));
                Assert.True(File.Exists(docx));

                // A leading dot in the pattern works as well.
                form.DeleteFiles(folder, ".txt");
                Assert.False(File.Exists(txt));
            }
        }

        [Fact]
        public void DeleteFilesNeedsAFolderThatExistsAndAPattern()
        {
            // A file with no extension: an empty pattern would match it whole.
            string file = MakeFile("wxid_alice", "config");
            using (var form = new Form1())
            {
                // A folder that does not exist raises no exception.
                Assert.Null(Record.Exception(() => form.DeleteFiles(new DirectoryInfo(Path.Combine(weChatFiles, "missing")), "jpg")));

                // An empty pattern deletes nothing, not even the file with no extension.
                form.DeleteFiles(new DirectoryInfo(Path.Combine(weChatFiles, "wxid_alice")), string.Empty);
                Assert.True(File.Exists(file));
            }
        }
    }
}
