using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WXCleaner
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the "WeChat Files" folder of the selected account; both deletes build their paths
        /// from it.
        /// </summary>
        string prefixPath = String.Empty;
        /// <summary>
        /// The "WeChat Files" folder of each listed account, in list order.
        /// </summary>
        List<string> userFolders = new List<string>();
        bool isChecked = false;

        public Form1()
        {
            InitializeComponent();
            // Walks every directory on every drive before the form is shown, so startup can take
            // long on large disks.
            FindDirectory("WeChat Files");
            // Stay disabled until an account is selected, since both handlers need
            // lstUser.SelectedItem.
            btnDeleteAll.Enabled = false;
            btnDeleteChoose.Enabled = false;
        }

        private void FindDirectory(string dirname)
        {
            lstUser.Items.Clear();
            userFolders.Clear();
            string[] drives = Environment.GetLogicalDrives();
            for (int i = 0; i < drives.Length; i++)
            {
                List<string> dirlist = new List<string>();
                GetDirs(drives[i], dirname, dirlist);

                for (int j = 0; j < dirlist.Count; j++)
                {
                    string[] users = Directory.GetDirectories(dirlist[j]);
                    for (int k = 0; k < users.Length; k++)
                    {
                        // Only subfolders whose name contains "wxid" are listed as accounts.
                        if(users[k].Contains("wxid"))
                        {
                            prefixPath = dirlist[j];
                            // Keeps the folder name alone, e.g. "D:\WeChat Files\wxid_abc" gives
                            // "wxid_abc".
                            string username = Path.GetFileName(users[k]);
                            lstUser.Items.Add(username);
                            userFolders.Add(prefixPath);
                        }

                    }
                }               
            }
        }

        /// <summary>
        /// Recursively collects directories with the given name.
        /// </summary>
        /// <param name="dirpath">Directory to search in</param>
        /// <param name="dirname">Directory name to look for</param>
        /// <param name="dirlist">Collected directories</param>
        private void GetDirs(string dirpath, string dirname, List<string> dirlist)
        {
            // Folders that cannot be read end this branch quietly, so the scan moves on instead of
            // stopping the whole drive.
            try
            {
                dirlist.AddRange(Directory.GetDirectories(dirpath, dirname, SearchOption.TopDirectoryOnly));
                string[] dirs = Directory.GetDirectories(dirpath);
                for (int i = 0; i < dirs.Length; i++)
                {
                    // A linked folder can lead back above itself, so the walk does not enter it.
                    if ((File.GetAttributes(dirs[i]) & FileAttributes.ReparsePoint) != 0) continue;
                    GetDirs(dirs[i], dirname, dirlist);
                }
            }
            catch { }
        }

        /// <summary>
        /// Deletes all data of the selected user.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (lstUser.SelectedItem == null)
                return;
            DialogResult dialogResult = MessageBox.Show("确定要删除吗?", "提示", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(prefixPath+"\\"+lstUser.SelectedItem.ToString());
                if (directoryInfo.Exists)
                {
                    DirectoryInfo[] directoryInfos = directoryInfo.GetDirectories();
                    foreach(var item in directoryInfos)
                    {
                        item.Delete(true);
                    }
                    directoryInfo.Delete(true);
                }
                // Rereads only the folders already listed, not all drives, so the deleted account
                // drops out of the list and the accounts of the other folders stay.
                string[] folders = userFolders.Distinct().ToArray();
                lstUser.Items.Clear();
                userFolders.Clear();
                foreach (string folder in folders)
                    FindUser(folder);
            }
        }

        private void FindUser(string path)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(path);
            if (directoryInfo.Exists)
            {
                DirectoryInfo[] directoryInfos = directoryInfo.GetDirectories();
                foreach (var item in directoryInfos)
                {
                    if(item.Name.Contains("wxid"))
                    {
                        lstUser.Items.Add(item.Name);
                        userFolders.Add(path);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes files of the chosen types from the selected user.
        /// </summary>
        private void btnDeleteChoose_Click(object sender, EventArgs e)
        {
            if (lstUser.SelectedItem == null)
                return;
            DialogResult dialogResult = MessageBox.Show("确定要删除吗?", "提示", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                string path = prefixPath+"\\"+lstUser.SelectedItem.ToString();
                if (!Directory.Exists(path))
                {
                    MessageBox.Show("该文件路径不存在，请检查");
                    return;
                }
                foreach (Control control in gpChoose.Controls)
                {
                    if (control is CheckBox checkBox)
                    {
                        if (checkBox.Checked)
                            isChecked = true;
   
                    }
                }
                // The custom extension is deleted first and also counts as a selection on its own.
                if(!string.IsNullOrEmpty(txtDefine.Text.Trim()))
                {
                    isChecked = true;
                    DeleteSpecialFile(path, txtDefine.Text.Trim());
                }
                if(!isChecked)
                {
                    MessageBox.Show("请至少选择一项");
                    return;
                }
                else
                {
                    foreach (Control control in gpChoose.Controls)
                    {
                        if (control is CheckBox checkBox)
                        {
                            if (checkBox.Checked)
                            {
                                if (isChecked)
                                    DeleteSpecialFile(path, checkBox.Text.ToLower());                               
                            }
                        }
                    }
                }

                MessageBox.Show("删除成功");
                // isChecked is a field, so it is reset here for the next click.
                isChecked = false;
            }
        }

        /// <summary>
        /// Deletes files with the given extension below a path.
        /// </summary>
        /// <param name="path">Folder to clean</param>
        /// <param name="type">File extension</param>
        private void DeleteSpecialFile(string path,string type)
        {
            // The type is lowercased because DeleteFiles compares it against lowercased
            // extensions.
            DeleteFiles(new DirectoryInfo(path), type.ToLower());
        }

        /// <summary>
        /// Recursively deletes files whose extension is the pattern, with or without its dot.
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="pattern"></param>
        public void DeleteFiles(DirectoryInfo directory, string pattern)
        {
            if (directory.Exists && pattern.Trim() != string.Empty)
            {
                // A failure here is logged for this folder only, and its subfolders are still
                // visited; a file that cannot be deleted is logged and the next one is tried.
                try
                {
                    FileInfo[] files = directory.GetFiles();
                    foreach (FileInfo file in files)
                    {
                        // Extension includes the dot, e.g. ".jpg", and must equal the pattern
                        // whole, so "doc" leaves ".docx" alone.
                        if(file.Extension.ToLower().TrimStart('.') == pattern.TrimStart('.'))
                        {
                            try
                            {
                                File.Delete(file.FullName);
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine(e.ToString());
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }

                // Outside the try, so an unreadable subfolder list ends the whole delete with an
                // exception.
                DirectoryInfo[] subDirectories = directory.GetDirectories();

                foreach (DirectoryInfo subDirectory in subDirectories)
                {
                    DeleteFiles(subDirectory, pattern);
                }
            }
        }

        private void lstUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstUser.SelectedIndex >= 0)
                prefixPath = userFolders[lstUser.SelectedIndex];
            // Selection only ever enables the buttons; nothing here disables them again.
            btnDeleteAll.Enabled = true;
            btnDeleteChoose.Enabled = true;
        }
    }
}
