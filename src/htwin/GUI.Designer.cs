namespace brirelio.html2pdf
{
    partial class GUI
    {
        /// <summary>
        /// Required designer variable
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">Dispose managed resources?</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUI));
            this.MainTabs = new System.Windows.Forms.TabControl();
            this.tMain = new System.Windows.Forms.TabPage();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.bHomepage = new System.Windows.Forms.LinkLabel();
            this.bRun = new System.Windows.Forms.Button();
            this.iUrls = new System.Windows.Forms.TextBox();
            this.iBatch = new System.Windows.Forms.RadioButton();
            this.iUrl = new System.Windows.Forms.TextBox();
            this.iSingle = new System.Windows.Forms.RadioButton();
            this.tSettings = new System.Windows.Forms.TabPage();
            this.SettingsTabs = new System.Windows.Forms.TabControl();
            this.tSetGeneral = new System.Windows.Forms.TabPage();
            this.gFeatures = new System.Windows.Forms.GroupBox();
            this.iPrinterMode = new System.Windows.Forms.CheckBox();
            this.iForms = new System.Windows.Forms.CheckBox();
            this.iNoLinks = new System.Windows.Forms.CheckBox();
            this.iNoJavaScript = new System.Windows.Forms.CheckBox();
            this.gQuality = new System.Windows.Forms.GroupBox();
            this.iMinimumFontSize = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.iZoom = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.iImageDpi = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lQuality = new System.Windows.Forms.Label();
            this.iImageQuality = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.iNoShrink = new System.Windows.Forms.CheckBox();
            this.iGrayScale = new System.Windows.Forms.CheckBox();
            this.iOptimizeForWeb = new System.Windows.Forms.CheckBox();
            this.iNoCompression = new System.Windows.Forms.CheckBox();
            this.iLowQuality = new System.Windows.Forms.CheckBox();
            this.tSetMeta = new System.Windows.Forms.TabPage();
            this.gMeta = new System.Windows.Forms.GroupBox();
            this.iKeywords = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.iSubject = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.iAuthor = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.iTitle = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tSetHeader = new System.Windows.Forms.TabPage();
            this.gHeader = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.iHeaderFontSize = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.iHeaderFont = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.iHeaderSpacing = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.iHeaderLine = new System.Windows.Forms.CheckBox();
            this.iHeaderRight = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.iHeaderLeft = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.iHeader = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tSetFooter = new System.Windows.Forms.TabPage();
            this.gFooter = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.iFooterFontSize = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.iFooterFont = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.iFooterSpacing = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.iFooterLine = new System.Windows.Forms.CheckBox();
            this.iFooterRight = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.iFooterLeft = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.iFooter = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tSetPage = new System.Windows.Forms.TabPage();
            this.gPageSize = new System.Windows.Forms.GroupBox();
            this.iPageSize = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.gMargins = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.iMarginRight = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.iMarginLeft = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.iMarginBottom = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.iMarginTop = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.gPageFormat = new System.Windows.Forms.GroupBox();
            this.iOrientation = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tSetToc = new System.Windows.Forms.TabPage();
            this.gOutline = new System.Windows.Forms.GroupBox();
            this.iOutlineDepth = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.iOutline = new System.Windows.Forms.CheckBox();
            this.gToc = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.iTocShrink = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.iTocIndentation = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.iTocHeader = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.iNoTocDotted = new System.Windows.Forms.CheckBox();
            this.iNoTocLinks = new System.Windows.Forms.CheckBox();
            this.iNoTocBack = new System.Windows.Forms.CheckBox();
            this.iToc = new System.Windows.Forms.CheckBox();
            this.tSetPermission = new System.Windows.Forms.TabPage();
            this.gPermission = new System.Windows.Forms.GroupBox();
            this.iAllFeatures = new System.Windows.Forms.CheckBox();
            this.iFillIn = new System.Windows.Forms.CheckBox();
            this.iModifyAnnotations = new System.Windows.Forms.CheckBox();
            this.iScreenReaders = new System.Windows.Forms.CheckBox();
            this.iCopyContents = new System.Windows.Forms.CheckBox();
            this.iAssembly = new System.Windows.Forms.CheckBox();
            this.iModifyContents = new System.Windows.Forms.CheckBox();
            this.iDegradedPrinting = new System.Windows.Forms.CheckBox();
            this.iPrinting = new System.Windows.Forms.CheckBox();
            this.gPassword = new System.Windows.Forms.GroupBox();
            this.iUserPassword = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.iOwnerPassword = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tAddon = new System.Windows.Forms.TabPage();
            this.gSafariSettings = new System.Windows.Forms.GroupBox();
            this.bSafariInstall = new System.Windows.Forms.LinkLabel();
            this.label44 = new System.Windows.Forms.Label();
            this.gChromeSettings = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.bGCInstall = new System.Windows.Forms.LinkLabel();
            this.bSaveIE = new System.Windows.Forms.LinkLabel();
            this.gIeSettings = new System.Windows.Forms.GroupBox();
            this.gMAddon = new System.Windows.Forms.GroupBox();
            this.iMDisabled = new System.Windows.Forms.RadioButton();
            this.iMEnabled = new System.Windows.Forms.RadioButton();
            this.label42 = new System.Windows.Forms.Label();
            this.gCMAddon = new System.Windows.Forms.GroupBox();
            this.iCMDisabled = new System.Windows.Forms.RadioButton();
            this.iCMEnabled = new System.Windows.Forms.RadioButton();
            this.label41 = new System.Windows.Forms.Label();
            this.lLimited = new System.Windows.Forms.Label();
            this.tLicense = new System.Windows.Forms.TabPage();
            this.bPricing = new System.Windows.Forms.LinkLabel();
            this.iLicenseInfo = new System.Windows.Forms.TextBox();
            this.iLicense = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.html2pdfWorker = new System.ComponentModel.BackgroundWorker();
            this.langDe = new System.Windows.Forms.PictureBox();
            this.langEn = new System.Windows.Forms.PictureBox();
            this.updateWorker = new System.ComponentModel.BackgroundWorker();
            this.MainTabs.SuspendLayout();
            this.tMain.SuspendLayout();
            this.tSettings.SuspendLayout();
            this.SettingsTabs.SuspendLayout();
            this.tSetGeneral.SuspendLayout();
            this.gFeatures.SuspendLayout();
            this.gQuality.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iMinimumFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iImageQuality)).BeginInit();
            this.tSetMeta.SuspendLayout();
            this.gMeta.SuspendLayout();
            this.tSetHeader.SuspendLayout();
            this.gHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iHeaderFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iHeaderSpacing)).BeginInit();
            this.tSetFooter.SuspendLayout();
            this.gFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iFooterFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iFooterSpacing)).BeginInit();
            this.tSetPage.SuspendLayout();
            this.gPageSize.SuspendLayout();
            this.gMargins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iMarginRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMarginLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMarginBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMarginTop)).BeginInit();
            this.gPageFormat.SuspendLayout();
            this.tSetToc.SuspendLayout();
            this.gOutline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iOutlineDepth)).BeginInit();
            this.gToc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iTocShrink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iTocIndentation)).BeginInit();
            this.tSetPermission.SuspendLayout();
            this.gPermission.SuspendLayout();
            this.gPassword.SuspendLayout();
            this.tAddon.SuspendLayout();
            this.gSafariSettings.SuspendLayout();
            this.gChromeSettings.SuspendLayout();
            this.gIeSettings.SuspendLayout();
            this.gMAddon.SuspendLayout();
            this.gCMAddon.SuspendLayout();
            this.tLicense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.langDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.langEn)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTabs
            // 
            this.MainTabs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.MainTabs.Controls.Add(this.tMain);
            this.MainTabs.Controls.Add(this.tSettings);
            this.MainTabs.Controls.Add(this.tLicense);
            this.MainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabs.Location = new System.Drawing.Point(0, 0);
            this.MainTabs.Name = "MainTabs";
            this.MainTabs.SelectedIndex = 0;
            this.MainTabs.Size = new System.Drawing.Size(593, 361);
            this.MainTabs.TabIndex = 0;
            // 
            // tMain
            // 
            this.tMain.Controls.Add(this.label46);
            this.tMain.Controls.Add(this.label45);
            this.tMain.Controls.Add(this.bHomepage);
            this.tMain.Controls.Add(this.bRun);
            this.tMain.Controls.Add(this.iUrls);
            this.tMain.Controls.Add(this.iBatch);
            this.tMain.Controls.Add(this.iUrl);
            this.tMain.Controls.Add(this.iSingle);
            this.tMain.Location = new System.Drawing.Point(4, 25);
            this.tMain.Name = "tMain";
            this.tMain.Padding = new System.Windows.Forms.Padding(3);
            this.tMain.Size = new System.Drawing.Size(585, 332);
            this.tMain.TabIndex = 0;
            this.tMain.Text = "HTML2PDF";
            this.tMain.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.label46.Location = new System.Drawing.Point(8, 65);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(112, 230);
            this.label46.TabIndex = 7;
            this.label46.Text = "(one web address per line)";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(123, 29);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(137, 13);
            this.label45.TabIndex = 6;
            this.label45.Text = "F.e.: http://www.news.com";
            // 
            // bHomepage
            // 
            this.bHomepage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bHomepage.AutoSize = true;
            this.bHomepage.Location = new System.Drawing.Point(8, 306);
            this.bHomepage.Name = "bHomepage";
            this.bHomepage.Size = new System.Drawing.Size(92, 13);
            this.bHomepage.TabIndex = 5;
            this.bHomepage.TabStop = true;
            this.bHomepage.Text = "www.pdfclient.example";
            this.bHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bHomepage_LinkClicked);
            // 
            // bRun
            // 
            this.bRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bRun.Enabled = false;
            this.bRun.Location = new System.Drawing.Point(502, 301);
            this.bRun.Name = "bRun";
            this.bRun.Size = new System.Drawing.Size(75, 23);
            this.bRun.TabIndex = 4;
            this.bRun.Text = "Get PDF";
            this.bRun.UseVisualStyleBackColor = true;
            this.bRun.Click += new System.EventHandler(this.bRun_Click);
            // 
            // iUrls
            // 
            this.iUrls.AcceptsReturn = true;
            this.iUrls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iUrls.Enabled = false;
            this.iUrls.HideSelection = false;
            this.iUrls.Location = new System.Drawing.Point(126, 45);
            this.iUrls.Multiline = true;
            this.iUrls.Name = "iUrls";
            this.iUrls.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.iUrls.Size = new System.Drawing.Size(451, 250);
            this.iUrls.TabIndex = 3;
            this.iUrls.WordWrap = false;
            this.iUrls.TextChanged += new System.EventHandler(this.iUrls_TextChanged);
            // 
            // iBatch
            // 
            this.iBatch.AutoSize = true;
            this.iBatch.Enabled = false;
            this.iBatch.Location = new System.Drawing.Point(8, 45);
            this.iBatch.Name = "iBatch";
            this.iBatch.Size = new System.Drawing.Size(85, 17);
            this.iBatch.TabIndex = 2;
            this.iBatch.Text = "Batch mode:";
            this.iBatch.UseVisualStyleBackColor = true;
            this.iBatch.CheckedChanged += new System.EventHandler(this.iBatch_CheckedChanged);
            // 
            // iUrl
            // 
            this.iUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iUrl.HideSelection = false;
            this.iUrl.Location = new System.Drawing.Point(126, 6);
            this.iUrl.Name = "iUrl";
            this.iUrl.Size = new System.Drawing.Size(451, 20);
            this.iUrl.TabIndex = 1;
            this.iUrl.TextChanged += new System.EventHandler(this.iUrl_TextChanged);
            // 
            // iSingle
            // 
            this.iSingle.AutoSize = true;
            this.iSingle.Checked = true;
            this.iSingle.Location = new System.Drawing.Point(8, 7);
            this.iSingle.Name = "iSingle";
            this.iSingle.Size = new System.Drawing.Size(86, 17);
            this.iSingle.TabIndex = 0;
            this.iSingle.TabStop = true;
            this.iSingle.Text = "Single mode:";
            this.iSingle.UseVisualStyleBackColor = true;
            this.iSingle.CheckedChanged += new System.EventHandler(this.iSingle_CheckedChanged);
            // 
            // tSettings
            // 
            this.tSettings.Controls.Add(this.SettingsTabs);
            this.tSettings.Controls.Add(this.lLimited);
            this.tSettings.Location = new System.Drawing.Point(4, 25);
            this.tSettings.Name = "tSettings";
            this.tSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tSettings.Size = new System.Drawing.Size(585, 332);
            this.tSettings.TabIndex = 1;
            this.tSettings.Text = "Settings";
            this.tSettings.UseVisualStyleBackColor = true;
            // 
            // SettingsTabs
            // 
            this.SettingsTabs.Controls.Add(this.tSetGeneral);
            this.SettingsTabs.Controls.Add(this.tSetMeta);
            this.SettingsTabs.Controls.Add(this.tSetHeader);
            this.SettingsTabs.Controls.Add(this.tSetFooter);
            this.SettingsTabs.Controls.Add(this.tSetPage);
            this.SettingsTabs.Controls.Add(this.tSetToc);
            this.SettingsTabs.Controls.Add(this.tSetPermission);
            this.SettingsTabs.Controls.Add(this.tAddon);
            this.SettingsTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SettingsTabs.Location = new System.Drawing.Point(3, 24);
            this.SettingsTabs.Name = "SettingsTabs";
            this.SettingsTabs.SelectedIndex = 0;
            this.SettingsTabs.Size = new System.Drawing.Size(579, 305);
            this.SettingsTabs.TabIndex = 1;
            // 
            // tSetGeneral
            // 
            this.tSetGeneral.AutoScroll = true;
            this.tSetGeneral.Controls.Add(this.gFeatures);
            this.tSetGeneral.Controls.Add(this.gQuality);
            this.tSetGeneral.Location = new System.Drawing.Point(4, 22);
            this.tSetGeneral.Name = "tSetGeneral";
            this.tSetGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tSetGeneral.Size = new System.Drawing.Size(571, 279);
            this.tSetGeneral.TabIndex = 1;
            this.tSetGeneral.Text = "General";
            this.tSetGeneral.UseVisualStyleBackColor = true;
            // 
            // gFeatures
            // 
            this.gFeatures.Controls.Add(this.iPrinterMode);
            this.gFeatures.Controls.Add(this.iForms);
            this.gFeatures.Controls.Add(this.iNoLinks);
            this.gFeatures.Controls.Add(this.iNoJavaScript);
            this.gFeatures.Dock = System.Windows.Forms.DockStyle.Top;
            this.gFeatures.Location = new System.Drawing.Point(3, 268);
            this.gFeatures.Name = "gFeatures";
            this.gFeatures.Size = new System.Drawing.Size(548, 107);
            this.gFeatures.TabIndex = 1;
            this.gFeatures.TabStop = false;
            this.gFeatures.Text = "Special features";
            // 
            // iPrinterMode
            // 
            this.iPrinterMode.AutoSize = true;
            this.iPrinterMode.Location = new System.Drawing.Point(6, 88);
            this.iPrinterMode.Name = "iPrinterMode";
            this.iPrinterMode.Size = new System.Drawing.Size(123, 17);
            this.iPrinterMode.TabIndex = 3;
            this.iPrinterMode.Text = "Use print media CSS";
            this.iPrinterMode.UseVisualStyleBackColor = true;
            // 
            // iForms
            // 
            this.iForms.AutoSize = true;
            this.iForms.Enabled = false;
            this.iForms.Location = new System.Drawing.Point(6, 65);
            this.iForms.Name = "iForms";
            this.iForms.Size = new System.Drawing.Size(75, 17);
            this.iForms.TabIndex = 2;
            this.iForms.Text = "PDF forms";
            this.iForms.UseVisualStyleBackColor = true;
            // 
            // iNoLinks
            // 
            this.iNoLinks.AutoSize = true;
            this.iNoLinks.Enabled = false;
            this.iNoLinks.Location = new System.Drawing.Point(6, 42);
            this.iNoLinks.Name = "iNoLinks";
            this.iNoLinks.Size = new System.Drawing.Size(64, 17);
            this.iNoLinks.TabIndex = 1;
            this.iNoLinks.Text = "No links";
            this.iNoLinks.UseVisualStyleBackColor = true;
            // 
            // iNoJavaScript
            // 
            this.iNoJavaScript.AutoSize = true;
            this.iNoJavaScript.Enabled = false;
            this.iNoJavaScript.Location = new System.Drawing.Point(6, 19);
            this.iNoJavaScript.Name = "iNoJavaScript";
            this.iNoJavaScript.Size = new System.Drawing.Size(143, 17);
            this.iNoJavaScript.TabIndex = 0;
            this.iNoJavaScript.Text = "No JavaScript interpreter";
            this.iNoJavaScript.UseVisualStyleBackColor = true;
            // 
            // gQuality
            // 
            this.gQuality.Controls.Add(this.iMinimumFontSize);
            this.gQuality.Controls.Add(this.label5);
            this.gQuality.Controls.Add(this.iZoom);
            this.gQuality.Controls.Add(this.label4);
            this.gQuality.Controls.Add(this.iImageDpi);
            this.gQuality.Controls.Add(this.label3);
            this.gQuality.Controls.Add(this.lQuality);
            this.gQuality.Controls.Add(this.iImageQuality);
            this.gQuality.Controls.Add(this.label2);
            this.gQuality.Controls.Add(this.iNoShrink);
            this.gQuality.Controls.Add(this.iGrayScale);
            this.gQuality.Controls.Add(this.iOptimizeForWeb);
            this.gQuality.Controls.Add(this.iNoCompression);
            this.gQuality.Controls.Add(this.iLowQuality);
            this.gQuality.Dock = System.Windows.Forms.DockStyle.Top;
            this.gQuality.Enabled = false;
            this.gQuality.Location = new System.Drawing.Point(3, 3);
            this.gQuality.Name = "gQuality";
            this.gQuality.Size = new System.Drawing.Size(548, 265);
            this.gQuality.TabIndex = 0;
            this.gQuality.TabStop = false;
            this.gQuality.Text = "Quality / Compression / Performance";
            // 
            // iMinimumFontSize
            // 
            this.iMinimumFontSize.Location = new System.Drawing.Point(126, 238);
            this.iMinimumFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.iMinimumFontSize.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.iMinimumFontSize.Name = "iMinimumFontSize";
            this.iMinimumFontSize.Size = new System.Drawing.Size(120, 20);
            this.iMinimumFontSize.TabIndex = 13;
            this.iMinimumFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.iMinimumFontSize.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Minimum font size:";
            // 
            // iZoom
            // 
            this.iZoom.DecimalPlaces = 1;
            this.iZoom.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.iZoom.Location = new System.Drawing.Point(126, 212);
            this.iZoom.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.iZoom.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.iZoom.Name = "iZoom";
            this.iZoom.Size = new System.Drawing.Size(120, 20);
            this.iZoom.TabIndex = 11;
            this.iZoom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.iZoom.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 214);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Zoom factor:";
            // 
            // iImageDpi
            // 
            this.iImageDpi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iImageDpi.FormattingEnabled = true;
            this.iImageDpi.Items.AddRange(new object[] {
            "72",
            "96",
            "300",
            "600"});
            this.iImageDpi.Location = new System.Drawing.Point(126, 185);
            this.iImageDpi.Name = "iImageDpi";
            this.iImageDpi.Size = new System.Drawing.Size(121, 21);
            this.iImageDpi.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 188);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Image Dpi:";
            // 
            // lQuality
            // 
            this.lQuality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lQuality.AutoSize = true;
            this.lQuality.Location = new System.Drawing.Point(518, 139);
            this.lQuality.Name = "lQuality";
            this.lQuality.Size = new System.Drawing.Size(0, 13);
            this.lQuality.TabIndex = 7;
            // 
            // iImageQuality
            // 
            this.iImageQuality.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iImageQuality.Location = new System.Drawing.Point(126, 134);
            this.iImageQuality.Maximum = 100;
            this.iImageQuality.Minimum = 1;
            this.iImageQuality.Name = "iImageQuality";
            this.iImageQuality.Size = new System.Drawing.Size(386, 45);
            this.iImageQuality.TabIndex = 6;
            this.iImageQuality.TickFrequency = 5;
            this.iImageQuality.Value = 94;
            this.iImageQuality.ValueChanged += new System.EventHandler(this.iImageQuality_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Image quality:";
            // 
            // iNoShrink
            // 
            this.iNoShrink.AutoSize = true;
            this.iNoShrink.Location = new System.Drawing.Point(6, 111);
            this.iNoShrink.Name = "iNoShrink";
            this.iNoShrink.Size = new System.Drawing.Size(163, 17);
            this.iNoShrink.TabIndex = 4;
            this.iNoShrink.Text = "No intelligent image shrinking";
            this.iNoShrink.UseVisualStyleBackColor = true;
            // 
            // iGrayScale
            // 
            this.iGrayScale.AutoSize = true;
            this.iGrayScale.Location = new System.Drawing.Point(6, 88);
            this.iGrayScale.Name = "iGrayScale";
            this.iGrayScale.Size = new System.Drawing.Size(73, 17);
            this.iGrayScale.TabIndex = 3;
            this.iGrayScale.Text = "Grayscale";
            this.iGrayScale.UseVisualStyleBackColor = true;
            // 
            // iOptimizeForWeb
            // 
            this.iOptimizeForWeb.AutoSize = true;
            this.iOptimizeForWeb.Location = new System.Drawing.Point(6, 65);
            this.iOptimizeForWeb.Name = "iOptimizeForWeb";
            this.iOptimizeForWeb.Size = new System.Drawing.Size(149, 17);
            this.iOptimizeForWeb.TabIndex = 2;
            this.iOptimizeForWeb.Text = "Optimize for fast web view";
            this.iOptimizeForWeb.UseVisualStyleBackColor = true;
            // 
            // iNoCompression
            // 
            this.iNoCompression.AutoSize = true;
            this.iNoCompression.Location = new System.Drawing.Point(6, 42);
            this.iNoCompression.Name = "iNoCompression";
            this.iNoCompression.Size = new System.Drawing.Size(102, 17);
            this.iNoCompression.TabIndex = 1;
            this.iNoCompression.Text = "No compression";
            this.iNoCompression.UseVisualStyleBackColor = true;
            // 
            // iLowQuality
            // 
            this.iLowQuality.AutoSize = true;
            this.iLowQuality.Location = new System.Drawing.Point(6, 19);
            this.iLowQuality.Name = "iLowQuality";
            this.iLowQuality.Size = new System.Drawing.Size(79, 17);
            this.iLowQuality.TabIndex = 0;
            this.iLowQuality.Text = "Low quality";
            this.iLowQuality.UseVisualStyleBackColor = true;
            // 
            // tSetMeta
            // 
            this.tSetMeta.Controls.Add(this.gMeta);
            this.tSetMeta.Location = new System.Drawing.Point(4, 22);
            this.tSetMeta.Name = "tSetMeta";
            this.tSetMeta.Padding = new System.Windows.Forms.Padding(3);
            this.tSetMeta.Size = new System.Drawing.Size(571, 279);
            this.tSetMeta.TabIndex = 0;
            this.tSetMeta.Text = "Meta";
            this.tSetMeta.UseVisualStyleBackColor = true;
            // 
            // gMeta
            // 
            this.gMeta.Controls.Add(this.iKeywords);
            this.gMeta.Controls.Add(this.label9);
            this.gMeta.Controls.Add(this.iSubject);
            this.gMeta.Controls.Add(this.label8);
            this.gMeta.Controls.Add(this.iAuthor);
            this.gMeta.Controls.Add(this.label7);
            this.gMeta.Controls.Add(this.iTitle);
            this.gMeta.Controls.Add(this.label6);
            this.gMeta.Dock = System.Windows.Forms.DockStyle.Top;
            this.gMeta.Enabled = false;
            this.gMeta.Location = new System.Drawing.Point(3, 3);
            this.gMeta.Name = "gMeta";
            this.gMeta.Size = new System.Drawing.Size(565, 128);
            this.gMeta.TabIndex = 0;
            this.gMeta.TabStop = false;
            this.gMeta.Text = "Meta information";
            // 
            // iKeywords
            // 
            this.iKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iKeywords.Location = new System.Drawing.Point(126, 97);
            this.iKeywords.MaxLength = 255;
            this.iKeywords.Name = "iKeywords";
            this.iKeywords.Size = new System.Drawing.Size(433, 20);
            this.iKeywords.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Keywords:";
            // 
            // iSubject
            // 
            this.iSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iSubject.Location = new System.Drawing.Point(126, 71);
            this.iSubject.MaxLength = 255;
            this.iSubject.Name = "iSubject";
            this.iSubject.Size = new System.Drawing.Size(433, 20);
            this.iSubject.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Subject:";
            // 
            // iAuthor
            // 
            this.iAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iAuthor.Location = new System.Drawing.Point(126, 45);
            this.iAuthor.MaxLength = 255;
            this.iAuthor.Name = "iAuthor";
            this.iAuthor.Size = new System.Drawing.Size(433, 20);
            this.iAuthor.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Author:";
            // 
            // iTitle
            // 
            this.iTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iTitle.Location = new System.Drawing.Point(126, 19);
            this.iTitle.MaxLength = 255;
            this.iTitle.Name = "iTitle";
            this.iTitle.Size = new System.Drawing.Size(433, 20);
            this.iTitle.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Title:";
            // 
            // tSetHeader
            // 
            this.tSetHeader.Controls.Add(this.gHeader);
            this.tSetHeader.Location = new System.Drawing.Point(4, 22);
            this.tSetHeader.Name = "tSetHeader";
            this.tSetHeader.Padding = new System.Windows.Forms.Padding(3);
            this.tSetHeader.Size = new System.Drawing.Size(571, 279);
            this.tSetHeader.TabIndex = 2;
            this.tSetHeader.Text = "Header";
            this.tSetHeader.UseVisualStyleBackColor = true;
            // 
            // gHeader
            // 
            this.gHeader.Controls.Add(this.label37);
            this.gHeader.Controls.Add(this.iHeaderFontSize);
            this.gHeader.Controls.Add(this.label15);
            this.gHeader.Controls.Add(this.iHeaderFont);
            this.gHeader.Controls.Add(this.label14);
            this.gHeader.Controls.Add(this.iHeaderSpacing);
            this.gHeader.Controls.Add(this.label13);
            this.gHeader.Controls.Add(this.iHeaderLine);
            this.gHeader.Controls.Add(this.iHeaderRight);
            this.gHeader.Controls.Add(this.label12);
            this.gHeader.Controls.Add(this.iHeaderLeft);
            this.gHeader.Controls.Add(this.label11);
            this.gHeader.Controls.Add(this.iHeader);
            this.gHeader.Controls.Add(this.label10);
            this.gHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gHeader.Enabled = false;
            this.gHeader.Location = new System.Drawing.Point(3, 3);
            this.gHeader.Name = "gHeader";
            this.gHeader.Size = new System.Drawing.Size(565, 209);
            this.gHeader.TabIndex = 0;
            this.gHeader.TabStop = false;
            this.gHeader.Text = "Header information";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(252, 130);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(23, 13);
            this.label37.TabIndex = 13;
            this.label37.Text = "mm";
            // 
            // iHeaderFontSize
            // 
            this.iHeaderFontSize.Location = new System.Drawing.Point(126, 180);
            this.iHeaderFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.iHeaderFontSize.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.iHeaderFontSize.Name = "iHeaderFontSize";
            this.iHeaderFontSize.Size = new System.Drawing.Size(120, 20);
            this.iHeaderFontSize.TabIndex = 12;
            this.iHeaderFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.iHeaderFontSize.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 182);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 13);
            this.label15.TabIndex = 11;
            this.label15.Text = "Font size:";
            // 
            // iHeaderFont
            // 
            this.iHeaderFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iHeaderFont.Location = new System.Drawing.Point(126, 154);
            this.iHeaderFont.MaxLength = 255;
            this.iHeaderFont.Name = "iHeaderFont";
            this.iHeaderFont.Size = new System.Drawing.Size(433, 20);
            this.iHeaderFont.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 157);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "Font name:";
            // 
            // iHeaderSpacing
            // 
            this.iHeaderSpacing.Location = new System.Drawing.Point(126, 128);
            this.iHeaderSpacing.Name = "iHeaderSpacing";
            this.iHeaderSpacing.Size = new System.Drawing.Size(120, 20);
            this.iHeaderSpacing.TabIndex = 8;
            this.iHeaderSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 130);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "Spacing to content:";
            // 
            // iHeaderLine
            // 
            this.iHeaderLine.AutoSize = true;
            this.iHeaderLine.Location = new System.Drawing.Point(6, 100);
            this.iHeaderLine.Name = "iHeaderLine";
            this.iHeaderLine.Size = new System.Drawing.Size(111, 17);
            this.iHeaderLine.TabIndex = 6;
            this.iHeaderLine.Text = "Print a header line";
            this.iHeaderLine.UseVisualStyleBackColor = true;
            // 
            // iHeaderRight
            // 
            this.iHeaderRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iHeaderRight.Location = new System.Drawing.Point(126, 71);
            this.iHeaderRight.MaxLength = 255;
            this.iHeaderRight.Name = "iHeaderRight";
            this.iHeaderRight.Size = new System.Drawing.Size(433, 20);
            this.iHeaderRight.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Right text:";
            // 
            // iHeaderLeft
            // 
            this.iHeaderLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iHeaderLeft.Location = new System.Drawing.Point(126, 45);
            this.iHeaderLeft.MaxLength = 255;
            this.iHeaderLeft.Name = "iHeaderLeft";
            this.iHeaderLeft.Size = new System.Drawing.Size(433, 20);
            this.iHeaderLeft.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Left text:";
            // 
            // iHeader
            // 
            this.iHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iHeader.Location = new System.Drawing.Point(126, 19);
            this.iHeader.MaxLength = 255;
            this.iHeader.Name = "iHeader";
            this.iHeader.Size = new System.Drawing.Size(433, 20);
            this.iHeader.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Center text:";
            // 
            // tSetFooter
            // 
            this.tSetFooter.Controls.Add(this.gFooter);
            this.tSetFooter.Location = new System.Drawing.Point(4, 22);
            this.tSetFooter.Name = "tSetFooter";
            this.tSetFooter.Padding = new System.Windows.Forms.Padding(3);
            this.tSetFooter.Size = new System.Drawing.Size(571, 279);
            this.tSetFooter.TabIndex = 3;
            this.tSetFooter.Text = "Footer";
            this.tSetFooter.UseVisualStyleBackColor = true;
            // 
            // gFooter
            // 
            this.gFooter.Controls.Add(this.label36);
            this.gFooter.Controls.Add(this.iFooterFontSize);
            this.gFooter.Controls.Add(this.label18);
            this.gFooter.Controls.Add(this.iFooterFont);
            this.gFooter.Controls.Add(this.label19);
            this.gFooter.Controls.Add(this.iFooterSpacing);
            this.gFooter.Controls.Add(this.label20);
            this.gFooter.Controls.Add(this.iFooterLine);
            this.gFooter.Controls.Add(this.iFooterRight);
            this.gFooter.Controls.Add(this.label21);
            this.gFooter.Controls.Add(this.iFooterLeft);
            this.gFooter.Controls.Add(this.label22);
            this.gFooter.Controls.Add(this.iFooter);
            this.gFooter.Controls.Add(this.label23);
            this.gFooter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gFooter.Enabled = false;
            this.gFooter.Location = new System.Drawing.Point(3, 3);
            this.gFooter.Name = "gFooter";
            this.gFooter.Size = new System.Drawing.Size(565, 208);
            this.gFooter.TabIndex = 1;
            this.gFooter.TabStop = false;
            this.gFooter.Text = "Footer information";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(252, 130);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(23, 13);
            this.label36.TabIndex = 13;
            this.label36.Text = "mm";
            // 
            // iFooterFontSize
            // 
            this.iFooterFontSize.Location = new System.Drawing.Point(126, 180);
            this.iFooterFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.iFooterFontSize.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.iFooterFontSize.Name = "iFooterFontSize";
            this.iFooterFontSize.Size = new System.Drawing.Size(120, 20);
            this.iFooterFontSize.TabIndex = 12;
            this.iFooterFontSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.iFooterFontSize.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 182);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 11;
            this.label18.Text = "Font size:";
            // 
            // iFooterFont
            // 
            this.iFooterFont.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iFooterFont.Location = new System.Drawing.Point(126, 154);
            this.iFooterFont.MaxLength = 255;
            this.iFooterFont.Name = "iFooterFont";
            this.iFooterFont.Size = new System.Drawing.Size(433, 20);
            this.iFooterFont.TabIndex = 10;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 157);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 9;
            this.label19.Text = "Font name:";
            // 
            // iFooterSpacing
            // 
            this.iFooterSpacing.Location = new System.Drawing.Point(126, 128);
            this.iFooterSpacing.Name = "iFooterSpacing";
            this.iFooterSpacing.Size = new System.Drawing.Size(120, 20);
            this.iFooterSpacing.TabIndex = 8;
            this.iFooterSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 130);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 13);
            this.label20.TabIndex = 7;
            this.label20.Text = "Spacing to content:";
            // 
            // iFooterLine
            // 
            this.iFooterLine.AutoSize = true;
            this.iFooterLine.Location = new System.Drawing.Point(6, 100);
            this.iFooterLine.Name = "iFooterLine";
            this.iFooterLine.Size = new System.Drawing.Size(105, 17);
            this.iFooterLine.TabIndex = 6;
            this.iFooterLine.Text = "Print a footer line";
            this.iFooterLine.UseVisualStyleBackColor = true;
            // 
            // iFooterRight
            // 
            this.iFooterRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iFooterRight.Location = new System.Drawing.Point(126, 71);
            this.iFooterRight.MaxLength = 255;
            this.iFooterRight.Name = "iFooterRight";
            this.iFooterRight.Size = new System.Drawing.Size(433, 20);
            this.iFooterRight.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 74);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 13);
            this.label21.TabIndex = 4;
            this.label21.Text = "Right text:";
            // 
            // iFooterLeft
            // 
            this.iFooterLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iFooterLeft.Location = new System.Drawing.Point(126, 45);
            this.iFooterLeft.MaxLength = 255;
            this.iFooterLeft.Name = "iFooterLeft";
            this.iFooterLeft.Size = new System.Drawing.Size(433, 20);
            this.iFooterLeft.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(48, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "Left text:";
            // 
            // iFooter
            // 
            this.iFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iFooter.Location = new System.Drawing.Point(126, 19);
            this.iFooter.MaxLength = 255;
            this.iFooter.Name = "iFooter";
            this.iFooter.Size = new System.Drawing.Size(433, 20);
            this.iFooter.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 22);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(61, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Center text:";
            // 
            // tSetPage
            // 
            this.tSetPage.Controls.Add(this.gPageSize);
            this.tSetPage.Controls.Add(this.gMargins);
            this.tSetPage.Controls.Add(this.gPageFormat);
            this.tSetPage.Location = new System.Drawing.Point(4, 22);
            this.tSetPage.Name = "tSetPage";
            this.tSetPage.Padding = new System.Windows.Forms.Padding(3);
            this.tSetPage.Size = new System.Drawing.Size(571, 279);
            this.tSetPage.TabIndex = 4;
            this.tSetPage.Text = "Page";
            this.tSetPage.UseVisualStyleBackColor = true;
            // 
            // gPageSize
            // 
            this.gPageSize.Controls.Add(this.iPageSize);
            this.gPageSize.Controls.Add(this.label16);
            this.gPageSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPageSize.Enabled = false;
            this.gPageSize.Location = new System.Drawing.Point(3, 125);
            this.gPageSize.Name = "gPageSize";
            this.gPageSize.Size = new System.Drawing.Size(565, 51);
            this.gPageSize.TabIndex = 2;
            this.gPageSize.TabStop = false;
            this.gPageSize.Text = "Size";
            // 
            // iPageSize
            // 
            this.iPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iPageSize.FormattingEnabled = true;
            this.iPageSize.Items.AddRange(new object[] {
            "A0",
            "A1",
            "A2",
            "A3",
            "A4",
            "A5",
            "A6",
            "A7",
            "A8",
            "A9",
            "B0",
            "B1",
            "B2",
            "B3",
            "B4",
            "B5",
            "B6",
            "B7",
            "B8",
            "B9",
            "B10",
            "CSE",
            "Comm10E",
            "DLE",
            "Executive",
            "Folio",
            "Ledger",
            "Legal",
            "Letter",
            "Tabloid"});
            this.iPageSize.Location = new System.Drawing.Point(126, 19);
            this.iPageSize.Name = "iPageSize";
            this.iPageSize.Size = new System.Drawing.Size(121, 21);
            this.iPageSize.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Page size:";
            // 
            // gMargins
            // 
            this.gMargins.Controls.Add(this.label35);
            this.gMargins.Controls.Add(this.label34);
            this.gMargins.Controls.Add(this.label33);
            this.gMargins.Controls.Add(this.label32);
            this.gMargins.Controls.Add(this.iMarginRight);
            this.gMargins.Controls.Add(this.label28);
            this.gMargins.Controls.Add(this.iMarginLeft);
            this.gMargins.Controls.Add(this.label27);
            this.gMargins.Controls.Add(this.iMarginBottom);
            this.gMargins.Controls.Add(this.label26);
            this.gMargins.Controls.Add(this.iMarginTop);
            this.gMargins.Controls.Add(this.label25);
            this.gMargins.Dock = System.Windows.Forms.DockStyle.Top;
            this.gMargins.Enabled = false;
            this.gMargins.Location = new System.Drawing.Point(3, 51);
            this.gMargins.Name = "gMargins";
            this.gMargins.Size = new System.Drawing.Size(565, 74);
            this.gMargins.TabIndex = 1;
            this.gMargins.TabStop = false;
            this.gMargins.Text = "Margins";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(524, 47);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(23, 13);
            this.label35.TabIndex = 11;
            this.label35.Text = "mm";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(524, 21);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(23, 13);
            this.label34.TabIndex = 10;
            this.label34.Text = "mm";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(252, 47);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(23, 13);
            this.label33.TabIndex = 9;
            this.label33.Text = "mm";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(252, 21);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(23, 13);
            this.label32.TabIndex = 8;
            this.label32.Text = "mm";
            // 
            // iMarginRight
            // 
            this.iMarginRight.Location = new System.Drawing.Point(398, 45);
            this.iMarginRight.Name = "iMarginRight";
            this.iMarginRight.Size = new System.Drawing.Size(120, 20);
            this.iMarginRight.TabIndex = 7;
            this.iMarginRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(277, 47);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(35, 13);
            this.label28.TabIndex = 6;
            this.label28.Text = "Right:";
            // 
            // iMarginLeft
            // 
            this.iMarginLeft.Location = new System.Drawing.Point(126, 45);
            this.iMarginLeft.Name = "iMarginLeft";
            this.iMarginLeft.Size = new System.Drawing.Size(120, 20);
            this.iMarginLeft.TabIndex = 5;
            this.iMarginLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 47);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(28, 13);
            this.label27.TabIndex = 4;
            this.label27.Text = "Left:";
            // 
            // iMarginBottom
            // 
            this.iMarginBottom.Location = new System.Drawing.Point(398, 19);
            this.iMarginBottom.Name = "iMarginBottom";
            this.iMarginBottom.Size = new System.Drawing.Size(120, 20);
            this.iMarginBottom.TabIndex = 3;
            this.iMarginBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(277, 21);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(43, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "Bottom:";
            // 
            // iMarginTop
            // 
            this.iMarginTop.Location = new System.Drawing.Point(126, 19);
            this.iMarginTop.Name = "iMarginTop";
            this.iMarginTop.Size = new System.Drawing.Size(120, 20);
            this.iMarginTop.TabIndex = 1;
            this.iMarginTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Top:";
            // 
            // gPageFormat
            // 
            this.gPageFormat.Controls.Add(this.iOrientation);
            this.gPageFormat.Controls.Add(this.label24);
            this.gPageFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPageFormat.Location = new System.Drawing.Point(3, 3);
            this.gPageFormat.Name = "gPageFormat";
            this.gPageFormat.Size = new System.Drawing.Size(565, 48);
            this.gPageFormat.TabIndex = 0;
            this.gPageFormat.TabStop = false;
            this.gPageFormat.Text = "General";
            // 
            // iOrientation
            // 
            this.iOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iOrientation.FormattingEnabled = true;
            this.iOrientation.Items.AddRange(new object[] {
            "Portrait",
            "Landscape"});
            this.iOrientation.Location = new System.Drawing.Point(126, 19);
            this.iOrientation.Name = "iOrientation";
            this.iOrientation.Size = new System.Drawing.Size(121, 21);
            this.iOrientation.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(61, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Orientation:";
            // 
            // tSetToc
            // 
            this.tSetToc.Controls.Add(this.gOutline);
            this.tSetToc.Controls.Add(this.gToc);
            this.tSetToc.Location = new System.Drawing.Point(4, 22);
            this.tSetToc.Name = "tSetToc";
            this.tSetToc.Padding = new System.Windows.Forms.Padding(3);
            this.tSetToc.Size = new System.Drawing.Size(571, 279);
            this.tSetToc.TabIndex = 5;
            this.tSetToc.Text = "Toc";
            this.tSetToc.UseVisualStyleBackColor = true;
            // 
            // gOutline
            // 
            this.gOutline.Controls.Add(this.iOutlineDepth);
            this.gOutline.Controls.Add(this.label31);
            this.gOutline.Controls.Add(this.iOutline);
            this.gOutline.Dock = System.Windows.Forms.DockStyle.Top;
            this.gOutline.Enabled = false;
            this.gOutline.Location = new System.Drawing.Point(3, 195);
            this.gOutline.Name = "gOutline";
            this.gOutline.Size = new System.Drawing.Size(565, 69);
            this.gOutline.TabIndex = 1;
            this.gOutline.TabStop = false;
            this.gOutline.Text = "Outline";
            // 
            // iOutlineDepth
            // 
            this.iOutlineDepth.Location = new System.Drawing.Point(126, 45);
            this.iOutlineDepth.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.iOutlineDepth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.iOutlineDepth.Name = "iOutlineDepth";
            this.iOutlineDepth.Size = new System.Drawing.Size(120, 20);
            this.iOutlineDepth.TabIndex = 2;
            this.iOutlineDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.iOutlineDepth.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 47);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(73, 13);
            this.label31.TabIndex = 1;
            this.label31.Text = "Outline depth:";
            // 
            // iOutline
            // 
            this.iOutline.AutoSize = true;
            this.iOutline.Location = new System.Drawing.Point(9, 19);
            this.iOutline.Name = "iOutline";
            this.iOutline.Size = new System.Drawing.Size(91, 17);
            this.iOutline.TabIndex = 0;
            this.iOutline.Text = "Create outline";
            this.iOutline.UseVisualStyleBackColor = true;
            // 
            // gToc
            // 
            this.gToc.Controls.Add(this.label38);
            this.gToc.Controls.Add(this.iTocShrink);
            this.gToc.Controls.Add(this.label30);
            this.gToc.Controls.Add(this.iTocIndentation);
            this.gToc.Controls.Add(this.label29);
            this.gToc.Controls.Add(this.iTocHeader);
            this.gToc.Controls.Add(this.label17);
            this.gToc.Controls.Add(this.iNoTocDotted);
            this.gToc.Controls.Add(this.iNoTocLinks);
            this.gToc.Controls.Add(this.iNoTocBack);
            this.gToc.Controls.Add(this.iToc);
            this.gToc.Dock = System.Windows.Forms.DockStyle.Top;
            this.gToc.Enabled = false;
            this.gToc.Location = new System.Drawing.Point(3, 3);
            this.gToc.Name = "gToc";
            this.gToc.Size = new System.Drawing.Size(565, 192);
            this.gToc.TabIndex = 0;
            this.gToc.TabStop = false;
            this.gToc.Text = "Table of contents";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(252, 139);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(21, 13);
            this.label38.TabIndex = 10;
            this.label38.Text = "em";
            // 
            // iTocShrink
            // 
            this.iTocShrink.DecimalPlaces = 1;
            this.iTocShrink.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.iTocShrink.Location = new System.Drawing.Point(126, 163);
            this.iTocShrink.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.iTocShrink.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.iTocShrink.Name = "iTocShrink";
            this.iTocShrink.Size = new System.Drawing.Size(120, 20);
            this.iTocShrink.TabIndex = 9;
            this.iTocShrink.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.iTocShrink.Value = new decimal(new int[] { 8, 0, 0, 65536 });
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 165);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(118, 13);
            this.label30.TabIndex = 8;
            this.label30.Text = "Level font shrink factor:";
            // 
            // iTocIndentation
            // 
            this.iTocIndentation.Location = new System.Drawing.Point(126, 137);
            this.iTocIndentation.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.iTocIndentation.Name = "iTocIndentation";
            this.iTocIndentation.Size = new System.Drawing.Size(120, 20);
            this.iTocIndentation.TabIndex = 7;
            this.iTocIndentation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 139);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(91, 13);
            this.label29.TabIndex = 6;
            this.label29.Text = "Level indentation:";
            // 
            // iTocHeader
            // 
            this.iTocHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iTocHeader.Location = new System.Drawing.Point(126, 111);
            this.iTocHeader.MaxLength = 255;
            this.iTocHeader.Name = "iTocHeader";
            this.iTocHeader.Size = new System.Drawing.Size(433, 20);
            this.iTocHeader.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 114);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Headline:";
            // 
            // iNoTocDotted
            // 
            this.iNoTocDotted.AutoSize = true;
            this.iNoTocDotted.Location = new System.Drawing.Point(6, 88);
            this.iNoTocDotted.Name = "iNoTocDotted";
            this.iNoTocDotted.Size = new System.Drawing.Size(97, 17);
            this.iNoTocDotted.TabIndex = 3;
            this.iNoTocDotted.Text = "No dotted lines";
            this.iNoTocDotted.UseVisualStyleBackColor = true;
            // 
            // iNoTocLinks
            // 
            this.iNoTocLinks.AutoSize = true;
            this.iNoTocLinks.Location = new System.Drawing.Point(6, 65);
            this.iNoTocLinks.Name = "iNoTocLinks";
            this.iNoTocLinks.Size = new System.Drawing.Size(64, 17);
            this.iNoTocLinks.TabIndex = 2;
            this.iNoTocLinks.Text = "No links";
            this.iNoTocLinks.UseVisualStyleBackColor = true;
            // 
            // iNoTocBack
            // 
            this.iNoTocBack.AutoSize = true;
            this.iNoTocBack.Location = new System.Drawing.Point(6, 42);
            this.iNoTocBack.Name = "iNoTocBack";
            this.iNoTocBack.Size = new System.Drawing.Size(91, 17);
            this.iNoTocBack.TabIndex = 1;
            this.iNoTocBack.Text = "No back links";
            this.iNoTocBack.UseVisualStyleBackColor = true;
            // 
            // iToc
            // 
            this.iToc.AutoSize = true;
            this.iToc.Location = new System.Drawing.Point(6, 19);
            this.iToc.Name = "iToc";
            this.iToc.Size = new System.Drawing.Size(139, 17);
            this.iToc.TabIndex = 0;
            this.iToc.Text = "Create table of contents";
            this.iToc.UseVisualStyleBackColor = true;
            // 
            // tSetPermission
            // 
            this.tSetPermission.AutoScroll = true;
            this.tSetPermission.Controls.Add(this.gPermission);
            this.tSetPermission.Controls.Add(this.gPassword);
            this.tSetPermission.Location = new System.Drawing.Point(4, 22);
            this.tSetPermission.Name = "tSetPermission";
            this.tSetPermission.Padding = new System.Windows.Forms.Padding(3);
            this.tSetPermission.Size = new System.Drawing.Size(571, 279);
            this.tSetPermission.TabIndex = 7;
            this.tSetPermission.Text = "Permissions";
            this.tSetPermission.UseVisualStyleBackColor = true;
            // 
            // gPermission
            // 
            this.gPermission.Controls.Add(this.iAllFeatures);
            this.gPermission.Controls.Add(this.iFillIn);
            this.gPermission.Controls.Add(this.iModifyAnnotations);
            this.gPermission.Controls.Add(this.iScreenReaders);
            this.gPermission.Controls.Add(this.iCopyContents);
            this.gPermission.Controls.Add(this.iAssembly);
            this.gPermission.Controls.Add(this.iModifyContents);
            this.gPermission.Controls.Add(this.iDegradedPrinting);
            this.gPermission.Controls.Add(this.iPrinting);
            this.gPermission.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPermission.Enabled = false;
            this.gPermission.Location = new System.Drawing.Point(3, 75);
            this.gPermission.Name = "gPermission";
            this.gPermission.Size = new System.Drawing.Size(565, 133);
            this.gPermission.TabIndex = 1;
            this.gPermission.TabStop = false;
            this.gPermission.Text = "Permissions";
            // 
            // iAllFeatures
            // 
            this.iAllFeatures.AutoSize = true;
            this.iAllFeatures.Location = new System.Drawing.Point(251, 88);
            this.iAllFeatures.Name = "iAllFeatures";
            this.iAllFeatures.Size = new System.Drawing.Size(78, 17);
            this.iAllFeatures.TabIndex = 8;
            this.iAllFeatures.Text = "All features";
            this.iAllFeatures.UseVisualStyleBackColor = true;
            // 
            // iFillIn
            // 
            this.iFillIn.AutoSize = true;
            this.iFillIn.Location = new System.Drawing.Point(251, 65);
            this.iFillIn.Name = "iFillIn";
            this.iFillIn.Size = new System.Drawing.Size(49, 17);
            this.iFillIn.TabIndex = 7;
            this.iFillIn.Text = "Fill in";
            this.iFillIn.UseVisualStyleBackColor = true;
            // 
            // iModifyAnnotations
            // 
            this.iModifyAnnotations.AutoSize = true;
            this.iModifyAnnotations.Location = new System.Drawing.Point(251, 42);
            this.iModifyAnnotations.Name = "iModifyAnnotations";
            this.iModifyAnnotations.Size = new System.Drawing.Size(115, 17);
            this.iModifyAnnotations.TabIndex = 6;
            this.iModifyAnnotations.Text = "Modify annotations";
            this.iModifyAnnotations.UseVisualStyleBackColor = true;
            // 
            // iScreenReaders
            // 
            this.iScreenReaders.AutoSize = true;
            this.iScreenReaders.Location = new System.Drawing.Point(251, 19);
            this.iScreenReaders.Name = "iScreenReaders";
            this.iScreenReaders.Size = new System.Drawing.Size(98, 17);
            this.iScreenReaders.TabIndex = 5;
            this.iScreenReaders.Text = "Screen readers";
            this.iScreenReaders.UseVisualStyleBackColor = true;
            // 
            // iCopyContents
            // 
            this.iCopyContents.AutoSize = true;
            this.iCopyContents.Location = new System.Drawing.Point(6, 111);
            this.iCopyContents.Name = "iCopyContents";
            this.iCopyContents.Size = new System.Drawing.Size(94, 17);
            this.iCopyContents.TabIndex = 4;
            this.iCopyContents.Text = "Copy contents";
            this.iCopyContents.UseVisualStyleBackColor = true;
            // 
            // iAssembly
            // 
            this.iAssembly.AutoSize = true;
            this.iAssembly.Location = new System.Drawing.Point(6, 88);
            this.iAssembly.Name = "iAssembly";
            this.iAssembly.Size = new System.Drawing.Size(70, 17);
            this.iAssembly.TabIndex = 3;
            this.iAssembly.Text = "Assembly";
            this.iAssembly.UseVisualStyleBackColor = true;
            // 
            // iModifyContents
            // 
            this.iModifyContents.AutoSize = true;
            this.iModifyContents.Location = new System.Drawing.Point(6, 65);
            this.iModifyContents.Name = "iModifyContents";
            this.iModifyContents.Size = new System.Drawing.Size(101, 17);
            this.iModifyContents.TabIndex = 2;
            this.iModifyContents.Text = "Modify contents";
            this.iModifyContents.UseVisualStyleBackColor = true;
            // 
            // iDegradedPrinting
            // 
            this.iDegradedPrinting.AutoSize = true;
            this.iDegradedPrinting.Location = new System.Drawing.Point(6, 42);
            this.iDegradedPrinting.Name = "iDegradedPrinting";
            this.iDegradedPrinting.Size = new System.Drawing.Size(110, 17);
            this.iDegradedPrinting.TabIndex = 1;
            this.iDegradedPrinting.Text = "Degraded printing";
            this.iDegradedPrinting.UseVisualStyleBackColor = true;
            // 
            // iPrinting
            // 
            this.iPrinting.AutoSize = true;
            this.iPrinting.Location = new System.Drawing.Point(6, 19);
            this.iPrinting.Name = "iPrinting";
            this.iPrinting.Size = new System.Drawing.Size(61, 17);
            this.iPrinting.TabIndex = 0;
            this.iPrinting.Text = "Printing";
            this.iPrinting.UseVisualStyleBackColor = true;
            // 
            // gPassword
            // 
            this.gPassword.Controls.Add(this.iUserPassword);
            this.gPassword.Controls.Add(this.label40);
            this.gPassword.Controls.Add(this.iOwnerPassword);
            this.gPassword.Controls.Add(this.label39);
            this.gPassword.Dock = System.Windows.Forms.DockStyle.Top;
            this.gPassword.Enabled = false;
            this.gPassword.Location = new System.Drawing.Point(3, 3);
            this.gPassword.Name = "gPassword";
            this.gPassword.Size = new System.Drawing.Size(565, 72);
            this.gPassword.TabIndex = 0;
            this.gPassword.TabStop = false;
            this.gPassword.Text = "Passwords";
            // 
            // iUserPassword
            // 
            this.iUserPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iUserPassword.Location = new System.Drawing.Point(126, 45);
            this.iUserPassword.MaxLength = 255;
            this.iUserPassword.Name = "iUserPassword";
            this.iUserPassword.Size = new System.Drawing.Size(433, 20);
            this.iUserPassword.TabIndex = 3;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 48);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(80, 13);
            this.label40.TabIndex = 2;
            this.label40.Text = "User password:";
            // 
            // iOwnerPassword
            // 
            this.iOwnerPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iOwnerPassword.Location = new System.Drawing.Point(126, 19);
            this.iOwnerPassword.MaxLength = 255;
            this.iOwnerPassword.Name = "iOwnerPassword";
            this.iOwnerPassword.Size = new System.Drawing.Size(433, 20);
            this.iOwnerPassword.TabIndex = 1;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 22);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(89, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = "Owner password:";
            // 
            // tAddon
            // 
            this.tAddon.AutoScroll = true;
            this.tAddon.Controls.Add(this.gSafariSettings);
            this.tAddon.Controls.Add(this.gChromeSettings);
            this.tAddon.Controls.Add(this.bSaveIE);
            this.tAddon.Controls.Add(this.gIeSettings);
            this.tAddon.Location = new System.Drawing.Point(4, 22);
            this.tAddon.Name = "tAddon";
            this.tAddon.Padding = new System.Windows.Forms.Padding(3);
            this.tAddon.Size = new System.Drawing.Size(571, 279);
            this.tAddon.TabIndex = 8;
            this.tAddon.Text = "Browser Addon";
            this.tAddon.UseVisualStyleBackColor = true;
            // 
            // gSafariSettings
            // 
            this.gSafariSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gSafariSettings.Controls.Add(this.bSafariInstall);
            this.gSafariSettings.Controls.Add(this.label44);
            this.gSafariSettings.Location = new System.Drawing.Point(6, 210);
            this.gSafariSettings.Name = "gSafariSettings";
            this.gSafariSettings.Size = new System.Drawing.Size(559, 56);
            this.gSafariSettings.TabIndex = 2;
            this.gSafariSettings.TabStop = false;
            this.gSafariSettings.Text = "Safari Addon settings";
            // 
            // bSafariInstall
            // 
            this.bSafariInstall.AutoSize = true;
            this.bSafariInstall.Location = new System.Drawing.Point(6, 34);
            this.bSafariInstall.Name = "bSafariInstall";
            this.bSafariInstall.Size = new System.Drawing.Size(103, 13);
            this.bSafariInstall.TabIndex = 1;
            this.bSafariInstall.TabStop = true;
            this.bSafariInstall.Text = "Get the Safari plugin";
            this.bSafariInstall.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bSafariInstall_LinkClicked);
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label44.Location = new System.Drawing.Point(6, 16);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(547, 18);
            this.label44.TabIndex = 0;
            this.label44.Text = "Note: Settings are done within the Safari browser settings.";
            // 
            // gChromeSettings
            // 
            this.gChromeSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gChromeSettings.Controls.Add(this.label43);
            this.gChromeSettings.Controls.Add(this.bGCInstall);
            this.gChromeSettings.Location = new System.Drawing.Point(6, 145);
            this.gChromeSettings.Name = "gChromeSettings";
            this.gChromeSettings.Size = new System.Drawing.Size(559, 59);
            this.gChromeSettings.TabIndex = 1;
            this.gChromeSettings.TabStop = false;
            this.gChromeSettings.Text = "Google Chrome Addon settings";
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label43.Location = new System.Drawing.Point(6, 16);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(547, 18);
            this.label43.TabIndex = 5;
            this.label43.Text = "Note: The Google Chrome plugin doesn't support licensed features.";
            // 
            // bGCInstall
            // 
            this.bGCInstall.AutoSize = true;
            this.bGCInstall.Location = new System.Drawing.Point(6, 34);
            this.bGCInstall.Name = "bGCInstall";
            this.bGCInstall.Size = new System.Drawing.Size(149, 13);
            this.bGCInstall.TabIndex = 4;
            this.bGCInstall.TabStop = true;
            this.bGCInstall.Text = "Get the Google Chrome plugin";
            this.bGCInstall.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bGCInstall_LinkClicked);
            // 
            // bSaveIE
            // 
            this.bSaveIE.AutoSize = true;
            this.bSaveIE.Location = new System.Drawing.Point(6, 3);
            this.bSaveIE.Name = "bSaveIE";
            this.bSaveIE.Size = new System.Drawing.Size(221, 13);
            this.bSaveIE.TabIndex = 0;
            this.bSaveIE.TabStop = true;
            this.bSaveIE.Text = "Save current settings for the browser add-ons";
            this.bSaveIE.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bSaveIE_LinkClicked);
            // 
            // gIeSettings
            // 
            this.gIeSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gIeSettings.Controls.Add(this.gMAddon);
            this.gIeSettings.Controls.Add(this.gCMAddon);
            this.gIeSettings.Location = new System.Drawing.Point(6, 19);
            this.gIeSettings.Name = "gIeSettings";
            this.gIeSettings.Size = new System.Drawing.Size(559, 120);
            this.gIeSettings.TabIndex = 0;
            this.gIeSettings.TabStop = false;
            this.gIeSettings.Text = "Internet Explorer Addon settings";
            // 
            // gMAddon
            // 
            this.gMAddon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gMAddon.Controls.Add(this.iMDisabled);
            this.gMAddon.Controls.Add(this.iMEnabled);
            this.gMAddon.Controls.Add(this.label42);
            this.gMAddon.Location = new System.Drawing.Point(6, 67);
            this.gMAddon.Name = "gMAddon";
            this.gMAddon.Size = new System.Drawing.Size(547, 45);
            this.gMAddon.TabIndex = 2;
            this.gMAddon.TabStop = false;
            this.gMAddon.Text = "Extras menu add-on";
            // 
            // iMDisabled
            // 
            this.iMDisabled.AutoSize = true;
            this.iMDisabled.Location = new System.Drawing.Point(251, 19);
            this.iMDisabled.Name = "iMDisabled";
            this.iMDisabled.Size = new System.Drawing.Size(66, 17);
            this.iMDisabled.TabIndex = 2;
            this.iMDisabled.Text = "Disabled";
            this.iMDisabled.UseVisualStyleBackColor = true;
            this.iMDisabled.CheckedChanged += new System.EventHandler(this.iMDisabled_CheckedChanged);
            // 
            // iMEnabled
            // 
            this.iMEnabled.AutoSize = true;
            this.iMEnabled.Checked = true;
            this.iMEnabled.Location = new System.Drawing.Point(126, 19);
            this.iMEnabled.Name = "iMEnabled";
            this.iMEnabled.Size = new System.Drawing.Size(64, 17);
            this.iMEnabled.TabIndex = 1;
            this.iMEnabled.TabStop = true;
            this.iMEnabled.Text = "Enabled";
            this.iMEnabled.UseVisualStyleBackColor = true;
            this.iMEnabled.CheckedChanged += new System.EventHandler(this.iMEnabled_CheckedChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 21);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(68, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "Extras menu:";
            // 
            // gCMAddon
            // 
            this.gCMAddon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gCMAddon.Controls.Add(this.iCMDisabled);
            this.gCMAddon.Controls.Add(this.iCMEnabled);
            this.gCMAddon.Controls.Add(this.label41);
            this.gCMAddon.Location = new System.Drawing.Point(6, 19);
            this.gCMAddon.Name = "gCMAddon";
            this.gCMAddon.Size = new System.Drawing.Size(547, 42);
            this.gCMAddon.TabIndex = 1;
            this.gCMAddon.TabStop = false;
            this.gCMAddon.Text = "Context menu add-on";
            // 
            // iCMDisabled
            // 
            this.iCMDisabled.AutoSize = true;
            this.iCMDisabled.Location = new System.Drawing.Point(251, 19);
            this.iCMDisabled.Name = "iCMDisabled";
            this.iCMDisabled.Size = new System.Drawing.Size(66, 17);
            this.iCMDisabled.TabIndex = 2;
            this.iCMDisabled.Text = "Disabled";
            this.iCMDisabled.UseVisualStyleBackColor = true;
            this.iCMDisabled.CheckedChanged += new System.EventHandler(this.iCMDisabled_CheckedChanged);
            // 
            // iCMEnabled
            // 
            this.iCMEnabled.AutoSize = true;
            this.iCMEnabled.Checked = true;
            this.iCMEnabled.Location = new System.Drawing.Point(126, 19);
            this.iCMEnabled.Name = "iCMEnabled";
            this.iCMEnabled.Size = new System.Drawing.Size(64, 17);
            this.iCMEnabled.TabIndex = 1;
            this.iCMEnabled.TabStop = true;
            this.iCMEnabled.Text = "Enabled";
            this.iCMEnabled.UseVisualStyleBackColor = true;
            this.iCMEnabled.CheckedChanged += new System.EventHandler(this.iCMEnabled_CheckedChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 21);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(75, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "Context menu:";
            // 
            // lLimited
            // 
            this.lLimited.BackColor = System.Drawing.SystemColors.Info;
            this.lLimited.Dock = System.Windows.Forms.DockStyle.Top;
            this.lLimited.Location = new System.Drawing.Point(3, 3);
            this.lLimited.Name = "lLimited";
            this.lLimited.Padding = new System.Windows.Forms.Padding(3);
            this.lLimited.Size = new System.Drawing.Size(579, 21);
            this.lLimited.TabIndex = 0;
            this.lLimited.Text = "Note: Most options are only available with a valid license key!";
            // 
            // tLicense
            // 
            this.tLicense.Controls.Add(this.bPricing);
            this.tLicense.Controls.Add(this.iLicenseInfo);
            this.tLicense.Controls.Add(this.iLicense);
            this.tLicense.Controls.Add(this.label1);
            this.tLicense.Location = new System.Drawing.Point(4, 25);
            this.tLicense.Name = "tLicense";
            this.tLicense.Size = new System.Drawing.Size(585, 332);
            this.tLicense.TabIndex = 2;
            this.tLicense.Text = "License";
            this.tLicense.UseVisualStyleBackColor = true;
            // 
            // bPricing
            // 
            this.bPricing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bPricing.AutoSize = true;
            this.bPricing.Location = new System.Drawing.Point(8, 314);
            this.bPricing.Name = "bPricing";
            this.bPricing.Size = new System.Drawing.Size(155, 13);
            this.bPricing.TabIndex = 3;
            this.bPricing.TabStop = true;
            this.bPricing.Text = "Check HTML2PDF pricing now";
            this.bPricing.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bHomepage_LinkClicked);
            // 
            // iLicenseInfo
            // 
            this.iLicenseInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.iLicenseInfo.Location = new System.Drawing.Point(8, 32);
            this.iLicenseInfo.Multiline = true;
            this.iLicenseInfo.Name = "iLicenseInfo";
            this.iLicenseInfo.ReadOnly = true;
            this.iLicenseInfo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.iLicenseInfo.Size = new System.Drawing.Size(569, 279);
            this.iLicenseInfo.TabIndex = 2;
            // 
            // iLicense
            // 
            this.iLicense.Location = new System.Drawing.Point(126, 6);
            this.iLicense.Name = "iLicense";
            this.iLicense.Size = new System.Drawing.Size(321, 20);
            this.iLicense.TabIndex = 1;
            this.iLicense.TextChanged += new System.EventHandler(this.iLicense_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "License key:";
            // 
            // fbd
            // 
            this.fbd.Description = "Output folder";
            // 
            // sfd
            // 
            this.sfd.DefaultExt = "pdf";
            this.sfd.Filter = "PDF files (*.pdf)|*.pdf";
            this.sfd.RestoreDirectory = true;
            this.sfd.Title = "Save PDF as";
            // 
            // html2pdfWorker
            // 
            this.html2pdfWorker.WorkerSupportsCancellation = true;
            this.html2pdfWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.html2pdfWorker_DoWork);
            this.html2pdfWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.html2pdfWorker_RunWorkerCompleted);
            // 
            // langDe
            // 
            this.langDe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.langDe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.langDe.Image = ((System.Drawing.Image)(resources.GetObject("langDe.Image")));
            this.langDe.Location = new System.Drawing.Point(545, 3);
            this.langDe.Name = "langDe";
            this.langDe.Size = new System.Drawing.Size(16, 16);
            this.langDe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.langDe.TabIndex = 1;
            this.langDe.TabStop = false;
            this.langDe.Click += new System.EventHandler(this.langDe_Click);
            // 
            // langEn
            // 
            this.langEn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.langEn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.langEn.Image = ((System.Drawing.Image)(resources.GetObject("langEn.Image")));
            this.langEn.Location = new System.Drawing.Point(573, 3);
            this.langEn.Name = "langEn";
            this.langEn.Size = new System.Drawing.Size(16, 16);
            this.langEn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.langEn.TabIndex = 2;
            this.langEn.TabStop = false;
            this.langEn.Click += new System.EventHandler(this.langEn_Click);
            // 
            // updateWorker
            // 
            this.updateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.updateWorker_DoWork);
            // 
            // GUI
            // 
            this.AcceptButton = this.bRun;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 361);
            this.Controls.Add(this.langEn);
            this.Controls.Add(this.langDe);
            this.Controls.Add(this.MainTabs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(609, 399);
            this.Name = "GUI";
            this.Text = "HTML2PDF Client";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HTML2PDF_GUI_FormClosing);
            this.Load += new System.EventHandler(this.GUI_Load);
            this.MainTabs.ResumeLayout(false);
            this.tMain.ResumeLayout(false);
            this.tMain.PerformLayout();
            this.tSettings.ResumeLayout(false);
            this.SettingsTabs.ResumeLayout(false);
            this.tSetGeneral.ResumeLayout(false);
            this.gFeatures.ResumeLayout(false);
            this.gFeatures.PerformLayout();
            this.gQuality.ResumeLayout(false);
            this.gQuality.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iMinimumFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iImageQuality)).EndInit();
            this.tSetMeta.ResumeLayout(false);
            this.gMeta.ResumeLayout(false);
            this.gMeta.PerformLayout();
            this.tSetHeader.ResumeLayout(false);
            this.gHeader.ResumeLayout(false);
            this.gHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iHeaderFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iHeaderSpacing)).EndInit();
            this.tSetFooter.ResumeLayout(false);
            this.gFooter.ResumeLayout(false);
            this.gFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iFooterFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iFooterSpacing)).EndInit();
            this.tSetPage.ResumeLayout(false);
            this.gPageSize.ResumeLayout(false);
            this.gPageSize.PerformLayout();
            this.gMargins.ResumeLayout(false);
            this.gMargins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iMarginRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMarginLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMarginBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMarginTop)).EndInit();
            this.gPageFormat.ResumeLayout(false);
            this.gPageFormat.PerformLayout();
            this.tSetToc.ResumeLayout(false);
            this.gOutline.ResumeLayout(false);
            this.gOutline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iOutlineDepth)).EndInit();
            this.gToc.ResumeLayout(false);
            this.gToc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iTocShrink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iTocIndentation)).EndInit();
            this.tSetPermission.ResumeLayout(false);
            this.gPermission.ResumeLayout(false);
            this.gPermission.PerformLayout();
            this.gPassword.ResumeLayout(false);
            this.gPassword.PerformLayout();
            this.tAddon.ResumeLayout(false);
            this.tAddon.PerformLayout();
            this.gSafariSettings.ResumeLayout(false);
            this.gSafariSettings.PerformLayout();
            this.gChromeSettings.ResumeLayout(false);
            this.gChromeSettings.PerformLayout();
            this.gIeSettings.ResumeLayout(false);
            this.gMAddon.ResumeLayout(false);
            this.gMAddon.PerformLayout();
            this.gCMAddon.ResumeLayout(false);
            this.gCMAddon.PerformLayout();
            this.tLicense.ResumeLayout(false);
            this.tLicense.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.langDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.langEn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl MainTabs;
        private System.Windows.Forms.TabPage tMain;
        private System.Windows.Forms.TabPage tSettings;
        private System.Windows.Forms.LinkLabel bHomepage;
        private System.Windows.Forms.Button bRun;
        private System.Windows.Forms.TextBox iUrls;
        private System.Windows.Forms.RadioButton iBatch;
        private System.Windows.Forms.TextBox iUrl;
        private System.Windows.Forms.RadioButton iSingle;
        private System.Windows.Forms.FolderBrowserDialog fbd;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.ComponentModel.BackgroundWorker html2pdfWorker;
        private System.Windows.Forms.TabPage tLicense;
        private System.Windows.Forms.LinkLabel bPricing;
        private System.Windows.Forms.TextBox iLicenseInfo;
        private System.Windows.Forms.TextBox iLicense;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lLimited;
        private System.Windows.Forms.TabControl SettingsTabs;
        private System.Windows.Forms.TabPage tSetMeta;
        private System.Windows.Forms.TabPage tSetGeneral;
        private System.Windows.Forms.TabPage tSetHeader;
        private System.Windows.Forms.TabPage tSetFooter;
        private System.Windows.Forms.TabPage tSetPage;
        private System.Windows.Forms.TabPage tSetToc;
        private System.Windows.Forms.TabPage tSetPermission;
        private System.Windows.Forms.GroupBox gQuality;
        private System.Windows.Forms.CheckBox iOptimizeForWeb;
        private System.Windows.Forms.CheckBox iNoCompression;
        private System.Windows.Forms.CheckBox iLowQuality;
        private System.Windows.Forms.CheckBox iNoShrink;
        private System.Windows.Forms.CheckBox iGrayScale;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox iImageDpi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lQuality;
        private System.Windows.Forms.TrackBar iImageQuality;
        private System.Windows.Forms.NumericUpDown iZoom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown iMinimumFontSize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gFeatures;
        private System.Windows.Forms.CheckBox iForms;
        private System.Windows.Forms.CheckBox iNoLinks;
        private System.Windows.Forms.CheckBox iNoJavaScript;
        private System.Windows.Forms.GroupBox gMeta;
        private System.Windows.Forms.TextBox iKeywords;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox iSubject;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox iAuthor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox iTitle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox gHeader;
        private System.Windows.Forms.NumericUpDown iHeaderFontSize;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox iHeaderFont;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown iHeaderSpacing;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox iHeaderLine;
        private System.Windows.Forms.TextBox iHeaderRight;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox iHeaderLeft;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox iHeader;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox gFooter;
        private System.Windows.Forms.NumericUpDown iFooterFontSize;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox iFooterFont;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown iFooterSpacing;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox iFooterLine;
        private System.Windows.Forms.TextBox iFooterRight;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox iFooterLeft;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox iFooter;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox gMargins;
        private System.Windows.Forms.GroupBox gPageFormat;
        private System.Windows.Forms.NumericUpDown iMarginRight;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown iMarginLeft;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown iMarginBottom;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown iMarginTop;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox iOrientation;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox gPageSize;
        private System.Windows.Forms.ComboBox iPageSize;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox gToc;
        private System.Windows.Forms.NumericUpDown iTocShrink;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown iTocIndentation;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox iTocHeader;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox iNoTocDotted;
        private System.Windows.Forms.CheckBox iNoTocLinks;
        private System.Windows.Forms.CheckBox iNoTocBack;
        private System.Windows.Forms.CheckBox iToc;
        private System.Windows.Forms.GroupBox gOutline;
        private System.Windows.Forms.NumericUpDown iOutlineDepth;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox iOutline;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox gPermission;
        private System.Windows.Forms.CheckBox iAllFeatures;
        private System.Windows.Forms.CheckBox iFillIn;
        private System.Windows.Forms.CheckBox iModifyAnnotations;
        private System.Windows.Forms.CheckBox iScreenReaders;
        private System.Windows.Forms.CheckBox iCopyContents;
        private System.Windows.Forms.CheckBox iAssembly;
        private System.Windows.Forms.CheckBox iModifyContents;
        private System.Windows.Forms.CheckBox iDegradedPrinting;
        private System.Windows.Forms.CheckBox iPrinting;
        private System.Windows.Forms.GroupBox gPassword;
        private System.Windows.Forms.TextBox iUserPassword;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox iOwnerPassword;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckBox iPrinterMode;
        private System.Windows.Forms.TabPage tAddon;
        private System.Windows.Forms.GroupBox gIeSettings;
        private System.Windows.Forms.LinkLabel bSaveIE;
        private System.Windows.Forms.GroupBox gCMAddon;
        private System.Windows.Forms.RadioButton iCMDisabled;
        private System.Windows.Forms.RadioButton iCMEnabled;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox gMAddon;
        private System.Windows.Forms.RadioButton iMDisabled;
        private System.Windows.Forms.RadioButton iMEnabled;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.PictureBox langDe;
        private System.Windows.Forms.PictureBox langEn;
        private System.Windows.Forms.GroupBox gChromeSettings;
        private System.Windows.Forms.LinkLabel bGCInstall;
        private System.Windows.Forms.GroupBox gSafariSettings;
        private System.Windows.Forms.LinkLabel bSafariInstall;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.ComponentModel.BackgroundWorker updateWorker;
    }
}
