using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SelCh
{
    public class Form1 : FormEx
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem miTools;
        private System.Windows.Forms.ToolStripMenuItem miSettings;
        private System.Windows.Forms.ToolStripMenuItem miEditList;
        private System.Windows.Forms.ToolStripMenuItem miList1;
        private System.Windows.Forms.ToolStripMenuItem miList2;
        private System.Windows.Forms.ToolStripMenuItem miAbout;
        private System.Windows.Forms.TextBox tbSource;
        private System.Windows.Forms.ContextMenuStrip cmsSource;
        private System.Windows.Forms.ToolStripMenuItem miCopyFromClipboard;
        private System.Windows.Forms.ToolStripMenuItem miDeleteAll;
        private System.Windows.Forms.GroupBox groupBoxKeywords;
        private System.Windows.Forms.CheckBox cbUseFilterSets;
        private System.Windows.Forms.Button btnStartFilter;
        private System.Windows.Forms.GroupBox groupBoxResults;
        private System.Windows.Forms.ListView lvResults;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colUrl;
        private System.Windows.Forms.ContextMenuStrip cmsResults;
        private System.Windows.Forms.ToolStripMenuItem miPlay;
        private System.Windows.Forms.ToolStripMenuItem miExtApp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem miCopyUrlAll;
        private System.Windows.Forms.ToolStripMenuItem miCopyUrlSelected;
        private System.Windows.Forms.ToolStripMenuItem miCopyUrlAndNameAll;
        private System.Windows.Forms.ToolStripMenuItem miCopyUrlAndNameSelected;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem miSaveAsAll;
        private System.Windows.Forms.ToolStripMenuItem miSaveAsSelected;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem miMarkGreen;
        private System.Windows.Forms.ToolStripMenuItem miMarkRed;
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;

        public Form1()
        {
            InitializeComponent();
            this.Text = Constants.APP_NAME + typeof(Program).Assembly.GetName().Version;
            miTools.Text = Constants.TXT_TOOLS;
            miSettings.Text = Constants.TXT_SETTINGS;
            miEditList.Text = Constants.TXT_EDIT_LIST;
            miList1.Text = Constants.TXT_LIST + "1";
            miList2.Text = Constants.TXT_LIST + "2";
            miAbout.Text = Constants.TXT_ABOUT;
            miCopyFromClipboard.Text = Constants.TXT_COPY_FROM_CLIPBOARD;
            miDeleteAll.Text = Constants.TXT_DELETE_ALL;
            groupBoxKeywords.Text = Constants.TXT_KEYWORDS;
            cbUseFilterSets.Text = Constants.TXT_USE_FILTER_SETS;
            btnStartFilter.Text = Constants.TXT_START_FILTER;
            groupBoxResults.Text = Constants.TXT_RESULTS;
            colName.Text = Constants.COL_NAME_TEXT;
            colUrl.Text = Constants.COL_URL_TEXT;
            miPlay.Text = Constants.TXT_PLAY + Constants.TXT_SELECTED;
            miExtApp.Text = Properties.Settings.Default.ExternalProgramName + Constants.TXT_FIRST_SELECTED;
            miCopyUrlAll.Text = Constants.TXT_COPY_URL + Constants.TXT_ALL;
            miCopyUrlSelected.Text = Constants.TXT_COPY_URL + Constants.TXT_SELECTED;
            miCopyUrlAndNameAll.Text = Constants.TXT_COPY_URL_AND_NAME + Constants.TXT_ALL;
            miCopyUrlAndNameSelected.Text = Constants.TXT_COPY_URL_AND_NAME + Constants.TXT_SELECTED;
            miSaveAsAll.Text = Constants.TXT_SAVE_AS + Constants.TXT_ALL;
            miSaveAsSelected.Text = Constants.TXT_SAVE_AS + Constants.TXT_SELECTED;
            miMarkGreen.Text = Constants.TXT_MARK_GREEN;
            miMarkRed.Text = Constants.TXT_MARK_RED;
        }

        private void miSettings_Click(object sender, EventArgs e)
        {
            using (Settings settings = new Settings())
                settings.ShowDialog(this);
        }

        private void miList_Click(object sender, EventArgs e)
        {
            using (KeywordsEditor editor = new KeywordsEditor(sender == miList1 ? Constants.FILENAME_KW : Constants.FILENAME_KWX))
                editor.ShowDialog(this);
        }

        private void miAbout_Click(object sender, EventArgs e)
        {
            using (About about = new About())
                about.ShowDialog(this);
        }

        private void miCopyFromClipboard_Click(object sender, EventArgs e)
        {
            tbSource.Text = Clipboard.GetText();
        }

        private void miDeleteAll_Click(object sender, EventArgs e)
        {
            tbSource.Clear();
        }

        // каналы плейлиста: имя после последней запятой строки EXTINF, адрес в следующей строке без '#'
        private void btnStartFilter_Click(object sender, EventArgs e)
        {
            List<string> keywords = Utils.LoadSearchItemsFromFile(Constants.FILENAME_KW);
            List<string> excluded = Utils.LoadSearchItemsFromFile(Constants.FILENAME_KWX);
            string[] lines = tbSource.Lines;
            lvResults.Items.Clear();
            for (int i = 0; i < lines.Length; i++)
            {
                if (!lines[i].ToLower().Contains(Constants.EXTINF))
                    continue;
                string name = lines[i].Substring(lines[i].LastIndexOf(',') + 1);
                string lowerName = name.ToLower();
                if (cbUseFilterSets.Checked && (!keywords.Any(lowerName.Contains) || excluded.Any(lowerName.Contains)))
                    continue;
                int urlIndex = i + 1;
                while (urlIndex < lines.Length && lines[urlIndex].StartsWith("#"))
                    urlIndex++;
                ListViewItem row = new ListViewItem(new[] { name, urlIndex < lines.Length ? lines[urlIndex] : "" });
                row.Tag = lines[i];
                lvResults.Items.Add(row);
            }
            lbStatus.Text = Constants.TXT_URLS_AND_NAMES + lvResults.Items.Count + Constants.TXT_PCS;
        }

        // строки выбранных каналов: строка EXTINF (если withNames) и адрес
        private static string ChannelsText(IEnumerable rows, bool withNames)
        {
            StringBuilder text = new StringBuilder();
            foreach (ListViewItem row in rows)
            {
                if (withNames)
                    text.AppendLine((string)row.Tag);
                text.AppendLine(row.SubItems[1].Text);
            }
            return text.ToString();
        }

        private void SavePlaylist(string fileName, IEnumerable rows)
        {
            File.WriteAllText(fileName, Constants.EXTM3U + Environment.NewLine + ChannelsText(rows, true));
        }

        // пункты "все" берут все строки, остальные - выделенные
        private ICollection Rows(object sender)
        {
            if (sender == miCopyUrlAll || sender == miCopyUrlAndNameAll || sender == miSaveAsAll)
                return lvResults.Items;
            return lvResults.SelectedItems;
        }

        private void miCopy_Click(object sender, EventArgs e)
        {
            ICollection rows = Rows(sender);
            if (rows.Count == 0)
                return;
            Clipboard.SetText(ChannelsText(rows, sender == miCopyUrlAndNameAll || sender == miCopyUrlAndNameSelected));
            lbStatus.Text = Constants.TXT_COPIED_TO_BUF + rows.Count + Constants.TXT_PCS;
        }

        private void miSaveAs_Click(object sender, EventArgs e)
        {
            if (saveFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                SavePlaylist(saveFileDlg.FileName, Rows(sender));
                lbStatus.Text = Constants.TXT_SAVED_AS + saveFileDlg.FileName;
            }
        }

        private void miMark_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem row in lvResults.SelectedItems)
                row.BackColor = sender == miMarkGreen ? Color.LightGreen : Color.LightCoral;
        }

        private void miPlay_Click(object sender, EventArgs e)
        {
            string fileName = Path.Combine(Path.GetTempPath(), Constants.TEMP_M3U_FILE_NAME);
            SavePlaylist(fileName, lvResults.SelectedItems);
            StartProgram(miPlay, Constants.TXT_PLAYER, Properties.Settings.Default.PlayerName,
                Properties.Settings.Default.PlayerPath, Constants.TXT_PLAYER_PATH_EMPTY, fileName);
        }

        private void miExtApp_Click(object sender, EventArgs e)
        {
            if (lvResults.SelectedItems.Count > 0)
                StartProgram(miExtApp, Constants.TXT_EXT_APP, Properties.Settings.Default.ExternalProgramName,
                    Properties.Settings.Default.ExternalProgramPath, Constants.TXT_START_EXE_PATH_EMPTY,
                    Utils.GetIpFromString(lvResults.SelectedItems[0].SubItems[1].Text));
        }

        private void StartProgram(ToolStripMenuItem item, string kind, string name, string path, string pathEmptyText, string parameter)
        {
            if (path.Trim() == string.Empty)
            {
                MessageBox.Show(pathEmptyText, Constants.TXT_WARNING, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                item.Text = kind + Constants.TXT_PATH_UNDEFINED;
            }
            else if (!File.Exists(path))
                lbStatus.Text = Constants.TXT_NOT_FOUND + path;
            else
            {
                try
                {
                    Process.Start(path, "\"" + parameter + "\"");
                    lbStatus.Text = Constants.TXT_START_EXE + name + " " + Constants.TXT_WITH_PARAMETER + parameter;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Constants.TXT_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.miTools = new System.Windows.Forms.ToolStripMenuItem();
            this.miSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditList = new System.Windows.Forms.ToolStripMenuItem();
            this.miList1 = new System.Windows.Forms.ToolStripMenuItem();
            this.miList2 = new System.Windows.Forms.ToolStripMenuItem();
            this.miAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tbSource = new System.Windows.Forms.TextBox();
            this.cmsSource = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miCopyFromClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxKeywords = new System.Windows.Forms.GroupBox();
            this.cbUseFilterSets = new System.Windows.Forms.CheckBox();
            this.btnStartFilter = new System.Windows.Forms.Button();
            this.groupBoxResults = new System.Windows.Forms.GroupBox();
            this.lvResults = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colUrl = new System.Windows.Forms.ColumnHeader();
            this.cmsResults = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.miExtApp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miCopyUrlAll = new System.Windows.Forms.ToolStripMenuItem();
            this.miCopyUrlSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.miCopyUrlAndNameAll = new System.Windows.Forms.ToolStripMenuItem();
            this.miCopyUrlAndNameSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miSaveAsAll = new System.Windows.Forms.ToolStripMenuItem();
            this.miSaveAsSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.miMarkGreen = new System.Windows.Forms.ToolStripMenuItem();
            this.miMarkRed = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            this.cmsSource.SuspendLayout();
            this.groupBoxKeywords.SuspendLayout();
            this.groupBoxResults.SuspendLayout();
            this.cmsResults.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miTools,
            this.miAbout});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(784, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // miTools
            // 
            this.miTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miSettings,
            this.miEditList});
            this.miTools.Name = "miTools";
            // 
            // miSettings
            // 
            this.miSettings.Name = "miSettings";
            this.miSettings.Click += new System.EventHandler(this.miSettings_Click);
            // 
            // miEditList
            // 
            this.miEditList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miList1,
            this.miList2});
            this.miEditList.Name = "miEditList";
            // 
            // miList1
            // 
            this.miList1.Name = "miList1";
            this.miList1.Click += new System.EventHandler(this.miList_Click);
            // 
            // miList2
            // 
            this.miList2.Name = "miList2";
            this.miList2.Click += new System.EventHandler(this.miList_Click);
            // 
            // miAbout
            // 
            this.miAbout.Name = "miAbout";
            this.miAbout.Click += new System.EventHandler(this.miAbout_Click);
            // 
            // tbSource
            // 
            this.tbSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Mono gives a TextBox a menu of its own, which would hide cmsSource
            this.tbSource.ContextMenu = null;
            this.tbSource.ContextMenuStrip = this.cmsSource;
            this.tbSource.Location = new System.Drawing.Point(12, 27);
            this.tbSource.MaxLength = 0;
            this.tbSource.Multiline = true;
            this.tbSource.Name = "tbSource";
            this.tbSource.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbSource.Size = new System.Drawing.Size(760, 160);
            this.tbSource.TabIndex = 1;
            this.tbSource.WordWrap = false;
            // 
            // cmsSource
            // 
            this.cmsSource.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCopyFromClipboard,
            this.miDeleteAll});
            this.cmsSource.Name = "cmsSource";
            // 
            // miCopyFromClipboard
            // 
            this.miCopyFromClipboard.Name = "miCopyFromClipboard";
            this.miCopyFromClipboard.Click += new System.EventHandler(this.miCopyFromClipboard_Click);
            // 
            // miDeleteAll
            // 
            this.miDeleteAll.Name = "miDeleteAll";
            this.miDeleteAll.Click += new System.EventHandler(this.miDeleteAll_Click);
            // 
            // groupBoxKeywords
            // 
            this.groupBoxKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxKeywords.Controls.Add(this.cbUseFilterSets);
            this.groupBoxKeywords.Controls.Add(this.btnStartFilter);
            this.groupBoxKeywords.Location = new System.Drawing.Point(12, 193);
            this.groupBoxKeywords.Name = "groupBoxKeywords";
            this.groupBoxKeywords.Size = new System.Drawing.Size(760, 52);
            this.groupBoxKeywords.TabIndex = 2;
            this.groupBoxKeywords.TabStop = false;
            // 
            // cbUseFilterSets
            // 
            this.cbUseFilterSets.AutoSize = true;
            this.cbUseFilterSets.Location = new System.Drawing.Point(13, 22);
            this.cbUseFilterSets.Name = "cbUseFilterSets";
            this.cbUseFilterSets.TabIndex = 0;
            this.cbUseFilterSets.UseVisualStyleBackColor = true;
            // 
            // btnStartFilter
            // 
            this.btnStartFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStartFilter.Location = new System.Drawing.Point(584, 17);
            this.btnStartFilter.Name = "btnStartFilter";
            this.btnStartFilter.Click += new System.EventHandler(this.btnStartFilter_Click);
            this.btnStartFilter.Size = new System.Drawing.Size(160, 23);
            this.btnStartFilter.TabIndex = 1;
            this.btnStartFilter.UseVisualStyleBackColor = true;
            // 
            // groupBoxResults
            // 
            this.groupBoxResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxResults.Controls.Add(this.lvResults);
            this.groupBoxResults.Location = new System.Drawing.Point(12, 251);
            this.groupBoxResults.Name = "groupBoxResults";
            this.groupBoxResults.Size = new System.Drawing.Size(760, 280);
            this.groupBoxResults.TabIndex = 3;
            this.groupBoxResults.TabStop = false;
            // 
            // lvResults
            // 
            this.lvResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colUrl});
            this.lvResults.ContextMenuStrip = this.cmsResults;
            this.lvResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvResults.FullRowSelect = true;
            this.lvResults.HideSelection = false;
            this.lvResults.Name = "lvResults";
            this.lvResults.TabIndex = 0;
            this.lvResults.UseCompatibleStateImageBehavior = false;
            this.lvResults.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Width = 300;
            // 
            // colUrl
            // 
            this.colUrl.Width = 430;
            // 
            // cmsResults
            // 
            this.cmsResults.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPlay,
            this.miExtApp,
            this.toolStripSeparator1,
            this.miCopyUrlAll,
            this.miCopyUrlSelected,
            this.miCopyUrlAndNameAll,
            this.miCopyUrlAndNameSelected,
            this.toolStripSeparator2,
            this.miSaveAsAll,
            this.miSaveAsSelected,
            this.toolStripSeparator3,
            this.miMarkGreen,
            this.miMarkRed});
            this.cmsResults.Name = "cmsResults";
            // 
            // miPlay
            // 
            this.miPlay.Name = "miPlay";
            this.miPlay.Click += new System.EventHandler(this.miPlay_Click);
            // 
            // miExtApp
            // 
            this.miExtApp.Name = "miExtApp";
            this.miExtApp.Click += new System.EventHandler(this.miExtApp_Click);
            // 
            // miCopyUrlAll
            // 
            this.miCopyUrlAll.Name = "miCopyUrlAll";
            this.miCopyUrlAll.Click += new System.EventHandler(this.miCopy_Click);
            // 
            // miCopyUrlSelected
            // 
            this.miCopyUrlSelected.Name = "miCopyUrlSelected";
            this.miCopyUrlSelected.Click += new System.EventHandler(this.miCopy_Click);
            // 
            // miCopyUrlAndNameAll
            // 
            this.miCopyUrlAndNameAll.Name = "miCopyUrlAndNameAll";
            this.miCopyUrlAndNameAll.Click += new System.EventHandler(this.miCopy_Click);
            // 
            // miCopyUrlAndNameSelected
            // 
            this.miCopyUrlAndNameSelected.Name = "miCopyUrlAndNameSelected";
            this.miCopyUrlAndNameSelected.Click += new System.EventHandler(this.miCopy_Click);
            // 
            // miSaveAsAll
            // 
            this.miSaveAsAll.Name = "miSaveAsAll";
            this.miSaveAsAll.Click += new System.EventHandler(this.miSaveAs_Click);
            // 
            // miSaveAsSelected
            // 
            this.miSaveAsSelected.Name = "miSaveAsSelected";
            this.miSaveAsSelected.Click += new System.EventHandler(this.miSaveAs_Click);
            // 
            // miMarkGreen
            // 
            this.miMarkGreen.Name = "miMarkGreen";
            this.miMarkGreen.Click += new System.EventHandler(this.miMark_Click);
            // 
            // miMarkRed
            // 
            this.miMarkRed.Name = "miMarkRed";
            this.miMarkRed.Click += new System.EventHandler(this.miMark_Click);
            // 
            // saveFileDlg
            // 
            this.saveFileDlg.DefaultExt = "m3u";
            this.saveFileDlg.Filter = "M3U|*.m3u";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 539);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(784, 22);
            this.statusStrip.TabIndex = 4;
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.groupBoxResults);
            this.Controls.Add(this.groupBoxKeywords);
            this.Controls.Add(this.tbSource);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.cmsSource.ResumeLayout(false);
            this.groupBoxKeywords.ResumeLayout(false);
            this.groupBoxKeywords.PerformLayout();
            this.groupBoxResults.ResumeLayout(false);
            this.cmsResults.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
