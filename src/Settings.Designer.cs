using System;
using System.Windows.Forms;

namespace SelCh 
{
    public class Settings : FormEx
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbPlayerName;
        private System.Windows.Forms.Label lbPlayerPath;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox tbPlayerName;
        private System.Windows.Forms.GroupBox groupBoxPlayer;
        private System.Windows.Forms.TextBox tbPlayerPath;
        private System.Windows.Forms.GroupBox groupBoxExtApp;
        private System.Windows.Forms.TextBox tbExtAppPath;
        private System.Windows.Forms.TextBox tbExtAppName;
        private System.Windows.Forms.Label lbExtAppName;
        private System.Windows.Forms.Label lbExtAppPath;
        private System.Windows.Forms.Button btnSelectPathPlayer;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.Button btnSelectPathExtApp;
        private System.Windows.Forms.Label lbLanguage;
        private System.Windows.Forms.ComboBox cbLanguages;
        private System.Windows.Forms.GroupBox groupBoxLanguage;
        private System.Windows.Forms.ErrorProvider errProvider;

        public Settings()
        {
            InitializeComponent();
            this.Text = Constants.TXT_SETTINGS;
            lbExtAppName.Text = Constants.TXT_CAPTION;
            lbPlayerName.Text = Constants.TXT_CAPTION;
            lbExtAppPath.Text = Constants.TXT_PATH;
            lbPlayerPath.Text = Constants.TXT_PATH;
            groupBoxPlayer.Text = Constants.TXT_PLAYER;
            groupBoxExtApp.Text = Constants.TXT_EXT_APP;
            lbLanguage.Text = Constants.TXT_LANGUAGE;
            if(Constants.GetType() == typeof(SelCh.ConstsEn))
                cbLanguages.SelectedIndex = 1;
            else
                cbLanguages.SelectedIndex = 0;
            tbPlayerName.Text = tbPlayerName.Text.Trim();
            tbPlayerPath.Text = tbPlayerPath.Text.Trim();
            tbExtAppName.Text = tbExtAppName.Text.Trim();
            tbExtAppPath.Text = tbExtAppPath.Text.Trim();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                UpdateSettingInConfigFile("PlayerName", tbPlayerName.Text);
                UpdateSettingInConfigFile("PlayerPath", tbPlayerPath.Text);
                UpdateSettingInConfigFile("ExternalProgramName", tbExtAppName.Text);
                UpdateSettingInConfigFile("ExternalProgramPath", tbExtAppPath.Text);
                if (cbLanguages.SelectedIndex == 0)
                    UpdateSettingInConfigFile("Language", "russian");
                else
                    UpdateSettingInConfigFile("Language", "english");
                Application.Restart();
                this.Close();
            }
        }

        private void UpdateSettingInConfigFile(string key, string value)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            System.Xml.XmlNode node =
            doc.SelectSingleNode("configuration/applicationSettings/SelCh.Properties.Settings/setting[@name='" + key + "']");
            node.ChildNodes[0].InnerText = value.Trim().Replace(Environment.NewLine, "");
            doc.Save(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        }

        private void btnSelectPathPlayer_Click(object sender, EventArgs e)
        {
            GetFileNameFromUser(tbPlayerPath);
        }

        private void btnSelectPathExtApp_Click(object sender, EventArgs e)
        {
            GetFileNameFromUser(tbExtAppPath);
        }

        private void GetFileNameFromUser(TextBox tbTarget)
        {
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            try
            {
                dir = System.IO.Path.GetDirectoryName(tbTarget.Text);
            }
            catch (ArgumentException)
            {
            }
            if (System.IO.Directory.Exists(dir))
                openFileDlg.InitialDirectory = dir;
            if (openFileDlg.ShowDialog() == DialogResult.OK)
                tbTarget.Text = openFileDlg.FileName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.ValidateChildren(ValidationConstraints.Enabled);
        }

        private void tbExtAppName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbExtAppPath.Text.Trim() != string.Empty && tbExtAppName.Text.Trim() == string.Empty)
            {
                errProvider.SetError(tbExtAppName, Constants.TXT_NAME_CANNOT_BE_EMPTY);
                e.Cancel = true;
            }
        }

        private void tbPlayerName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbPlayerPath.Text.Trim() != string.Empty && tbPlayerName.Text.Trim() == string.Empty)
            {
                errProvider.SetError(tbPlayerName, Constants.TXT_NAME_CANNOT_BE_EMPTY);
                e.Cancel = true;
            }
        }

        private void tbPlayerName_TextChanged(object sender, EventArgs e)
        {
            if (tbPlayerName.Text.Trim().Length > 0)
                errProvider.SetError(tbPlayerName, "");
        }

        private void tbExtAppName_TextChanged(object sender, EventArgs e)
        {
            if (tbExtAppName.Text.Trim().Length > 0)
                errProvider.SetError(tbExtAppName, "");
        }

        private void tbPlayerPath_TextChanged(object sender, EventArgs e)
        {
            if (tbPlayerPath.Text.Trim().Length == 0)
                errProvider.SetError(tbPlayerName, "");
        }

        private void tbExtAppPath_TextChanged(object sender, EventArgs e)
        {
            if (tbExtAppPath.Text.Trim().Length == 0)
                errProvider.SetError(tbExtAppName, "");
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBoxExtApp = new System.Windows.Forms.GroupBox();
            this.btnSelectPathExtApp = new System.Windows.Forms.Button();
            this.tbExtAppPath = new System.Windows.Forms.TextBox();
            this.tbExtAppName = new System.Windows.Forms.TextBox();
            this.lbExtAppName = new System.Windows.Forms.Label();
            this.lbExtAppPath = new System.Windows.Forms.Label();
            this.groupBoxPlayer = new System.Windows.Forms.GroupBox();
            this.btnSelectPathPlayer = new System.Windows.Forms.Button();
            this.tbPlayerPath = new System.Windows.Forms.TextBox();
            this.tbPlayerName = new System.Windows.Forms.TextBox();
            this.lbPlayerName = new System.Windows.Forms.Label();
            this.lbPlayerPath = new System.Windows.Forms.Label();
            this.lbLanguage = new System.Windows.Forms.Label();
            this.cbLanguages = new System.Windows.Forms.ComboBox();
            this.groupBoxLanguage = new System.Windows.Forms.GroupBox();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxExtApp.SuspendLayout();
            this.groupBoxPlayer.SuspendLayout();
            this.groupBoxLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDlg
            // 
            this.openFileDlg.Filter = "Программы|*.exe";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(153, 263);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(335, 263);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBoxExtApp
            // 
            this.groupBoxExtApp.Controls.Add(this.btnSelectPathExtApp);
            this.groupBoxExtApp.Controls.Add(this.tbExtAppPath);
            this.groupBoxExtApp.Controls.Add(this.tbExtAppName);
            this.groupBoxExtApp.Controls.Add(this.lbExtAppName);
            this.groupBoxExtApp.Controls.Add(this.lbExtAppPath);
            this.groupBoxExtApp.Location = new System.Drawing.Point(12, 98);
            this.groupBoxExtApp.Name = "groupBoxExtApp";
            this.groupBoxExtApp.Size = new System.Drawing.Size(539, 82);
            this.groupBoxExtApp.TabIndex = 8;
            this.groupBoxExtApp.TabStop = false;
            this.groupBoxExtApp.Text = "Внешняя программа";
            // 
            // btnSelectPathExtApp
            // 
            this.btnSelectPathExtApp.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectPathExtApp.Image")));
            this.btnSelectPathExtApp.Location = new System.Drawing.Point(485, 45);
            this.btnSelectPathExtApp.Name = "btnSelectPathExtApp";
            this.btnSelectPathExtApp.Size = new System.Drawing.Size(38, 28);
            this.btnSelectPathExtApp.TabIndex = 9;
            this.btnSelectPathExtApp.UseVisualStyleBackColor = true;
            this.btnSelectPathExtApp.Click += new System.EventHandler(this.btnSelectPathExtApp_Click);
            // 
            // tbExtAppPath
            // 
            this.tbExtAppPath.Location = new System.Drawing.Point(84, 50);
            this.tbExtAppPath.Name = "tbExtAppPath";
            this.tbExtAppPath.Size = new System.Drawing.Size(405, 20);
            this.tbExtAppPath.TabIndex = 6;
            this.tbExtAppPath.Text = global::SelCh.Properties.Settings.Default.ExternalProgramPath;
            this.tbExtAppPath.TextChanged += new System.EventHandler(this.tbExtAppPath_TextChanged);
            // 
            // tbExtAppName
            // 
            this.tbExtAppName.Location = new System.Drawing.Point(84, 19);
            this.tbExtAppName.Name = "tbExtAppName";
            this.tbExtAppName.Size = new System.Drawing.Size(439, 20);
            this.tbExtAppName.TabIndex = 5;
            this.tbExtAppName.Text = global::SelCh.Properties.Settings.Default.ExternalProgramName;
            this.tbExtAppName.TextChanged += new System.EventHandler(this.tbExtAppName_TextChanged);
            this.tbExtAppName.Validating += new System.ComponentModel.CancelEventHandler(this.tbExtAppName_Validating);
            // 
            // lbExtAppName
            // 
            this.lbExtAppName.AutoSize = true;
            this.lbExtAppName.Location = new System.Drawing.Point(13, 22);
            this.lbExtAppName.Name = "lbExtAppName";
            this.lbExtAppName.Size = new System.Drawing.Size(57, 13);
            this.lbExtAppName.TabIndex = 0;
            this.lbExtAppName.Text = "Название";
            // 
            // lbExtAppPath
            // 
            this.lbExtAppPath.AutoSize = true;
            this.lbExtAppPath.Location = new System.Drawing.Point(13, 53);
            this.lbExtAppPath.Name = "lbExtAppPath";
            this.lbExtAppPath.Size = new System.Drawing.Size(31, 13);
            this.lbExtAppPath.TabIndex = 1;
            this.lbExtAppPath.Text = "Путь";
            // 
            // groupBoxPlayer
            // 
            this.groupBoxPlayer.Controls.Add(this.btnSelectPathPlayer);
            this.groupBoxPlayer.Controls.Add(this.tbPlayerPath);
            this.groupBoxPlayer.Controls.Add(this.tbPlayerName);
            this.groupBoxPlayer.Controls.Add(this.lbPlayerName);
            this.groupBoxPlayer.Controls.Add(this.lbPlayerPath);
            this.groupBoxPlayer.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPlayer.Name = "groupBoxPlayer";
            this.groupBoxPlayer.Size = new System.Drawing.Size(539, 82);
            this.groupBoxPlayer.TabIndex = 7;
            this.groupBoxPlayer.TabStop = false;
            this.groupBoxPlayer.Text = "Проигрыватель";
            // 
            // btnSelectPathPlayer
            // 
            this.btnSelectPathPlayer.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectPathPlayer.Image")));
            this.btnSelectPathPlayer.Location = new System.Drawing.Point(485, 45);
            this.btnSelectPathPlayer.Name = "btnSelectPathPlayer";
            this.btnSelectPathPlayer.Size = new System.Drawing.Size(38, 28);
            this.btnSelectPathPlayer.TabIndex = 7;
            this.btnSelectPathPlayer.UseVisualStyleBackColor = true;
            this.btnSelectPathPlayer.Click += new System.EventHandler(this.btnSelectPathPlayer_Click);
            // 
            // tbPlayerPath
            // 
            this.tbPlayerPath.Location = new System.Drawing.Point(84, 50);
            this.tbPlayerPath.Name = "tbPlayerPath";
            this.tbPlayerPath.Size = new System.Drawing.Size(405, 20);
            this.tbPlayerPath.TabIndex = 6;
            this.tbPlayerPath.Text = global::SelCh.Properties.Settings.Default.PlayerPath;
            this.tbPlayerPath.TextChanged += new System.EventHandler(this.tbPlayerPath_TextChanged);
            // 
            // tbPlayerName
            // 
            this.tbPlayerName.Location = new System.Drawing.Point(84, 19);
            this.tbPlayerName.Name = "tbPlayerName";
            this.tbPlayerName.Size = new System.Drawing.Size(439, 20);
            this.tbPlayerName.TabIndex = 5;
            this.tbPlayerName.Text = global::SelCh.Properties.Settings.Default.PlayerName;
            this.tbPlayerName.TextChanged += new System.EventHandler(this.tbPlayerName_TextChanged);
            this.tbPlayerName.Validating += new System.ComponentModel.CancelEventHandler(this.tbPlayerName_Validating);
            // 
            // lbPlayerName
            // 
            this.lbPlayerName.AutoSize = true;
            this.lbPlayerName.Location = new System.Drawing.Point(13, 22);
            this.lbPlayerName.Name = "lbPlayerName";
            this.lbPlayerName.Size = new System.Drawing.Size(57, 13);
            this.lbPlayerName.TabIndex = 0;
            this.lbPlayerName.Text = "Название";
            // 
            // lbPlayerPath
            // 
            this.lbPlayerPath.AutoSize = true;
            this.lbPlayerPath.Location = new System.Drawing.Point(13, 53);
            this.lbPlayerPath.Name = "lbPlayerPath";
            this.lbPlayerPath.Size = new System.Drawing.Size(31, 13);
            this.lbPlayerPath.TabIndex = 1;
            this.lbPlayerPath.Text = "Путь";
            // 
            // lbLanguage
            // 
            this.lbLanguage.AutoSize = true;
            this.lbLanguage.Location = new System.Drawing.Point(13, 22);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.Size = new System.Drawing.Size(35, 13);
            this.lbLanguage.TabIndex = 9;
            this.lbLanguage.Text = "Язык";
            // 
            // cbLanguages
            // 
            this.cbLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguages.FormattingEnabled = true;
            this.cbLanguages.Items.AddRange(new object[] {
            "Русский",
            "English"});
            this.cbLanguages.Location = new System.Drawing.Point(84, 19);
            this.cbLanguages.Name = "cbLanguages";
            this.cbLanguages.Size = new System.Drawing.Size(104, 21);
            this.cbLanguages.TabIndex = 10;
            // 
            // groupBoxLanguage
            // 
            this.groupBoxLanguage.Controls.Add(this.cbLanguages);
            this.groupBoxLanguage.Controls.Add(this.lbLanguage);
            this.groupBoxLanguage.Location = new System.Drawing.Point(12, 186);
            this.groupBoxLanguage.Name = "groupBoxLanguage";
            this.groupBoxLanguage.Size = new System.Drawing.Size(539, 54);
            this.groupBoxLanguage.TabIndex = 11;
            this.groupBoxLanguage.TabStop = false;
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // Settings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(563, 298);
            this.Controls.Add(this.groupBoxLanguage);
            this.Controls.Add(this.groupBoxExtApp);
            this.Controls.Add(this.groupBoxPlayer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.TopMost = true;
            this.groupBoxExtApp.ResumeLayout(false);
            this.groupBoxExtApp.PerformLayout();
            this.groupBoxPlayer.ResumeLayout(false);
            this.groupBoxPlayer.PerformLayout();
            this.groupBoxLanguage.ResumeLayout(false);
            this.groupBoxLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
