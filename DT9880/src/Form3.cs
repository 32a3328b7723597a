/*
 * Hosts a localized main window that opens data (.bin), image (.jpg) or video files and passes
 * their paths to userControl11, which loads, lists, graphs, shows or plays them. Files come in
 * from the Open menu, from the three toolbar buttons (which reroute into the same open handler) or
 * by drag and drop. Each route picks a mode by file type and shows only the menus for that mode.
 * Menu commands are dispatched by item Name to userControl11 methods. The UI culture comes from
 * Settings.Default.SystemLanguage at construction and can be switched at run time by rebuilding
 * every control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DT_9880.Properties;
using System.Diagnostics;
using System.Globalization;
using System.Text.RegularExpressions;
using PulseButton;
using System.Threading;

namespace DT_9880
{
    public partial class Form3 : Form
    {
        //设置语言界面
        public Form3()
        {
            // The culture must be set before InitializeComponent, because ApplyResources reads the
            // localized texts and layout for the current UI culture. With an empty setting, the
            // thread keeps the culture it started with.
            if(Settings.Default.SystemLanguage != "")
            {
                // CreateSpecificCulture turns a neutral code such as "de" into a specific culture
                // for that language.
                CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(Settings.Default.SystemLanguage);
                Thread.CurrentThread.CurrentUICulture = culture;
            }
            InitializeComponent();
        }

        /// <summary>
        /// Orders file paths by a timestamp found in their text, so that data files are handed over
        /// in time order rather than in the order the dialog returns them.
        /// </summary>
        public class CustomComparer : System.Collections.IComparer
        {
            // One time for every unstamped name, so that they compare equal to each other.
            private DateTime now = DateTime.Now;

            public int Compare(object x, object y)
            {
                string s1 = (string)x;
                string s2 = (string)y;

                // Each call re-parses both strings, so sorting n files parses stamps about 2·n·log
                // n times. Strings without a valid stamp all get the same value and compare equal.
                DateTime t1 = getNameTime(s1);
                DateTime t2 = getNameTime(s2);

                return DateTime.Compare(t1, t2);

            }
            private string fileName(string path)
            {
                string fileName = path.Substring(path.LastIndexOf("\\") + 1);
                fileName = fileName.Substring(0, fileName.LastIndexOf("."));
                return fileName;
            }

            /// <summary>
            /// Regex.Match returns the leftmost match, and the whole path is searched. A
            /// stamp-shaped folder name therefore wins over the one in the file name.
            /// </summary>
            private DateTime getNameTime(string s)
            {
                Regex r = new Regex(@"\d{2}-\d{2}-\d{4} \d{2}-\d{2}-\d{2}");
                Match m = r.Match(s);
                if (m.Success)
                {
                    try
                    {
                        // The pattern only checks digits, so month 13 or hour 25 matches the regex
                        // but makes ParseExact throw. The catch below handles that case.
                        return DateTime.ParseExact(m.Value, "MM-dd-yyyy HH-mm-ss", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch 
                    {
                        // A name whose stamp does not parse compares as the time the sort began,
                        // so it sorts after files stamped in the past.
                        return now;
                    }
                }
                else
                    return now;
            }
        }

        //打开文件对话框
        private void dateFlieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //点击从菜单或者按钮栏
            ToolStripMenuItem bu = (ToolStripMenuItem)sender;

            // This one handler serves all three Open items and is also called from
            // pulseButton1_Click. The branch is chosen by the sender's Name, so it must stay equal
            // to the Name set in InitializeComponent.
            openFileDialog1.InitialDirectory = Settings.Default.LastPath;
            if (bu.Name == "dateFlieToolStripMenuItem")
            {
                openFileDialog1.Filter = "(Data File)|*.bin";
                openFileDialog1.Multiselect = true;
                // Cancelling the dialog leaves the menus, the panel and the saved folder
                // unchanged.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Data mode shows only the List and Graph menus. The image and video branches
                    // below each show only their own menu.
                    imageToolStripMenuItem.Visible = videoToolStripMenuItem.Visible = false;
                    listToolStripMenuItem.Visible = graphToolStripMenuItem.Visible = true;
                    string[] files = openFileDialog1.FileNames;
                    // Sorting in place reorders the dialog's returned array before it is handed
                    // on.
                    Array.Sort(files, new CustomComparer());
                   
                    // The isOldDataBin check below depends on this load, so it must run after
                    // setFilePath.
                    userControl11.setFilePath(files); //从文件路径下加载

                    //判断是不是旧的数据文件
                    if (userControl11.isOldDataBin)
                    {
                        yAxisToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        yAxisToolStripMenuItem.Visible = true;
                    }
                    if (panel1.Visible)
                        panel1.Visible = false;
                    // With several files selected, FileName is the first one, so the folder of
                    // that file becomes the next starting directory.
                    string filename = openFileDialog1.FileName;
                    filename = Path.GetDirectoryName(filename);//取 父目录名
                    Settings.Default.LastPath = filename;
                    Settings.Default.Save();
                }
            }
            else if (bu.Name == "imageFileToolStripMenuItem")
            {
                openFileDialog1.Filter = "(Image File)|*.jpg";
                // A single image only. FileNames still gives an array of one for setFilePath.
                openFileDialog1.Multiselect = false;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    listToolStripMenuItem.Visible = graphToolStripMenuItem.Visible = videoToolStripMenuItem.Visible = false;
                    imageToolStripMenuItem.Visible = true;
                    userControl11.setFilePath(openFileDialog1.FileNames);
                    if (panel1.Visible)
                        panel1.Visible = false;
                    string filename = openFileDialog1.FileName;
                    filename = Path.GetDirectoryName(filename);//取 父目录名
                    Settings.Default.LastPath = filename;
                    Settings.Default.Save();
                }

            }
            else if (bu.Name == "voideFileToolStripMenuItem")
            {
                openFileDialog1.Multiselect = false;
                // The video filter comes from user settings rather than being fixed, unlike the
                // other two branches.
                openFileDialog1.Filter = Settings.Default.videotype;
                
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    imageToolStripMenuItem.Visible = listToolStripMenuItem.Visible = graphToolStripMenuItem.Visible = false;
                    videoToolStripMenuItem.Visible = true;

                    userControl11.setFilePath(openFileDialog1.FileNames);

                    if (panel1.Visible)
                        panel1.Visible = false;
                    string filename = openFileDialog1.FileName;
                    filename = Path.GetDirectoryName(filename);//取 父目录名
                    Settings.Default.LastPath = filename;
                    Settings.Default.Save();
                }
            }

        }

        //响应工具栏的点击事件
        private void setupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every List, Graph, Image and Video command is routed here and matched by Name. A
            // Name with no branch does nothing.
            ToolStripMenuItem bu = (ToolStripMenuItem)sender;
            if (bu.Name == "saveAsToolStripMenuItem2")
            {
                userControl11.SaveListViewData();
            }
            else if(bu.Name == "printToolStripMenuItem2")
            {
                userControl11.PrintListViewData();
            }
            else if (bu.Name == "saveAsToolStripMenuItem")
            {
                userControl11.SaveGraphImage();
            }
            else if(bu.Name == "printToolStripMenuItem1")//打印图表
            {
                userControl11.PrintGraphImage();
            }
            else if (bu.Name == "setupToolStripMenuItem")
            {
                userControl11.showGraphSetting();
            }
            else if (bu.Name == "playStopToolStripMenuItem")
            {
                userControl11.PlayAndPause();
            }
            else if (bu.Name == "stopToolStripMenuItem")
            {
                userControl11.PlayStop();
            }
            else if (bu.Name == "zoomInToolStripMenuItem")//放大
            {
                userControl11.imageZoomin();
            }
            else if (bu.Name == "zoomOutToolStripMenuItem")//缩小
            {
                userControl11.imageZoomout();
            }
            else if (bu.Name == "leftRotateToolStripMenuItem")
            {
                userControl11.imageLeftRotate();
            }
            else if (bu.Name == "rightRotateToolStripMenuItem")
            {
                userControl11.imageRightRotate();
            }
            else if(bu.Name == "saveAsToolStripMenuItem1")
            {
                userControl11.imageSaveas();
            }
            else if (bu.Name == "clearAllToolStripMenuItem")
            {
                userControl11.Clear();
            }
        }
        //相应工具按钮栏事件
        private void pulseButton1_Click(object sender, EventArgs e)
        {
            // Passing the menu item as sender makes the open handler pick the matching branch. The
            // null EventArgs is never read there.
            PulseButton.PulseButton bt = (PulseButton.PulseButton)sender;
            if (bt.Name == "binpulseButton")
            {
                dateFlieToolStripMenuItem_Click(dateFlieToolStripMenuItem, null);
            }
            else if (bt.Name == "jpgpulseButton")
            {
                dateFlieToolStripMenuItem_Click(imageFileToolStripMenuItem, null);
            }
            else
            {
                // Any button other than the bin and jpg buttons, which here is movepulseButton,
                // opens the video dialog.
                dateFlieToolStripMenuItem_Click(voideFileToolStripMenuItem, null);
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the main window ends the program. Application.Exit would raise FormClosing
            // while holding mono's lock on the open forms, which the finalizer of a dropped dialog
            // also takes, so the collection in Form3_FormClosing would wait for it forever.
            this.Close();
        }

        
        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs for every close request, including closeToolStripMenuItem, and asks for
            // confirmation using the texts of two hidden localized labels.
            if (MessageBox.Show(exitmess.Text, exitinfo.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question)== DialogResult.OK)
            {
                userControl11.PlayExit();
                // Two rounds of collect-and-wait are used because objects kept alive by a
                // finalizer can be freed only by a second collection after that finalizer has run.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                e.Cancel = false;
            }
            else
            {
                // Cancelling keeps the window open and leaves playback as it was.
                e.Cancel = true;
            }
        }

        private void Form3_Load(object sender, EventArgs e)
        {

            // The title is set in code, so it overrides any localized form text. userControl11
            // uses it as the base name when saving.
            this.Text = "PC200-Series";

            userControl11.setsavename(this.Text);
        }

        private void Form3_DragDrop(object sender, DragEventArgs e)
        {
            string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Only the first dropped path decides the mode, but every path is passed on.
            // Form3_DragEnter lets a multi-file drop through only when all of its names contain
            // ".bin".
            string listpath = paths[0];
            string name = listpath.Substring(listpath.LastIndexOf("\\") + 1);
            name = name.ToLower();
            // The test is Contains on the lowered name, so "A.BIN" qualifies, and so does
            // "x.bin.txt". A type that matches no branch is ignored.
            if (name.Contains(".bin"))
            {
                imageToolStripMenuItem.Visible = videoToolStripMenuItem.Visible = false;
                listToolStripMenuItem.Visible = graphToolStripMenuItem.Visible = true;
                userControl11.setFilePath(paths);
                if (panel1.Visible)
                    panel1.Visible = false;
            }
            else if (name.Contains(".jpg"))
            {
                listToolStripMenuItem.Visible = graphToolStripMenuItem.Visible = videoToolStripMenuItem.Visible = false;
                imageToolStripMenuItem.Visible = true;
                userControl11.setFilePath(paths);
                if (panel1.Visible)
                    panel1.Visible = false;
            }
            else if (name.Contains(".3gp"))
            {
                // Unlike the video dialog, a drop accepts only .3gp as video.
                imageToolStripMenuItem.Visible = listToolStripMenuItem.Visible = graphToolStripMenuItem.Visible = false;
                videoToolStripMenuItem.Visible = true;

                userControl11.setFilePath(paths);
                if (panel1.Visible)
                    panel1.Visible = false;
            }


        }

        private void Form3_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Several files are accepted only if all of them are data files. For example,
                // a.bin plus b.jpg is refused.
                if (paths.Length > 1)
                {
                    bool islegal = false;
                    for (int i = 0; i < paths.Length; i++)
                    {
                        string name = paths[i].Substring(paths[i].LastIndexOf("\\") + 1);
                        name = name.ToLower();
                        if (name.Contains(".bin"))
                        {
                            islegal = true;
                        }
                        else
                        {
                            // A single non-.bin name decides the result, so the loop stops at the
                            // first one.
                            islegal = false;
                            break;
                        }
                    }
                    if (islegal)
                    {
                        e.Effect = DragDropEffects.Link;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
                else
                {
                    string name = paths[0].Substring(paths[0].LastIndexOf("\\") + 1);
                    name = name.ToLower();
                    // A single file may be any of the three types this form opens by drop.
                    if (!name.Contains(".bin") && !name.Contains(".jpg") && !name.Contains(".3gp"))
                        e.Effect = DragDropEffects.None;
                    else
                        e.Effect = DragDropEffects.Link;

                }
            }
            else
                e.Effect = DragDropEffects.None;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the window title followed by the executing assembly's version, with the About
            // item's text as the caption.
            MessageBox.Show(this.Text + " V:" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version, aboutToolStripMenuItem.Text);
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // help.chm is looked up next to the executable. Any failure to open it is silently
                // ignored.
                string fileName = Path.Combine(Application.StartupPath, "help.chm");
                Help.ShowHelp(this, fileName);
            }
            catch
            {
            }
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The short-circuit asks for confirmation only when userControl11 holds loaded data,
            // because rebuilding the controls discards it.
            if (!userControl11.HaveData || MessageBox.Show(exitmess.Text, exitinfo.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Every language item shares this handler. The sender is compared by reference,
                // and anything unmatched falls back to "en".
                string lan = "en";
                if (sender == germanToolStripMenuItem)
                {
                    lan = "de";
                }
                else if (sender == frenchToolStripMenuItem)
                {
                    lan = "fr";
                }
                else if (sender == italianToolStripMenuItem1)
                {
                    lan = "it";
                }
                else if (sender == dutchToolStripMenuItem)
                {
                    lan = "nl";
                }
                else if (sender == swedishToolStripMenuItem)
                {
                    lan = "es";
                }
                else if (sender == portugueseToolStripMenuItem)
                {
                    lan = "pt";
                }
                else if (sender == polishToolStripMenuItem)
                {
                    lan = "pl";
                }
                else if (sender == turkishToolStripMenuItem)
                {
                    lan = "tr";
                }
                else if (sender == denmarkToolStripMenuItem)
                {
                    lan = "da";
                }
                else if (sender == finnishToolStripMenuItem)
                {
                    lan = "fi";
                }
                else if (sender == norwegianToolStripMenuItem)
                {
                    lan = "no";
                }
                else if (sender == swedishToolStripMenuItem1)
                {
                    lan = "sv";
                }
                else if (sender == russianToolStripMenuItem)
                {
                    lan = "ru";
                }
                else
                {
                    lan = "en";
                }
                // Choosing the language already saved does nothing, so no rebuild happens.
                if (Settings.Default.SystemLanguage != lan)
                {
                    try
                    {
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(lan);
                        // Controls are copied out before Clear, so they can be disposed after
                        // their replacements exist.
                        Control[] oldControls = new Control[this.Controls.Count];
                        this.Controls.CopyTo(oldControls, 0);
                        this.Controls.Clear();
                        // The choice is saved before the rebuild, so if a later step throws, the
                        // new language still applies on the next start.
                        Settings.Default.SystemLanguage = lan;
                        Settings.Default.Save();
                        // InitializeComponent subscribes these form events again. Without removing
                        // them first, each would fire twice, for example showing two exit prompts.
                        Load -= new EventHandler(Form3_Load);
                        DragDrop -= new DragEventHandler(Form3_DragDrop);
                        DragEnter -= new DragEventHandler(Form3_DragEnter);
                        FormClosing -= new FormClosingEventHandler(Form3_FormClosing);
                        //停止播放
                        userControl11.PlayStop();
                        // Recreates every control, including userControl11, with the new culture;
                        // the removed ones are let go, and the load logic runs for the new ones.
                        InitializeComponent();
                        // Disposal waits until the new controls exist, and PlayStop has already
                        // been called on the old userControl11.
                        foreach (Control control in oldControls)
                            control.Dispose();
                        // Load does not fire again for a form that is already shown, so the title
                        // and save name are reapplied by hand.
                        Form3_Load(this, EventArgs.Empty);
                    }
                    catch (System.Exception ex)
                    {
                        // The error text is shown in a box, and the form keeps whatever controls
                        // the failed step left.
                        MessageBox.Show(ex.Message, "Err");
                    }
                }
            }
        }



    }
}
