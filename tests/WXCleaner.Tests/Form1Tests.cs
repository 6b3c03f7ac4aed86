using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Windows Forms and the drive scan share state: one Form1 at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WXCleaner.Tests
{
    /// <summary>
    /// Makes a "WeChat Files" folder under the temp folder, with two accounts and "All Users",
    /// and removes it afterwards: the form cleans the last such folder that it finds.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "WXCleanerTests_" + Guid.NewGuid().ToString("N"));
        readonly string weChatFiles;

        public Form1Tests()
        {
            weChatFiles = Path.Combine(root, "WeChat Files");
            foreach (string name in new[] { "wxid_alice", "wxid_bob", "All Users" })
                Directory.CreateDirectory(Path.Combine(weChatFiles, name));
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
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
    }
}
