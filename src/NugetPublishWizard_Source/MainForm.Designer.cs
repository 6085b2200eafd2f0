namespace NugetPublishWizard
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label _page1IdLabel;
            System.Windows.Forms.Label _page1VersionLabel;
            System.Windows.Forms.Label _page1AuthorsLabel;
            System.Windows.Forms.Label _page1DescriptionLabel;
            System.Windows.Forms.Label _page3DependenciesLabel;
            System.Windows.Forms.Label _page4IconUrlLabel;
            System.Windows.Forms.Label _page4ProjectUrlLabel;
            System.Windows.Forms.Label _page4LicenseUrlLabel;
            System.Windows.Forms.Label _page4LanguageLabel;
            System.Windows.Forms.Label _page4OwnersLabel;
            System.Windows.Forms.Label _page4TagsLabel;
            System.Windows.Forms.Label _page4SummaryLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this._wizard = new CristiPotlog.Controls.Wizard();
            this._pageStart = new CristiPotlog.Controls.WizardPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this._page1CreationOptions = new System.Windows.Forms.Panel();
            this._pageStartNugetServer = new System.Windows.Forms.Panel();
            this._pageStartNugetServerTextBox = new System.Windows.Forms.TextBox();
            this._pageStartNugetServerLabel = new System.Windows.Forms.Label();
            this._pageStartApiKey = new System.Windows.Forms.Panel();
            this._pageStartApiKeyTextBox2 = new System.Windows.Forms.TextBox();
            this._pageStartApiLabel = new System.Windows.Forms.Label();
            this._page1NavigateToNugetLinkLabel2 = new System.Windows.Forms.LinkLabel();
            this._page1PublishRemoveOptions = new System.Windows.Forms.Panel();
            this._pageStartPublishRemoveVersion = new System.Windows.Forms.TextBox();
            this._pageStartPackageIdLabel = new System.Windows.Forms.Label();
            this._pageStartPackageVersionLabel = new System.Windows.Forms.Label();
            this._pageStartPublishRemoveId = new System.Windows.Forms.TextBox();
            this._pageStartModePackageStat = new System.Windows.Forms.RadioButton();
            this._pageStartModeRemoveFromLiveFeedRadio = new System.Windows.Forms.RadioButton();
            this._pageStartModePublishRadio = new System.Windows.Forms.RadioButton();
            this._page1ChooseExistingPackagePanel = new System.Windows.Forms.Panel();
            this._pageStartExistingPackagePath = new System.Windows.Forms.Label();
            this._pageStartSelectExistingPackageSelect = new System.Windows.Forms.LinkLabel();
            this._pageStartModePushRadio = new System.Windows.Forms.RadioButton();
            this._pageStartPublishingLabel = new System.Windows.Forms.Label();
            this._page1BasedOnProjectOptions = new System.Windows.Forms.Panel();
            this._pageStartCreateBasedOnProjectBuild = new System.Windows.Forms.ComboBox();
            this._pageStartCreateBasedOnProjectPathLabel = new System.Windows.Forms.Label();
            this._pageStartCreateBasedOnProjectSelect = new System.Windows.Forms.LinkLabel();
            this._pageStartModeCreateBasedOnProjectRadio = new System.Windows.Forms.RadioButton();
            this._page1CreateBasedOnFolderOptions = new System.Windows.Forms.Panel();
            this._pageStartCreateBasedOnFolderLabel = new System.Windows.Forms.Label();
            this._pageStartCreateBasedOnFolderSelect = new System.Windows.Forms.LinkLabel();
            this._pageStartModeCreateBasedOnFolderRadio = new System.Windows.Forms.RadioButton();
            this._pageStartModeCreateFromScratchRadio = new System.Windows.Forms.RadioButton();
            this._pageStartCreationLabel = new System.Windows.Forms.Label();
            this._page1 = new CristiPotlog.Controls.WizardPage();
            this._page1DescriptionDescriptionLabel = new System.Windows.Forms.Label();
            this._page1DescriptionTextBox = new System.Windows.Forms.TextBox();
            this._page2AddAuthorTextBox = new System.Windows.Forms.TextBox();
            this._page2RemoveAuthorButton = new System.Windows.Forms.Button();
            this._page2AddAuthorButton = new System.Windows.Forms.Button();
            this._page2AuthorsDescriptionLabel = new System.Windows.Forms.Label();
            this.versionDescriptionLabel = new System.Windows.Forms.Label();
            this._page1IdDescriptionLabel = new System.Windows.Forms.Label();
            this._page1IdTextBox = new System.Windows.Forms.TextBox();
            this._page1AuthorslistBox = new System.Windows.Forms.ListBox();
            this._page1VersionTextBox = new System.Windows.Forms.TextBox();
            this._page1LoadTemplatePath = new System.Windows.Forms.LinkLabel();
            this._page2 = new CristiPotlog.Controls.WizardPage();
            this._page3AddLocalDependencie = new System.Windows.Forms.Button();
            this._page3LocalDependencieIdTextBox = new System.Windows.Forms.TextBox();
            this._page3LocalDependencieVersionTextBox = new System.Windows.Forms.TextBox();
            this._page3LocalDependencieVersionLabel = new System.Windows.Forms.Label();
            this._page3LocalDependencieIdLabel = new System.Windows.Forms.Label();
            this._page3AddLocalDependencieLabel = new System.Windows.Forms.Label();
            this._page3RemoveDependencieButton = new System.Windows.Forms.Button();
            this._page3AddDependencieButton = new System.Windows.Forms.Button();
            this._page3AddDependencieVersionButton = new System.Windows.Forms.Button();
            this._page3FindDepedencieLabel = new System.Windows.Forms.Label();
            this._page3FindDependencieTextBox = new System.Windows.Forms.TextBox();
            this._page3FindDependencieButton = new System.Windows.Forms.Button();
            this._page3AvailableDependencies = new System.Windows.Forms.ListBox();
            this.dependenciesListBox = new System.Windows.Forms.ListBox();
            this._page3 = new CristiPotlog.Controls.WizardPage();
            this._page4LanguageDescriptionLabel = new System.Windows.Forms.Label();
            this._page4LanguageComboBox = new System.Windows.Forms.ComboBox();
            this._page4RequireLicenseAcceptanceDescriptionLabel = new System.Windows.Forms.Label();
            this._page4LicenseUrlDescription = new System.Windows.Forms.Label();
            this._page4ProjectUrlDescriptionLabel = new System.Windows.Forms.Label();
            this._page4IconUrlDescriptionLabel = new System.Windows.Forms.Label();
            this._page4RequireLicenseAcceptanceCheckBox = new System.Windows.Forms.CheckBox();
            this._page4LicenseUrlTextBox = new System.Windows.Forms.TextBox();
            this._page4ProjectUrlTextBox = new System.Windows.Forms.TextBox();
            this._page4IconUrlTextBox = new System.Windows.Forms.TextBox();
            this._Page4 = new CristiPotlog.Controls.WizardPage();
            this._page4SummaryDescriptionLabel = new System.Windows.Forms.Label();
            this._page4SummaryTextBox = new System.Windows.Forms.TextBox();
            this._page4TagsLabelDescription = new System.Windows.Forms.Label();
            this._page4AddTagTextBox = new System.Windows.Forms.TextBox();
            this._page4RemoveTagButton = new System.Windows.Forms.Button();
            this._page4AddTagButton = new System.Windows.Forms.Button();
            this._page4TagsListBox = new System.Windows.Forms.ListBox();
            this._page4OwnerDescriptionLabel = new System.Windows.Forms.Label();
            this._page4AddOwnerTextBox = new System.Windows.Forms.TextBox();
            this._page4RemoveOwnerButton = new System.Windows.Forms.Button();
            this._page4AddOwnerButton = new System.Windows.Forms.Button();
            this._page4AddOwnersListBox = new System.Windows.Forms.ListBox();
            this._Page5 = new CristiPotlog.Controls.WizardPage();
            this._page5PackageContentPanel = new System.Windows.Forms.Panel();
            this._page5PackageContentTreeView = new System.Windows.Forms.TreeView();
            this._page5ToolStrip = new System.Windows.Forms.ToolStrip();
            this.createDirectoryButton = new System.Windows.Forms.ToolStripButton();
            this.addFileButton = new System.Windows.Forms.ToolStripButton();
            this.removeFileButton = new System.Windows.Forms.ToolStripButton();
            this._Page6 = new CristiPotlog.Controls.WizardPage();
            this._page6OutputDirectories = new System.Windows.Forms.ListBox();
            this._page6SaveTemplatePath = new System.Windows.Forms.LinkLabel();
            this._page6NavigateToNugetLinkLabel = new System.Windows.Forms.LinkLabel();
            this._page6ApiKeyTextBox = new System.Windows.Forms.TextBox();
            this._page6ApiKeyLabel = new System.Windows.Forms.Label();
            this._page6PublishToServerCheckBox = new System.Windows.Forms.CheckBox();
            this._page6PushToServerCheckBox = new System.Windows.Forms.CheckBox();
            this._page6AddOutputDirectorie = new System.Windows.Forms.Button();
            this._page6RemoveOutputDirectorie = new System.Windows.Forms.Button();
            this._page6OutputDirectoryLabel = new System.Windows.Forms.Label();
            this._Page7 = new CristiPotlog.Controls.WizardPage();
            this._page7BuildPackageSummary = new System.Windows.Forms.TextBox();
            this._Page8 = new CristiPotlog.Controls.WizardPage();
            this._page6BuildPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._pageEnd = new CristiPotlog.Controls.WizardPage();
            this._pageEndCodePlexLink = new System.Windows.Forms.LinkLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.openProjectFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.openExistingFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.buildPanelIcon = new System.Windows.Forms.ImageList(this.components);
            this.saveTemplateDialog = new System.Windows.Forms.SaveFileDialog();
            this.openTemplateDialog = new System.Windows.Forms.OpenFileDialog();
            this.nugetPackageMetaDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._page3FindDependencieSpinning = new NugetPublishWizard.UI.SpinningProgress();
            _page1IdLabel = new System.Windows.Forms.Label();
            _page1VersionLabel = new System.Windows.Forms.Label();
            _page1AuthorsLabel = new System.Windows.Forms.Label();
            _page1DescriptionLabel = new System.Windows.Forms.Label();
            _page3DependenciesLabel = new System.Windows.Forms.Label();
            _page4IconUrlLabel = new System.Windows.Forms.Label();
            _page4ProjectUrlLabel = new System.Windows.Forms.Label();
            _page4LicenseUrlLabel = new System.Windows.Forms.Label();
            _page4LanguageLabel = new System.Windows.Forms.Label();
            _page4OwnersLabel = new System.Windows.Forms.Label();
            _page4TagsLabel = new System.Windows.Forms.Label();
            _page4SummaryLabel = new System.Windows.Forms.Label();
            this._wizard.SuspendLayout();
            this._pageStart.SuspendLayout();
            this.panel1.SuspendLayout();
            this._page1CreationOptions.SuspendLayout();
            this._pageStartNugetServer.SuspendLayout();
            this._pageStartApiKey.SuspendLayout();
            this._page1PublishRemoveOptions.SuspendLayout();
            this._page1ChooseExistingPackagePanel.SuspendLayout();
            this._page1BasedOnProjectOptions.SuspendLayout();
            this._page1CreateBasedOnFolderOptions.SuspendLayout();
            this._page1.SuspendLayout();
            this._page2.SuspendLayout();
            this._page3.SuspendLayout();
            this._Page4.SuspendLayout();
            this._Page5.SuspendLayout();
            this._page5PackageContentPanel.SuspendLayout();
            this._page5ToolStrip.SuspendLayout();
            this._Page6.SuspendLayout();
            this._Page7.SuspendLayout();
            this._Page8.SuspendLayout();
            this._pageEnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nugetPackageMetaDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _page1IdLabel
            // 
            _page1IdLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _page1IdLabel.AutoSize = true;
            _page1IdLabel.Location = new System.Drawing.Point(12, 70);
            _page1IdLabel.Name = "_page1IdLabel";
            _page1IdLabel.Size = new System.Drawing.Size(65, 13);
            _page1IdLabel.TabIndex = 0;
            _page1IdLabel.Text = "Package Id:";
            // 
            // _page1VersionLabel
            // 
            _page1VersionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _page1VersionLabel.AutoSize = true;
            _page1VersionLabel.Location = new System.Drawing.Point(12, 165);
            _page1VersionLabel.Name = "_page1VersionLabel";
            _page1VersionLabel.Size = new System.Drawing.Size(49, 13);
            _page1VersionLabel.TabIndex = 2;
            _page1VersionLabel.Text = "Version:";
            // 
            // _page1AuthorsLabel
            // 
            _page1AuthorsLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _page1AuthorsLabel.AutoSize = true;
            _page1AuthorsLabel.Location = new System.Drawing.Point(15, 419);
            _page1AuthorsLabel.Name = "_page1AuthorsLabel";
            _page1AuthorsLabel.Size = new System.Drawing.Size(51, 13);
            _page1AuthorsLabel.TabIndex = 5;
            _page1AuthorsLabel.Text = "Authors:";
            // 
            // _page1DescriptionLabel
            // 
            _page1DescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _page1DescriptionLabel.AutoSize = true;
            _page1DescriptionLabel.Location = new System.Drawing.Point(12, 230);
            _page1DescriptionLabel.Name = "_page1DescriptionLabel";
            _page1DescriptionLabel.Size = new System.Drawing.Size(69, 13);
            _page1DescriptionLabel.TabIndex = 12;
            _page1DescriptionLabel.Text = "Description:";
            // 
            // _page3DependenciesLabel
            // 
            _page3DependenciesLabel.AutoSize = true;
            _page3DependenciesLabel.Location = new System.Drawing.Point(13, 351);
            _page3DependenciesLabel.Name = "_page3DependenciesLabel";
            _page3DependenciesLabel.Size = new System.Drawing.Size(83, 13);
            _page3DependenciesLabel.TabIndex = 7;
            _page3DependenciesLabel.Text = "Dependencies:";
            // 
            // _page4IconUrlLabel
            // 
            _page4IconUrlLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _page4IconUrlLabel.AutoSize = true;
            _page4IconUrlLabel.Location = new System.Drawing.Point(12, 70);
            _page4IconUrlLabel.Name = "_page4IconUrlLabel";
            _page4IconUrlLabel.Size = new System.Drawing.Size(50, 13);
            _page4IconUrlLabel.TabIndex = 0;
            _page4IconUrlLabel.Text = "Icon Url:";
            // 
            // _page4ProjectUrlLabel
            // 
            _page4ProjectUrlLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _page4ProjectUrlLabel.AutoSize = true;
            _page4ProjectUrlLabel.Location = new System.Drawing.Point(12, 154);
            _page4ProjectUrlLabel.Name = "_page4ProjectUrlLabel";
            _page4ProjectUrlLabel.Size = new System.Drawing.Size(63, 13);
            _page4ProjectUrlLabel.TabIndex = 2;
            _page4ProjectUrlLabel.Text = "Project Url:";
            // 
            // _page4LicenseUrlLabel
            // 
            _page4LicenseUrlLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _page4LicenseUrlLabel.AutoSize = true;
            _page4LicenseUrlLabel.Location = new System.Drawing.Point(12, 228);
            _page4LicenseUrlLabel.Name = "_page4LicenseUrlLabel";
            _page4LicenseUrlLabel.Size = new System.Drawing.Size(65, 13);
            _page4LicenseUrlLabel.TabIndex = 4;
            _page4LicenseUrlLabel.Text = "License Url:";
            // 
            // _page4LanguageLabel
            // 
            _page4LanguageLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _page4LanguageLabel.AutoSize = true;
            _page4LanguageLabel.Location = new System.Drawing.Point(12, 376);
            _page4LanguageLabel.Name = "_page4LanguageLabel";
            _page4LanguageLabel.Size = new System.Drawing.Size(61, 13);
            _page4LanguageLabel.TabIndex = 12;
            _page4LanguageLabel.Text = "Language:";
            // 
            // _page4OwnersLabel
            // 
            _page4OwnersLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _page4OwnersLabel.AutoSize = true;
            _page4OwnersLabel.Location = new System.Drawing.Point(12, 70);
            _page4OwnersLabel.Name = "_page4OwnersLabel";
            _page4OwnersLabel.Size = new System.Drawing.Size(50, 13);
            _page4OwnersLabel.TabIndex = 13;
            _page4OwnersLabel.Text = "Owners:";
            // 
            // _page4TagsLabel
            // 
            _page4TagsLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _page4TagsLabel.AutoSize = true;
            _page4TagsLabel.Location = new System.Drawing.Point(12, 233);
            _page4TagsLabel.Name = "_page4TagsLabel";
            _page4TagsLabel.Size = new System.Drawing.Size(33, 13);
            _page4TagsLabel.TabIndex = 19;
            _page4TagsLabel.Text = "Tags:";
            // 
            // _page4SummaryLabel
            // 
            _page4SummaryLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _page4SummaryLabel.AutoSize = true;
            _page4SummaryLabel.Location = new System.Drawing.Point(12, 406);
            _page4SummaryLabel.Name = "_page4SummaryLabel";
            _page4SummaryLabel.Size = new System.Drawing.Size(56, 13);
            _page4SummaryLabel.TabIndex = 23;
            _page4SummaryLabel.Text = "Summary:";
            // 
            // _wizard
            // 
            this._wizard.Controls.Add(this._pageStart);
            this._wizard.Controls.Add(this._page1);
            this._wizard.Controls.Add(this._page2);
            this._wizard.Controls.Add(this._page3);
            this._wizard.Controls.Add(this._Page4);
            this._wizard.Controls.Add(this._Page5);
            this._wizard.Controls.Add(this._Page6);
            this._wizard.Controls.Add(this._Page7);
            this._wizard.Controls.Add(this._Page8);
            this._wizard.Controls.Add(this._pageEnd);
            this._wizard.HeaderImage = ((System.Drawing.Image)(resources.GetObject("_wizard.HeaderImage")));
            this._wizard.Location = new System.Drawing.Point(0, 0);
            this._wizard.Name = "_wizard";
            this._wizard.Pages.AddRange(new CristiPotlog.Controls.WizardPage[] {
            this._pageStart,
            this._page1,
            this._page2,
            this._page3,
            this._Page4,
            this._Page5,
            this._Page6,
            this._Page7,
            this._Page8,
            this._pageEnd});
            this._wizard.Size = new System.Drawing.Size(596, 598);
            this._wizard.TabIndex = 0;
            this._wizard.WelcomeImage = ((System.Drawing.Image)(resources.GetObject("_wizard.WelcomeImage")));
            this._wizard.BeforeSwitchPages += new CristiPotlog.Controls.Wizard.BeforeSwitchPagesEventHandler(this._wizard_BeforeSwitchPages);
            this._wizard.AfterSwitchPages += new CristiPotlog.Controls.Wizard.AfterSwitchPagesEventHandler(this._wizard_AfterSwitchPages);
            // 
            // _pageStart
            // 
            this._pageStart.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this._pageStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._pageStart.Controls.Add(this.panel1);
            this._pageStart.Description = "Please decide what you want to do...";
            this._pageStart.Location = new System.Drawing.Point(0, 0);
            this._pageStart.Name = "_pageStart";
            this._pageStart.Size = new System.Drawing.Size(596, 550);
            this._pageStart.Style = CristiPotlog.Controls.WizardPageStyle.Welcome;
            this._pageStart.TabIndex = 10;
            this._pageStart.Title = "Welcome";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._page1CreationOptions);
            this.panel1.Location = new System.Drawing.Point(174, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(419, 471);
            this.panel1.TabIndex = 8;
            // 
            // _page1CreationOptions
            // 
            this._page1CreationOptions.Controls.Add(this._pageStartNugetServer);
            this._page1CreationOptions.Controls.Add(this._pageStartApiKey);
            this._page1CreationOptions.Controls.Add(this._page1PublishRemoveOptions);
            this._page1CreationOptions.Controls.Add(this._pageStartModePackageStat);
            this._page1CreationOptions.Controls.Add(this._pageStartModeRemoveFromLiveFeedRadio);
            this._page1CreationOptions.Controls.Add(this._pageStartModePublishRadio);
            this._page1CreationOptions.Controls.Add(this._page1ChooseExistingPackagePanel);
            this._page1CreationOptions.Controls.Add(this._pageStartModePushRadio);
            this._page1CreationOptions.Controls.Add(this._pageStartPublishingLabel);
            this._page1CreationOptions.Controls.Add(this._page1BasedOnProjectOptions);
            this._page1CreationOptions.Controls.Add(this._pageStartModeCreateBasedOnProjectRadio);
            this._page1CreationOptions.Controls.Add(this._page1CreateBasedOnFolderOptions);
            this._page1CreationOptions.Controls.Add(this._pageStartModeCreateBasedOnFolderRadio);
            this._page1CreationOptions.Controls.Add(this._pageStartModeCreateFromScratchRadio);
            this._page1CreationOptions.Controls.Add(this._pageStartCreationLabel);
            this._page1CreationOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this._page1CreationOptions.Location = new System.Drawing.Point(0, 0);
            this._page1CreationOptions.Name = "_page1CreationOptions";
            this._page1CreationOptions.Size = new System.Drawing.Size(419, 468);
            this._page1CreationOptions.TabIndex = 39;
            this._page1CreationOptions.Text = "Create a new Package";
            // 
            // _pageStartNugetServer
            // 
            this._pageStartNugetServer.Controls.Add(this._pageStartNugetServerTextBox);
            this._pageStartNugetServer.Controls.Add(this._pageStartNugetServerLabel);
            this._pageStartNugetServer.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartNugetServer.Location = new System.Drawing.Point(0, 409);
            this._pageStartNugetServer.Name = "_pageStartNugetServer";
            this._pageStartNugetServer.Size = new System.Drawing.Size(419, 48);
            this._pageStartNugetServer.TabIndex = 53;
            this._pageStartNugetServer.Visible = false;
            // 
            // _pageStartNugetServerTextBox
            // 
            this._pageStartNugetServerTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartNugetServerTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._pageStartNugetServerTextBox.ForeColor = System.Drawing.Color.Black;
            this._pageStartNugetServerTextBox.Location = new System.Drawing.Point(0, 20);
            this._pageStartNugetServerTextBox.Name = "_pageStartNugetServerTextBox";
            this._pageStartNugetServerTextBox.Size = new System.Drawing.Size(419, 22);
            this._pageStartNugetServerTextBox.TabIndex = 50;
            this._pageStartNugetServerTextBox.Text = "http://packages.nuget.org/v1/";
            // 
            // _pageStartNugetServerLabel
            // 
            this._pageStartNugetServerLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartNugetServerLabel.Location = new System.Drawing.Point(0, 0);
            this._pageStartNugetServerLabel.Name = "_pageStartNugetServerLabel";
            this._pageStartNugetServerLabel.Size = new System.Drawing.Size(419, 20);
            this._pageStartNugetServerLabel.TabIndex = 51;
            this._pageStartNugetServerLabel.Text = "Nuget Feed Server";
            // 
            // _pageStartApiKey
            // 
            this._pageStartApiKey.Controls.Add(this._pageStartApiKeyTextBox2);
            this._pageStartApiKey.Controls.Add(this._pageStartApiLabel);
            this._pageStartApiKey.Controls.Add(this._page1NavigateToNugetLinkLabel2);
            this._pageStartApiKey.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartApiKey.Location = new System.Drawing.Point(0, 358);
            this._pageStartApiKey.Name = "_pageStartApiKey";
            this._pageStartApiKey.Size = new System.Drawing.Size(419, 51);
            this._pageStartApiKey.TabIndex = 54;
            // 
            // _pageStartApiKeyTextBox2
            // 
            this._pageStartApiKeyTextBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartApiKeyTextBox2.Location = new System.Drawing.Point(0, 20);
            this._pageStartApiKeyTextBox2.Name = "_pageStartApiKeyTextBox2";
            this._pageStartApiKeyTextBox2.Size = new System.Drawing.Size(320, 22);
            this._pageStartApiKeyTextBox2.TextChanged += new System.EventHandler(this.apiKeyTextBox2_TextChanged);
            this._pageStartApiKeyTextBox2.TabIndex = 22;
            // 
            // _pageStartApiLabel
            // 
            this._pageStartApiLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartApiLabel.Location = new System.Drawing.Point(0, 0);
            this._pageStartApiLabel.Name = "_pageStartApiLabel";
            this._pageStartApiLabel.Size = new System.Drawing.Size(320, 20);
            this._pageStartApiLabel.TabIndex = 28;
            this._pageStartApiLabel.Text = "ApiKey";
            // 
            // _page1NavigateToNugetLinkLabel2
            // 
            this._page1NavigateToNugetLinkLabel2.AutoSize = true;
            this._page1NavigateToNugetLinkLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this._page1NavigateToNugetLinkLabel2.Location = new System.Drawing.Point(320, 0);
            this._page1NavigateToNugetLinkLabel2.Name = "_page1NavigateToNugetLinkLabel2";
            this._page1NavigateToNugetLinkLabel2.Size = new System.Drawing.Size(99, 13);
            this._page1NavigateToNugetLinkLabel2.TabIndex = 23;
            this._page1NavigateToNugetLinkLabel2.TabStop = true;
            this._page1NavigateToNugetLinkLabel2.Text = "get your Key here!";
            this._page1NavigateToNugetLinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.navigateToNugetLinkLabel_LinkClicked);
            // 
            // _page1PublishRemoveOptions
            // 
            this._page1PublishRemoveOptions.Controls.Add(this._pageStartPublishRemoveVersion);
            this._page1PublishRemoveOptions.Controls.Add(this._pageStartPackageIdLabel);
            this._page1PublishRemoveOptions.Controls.Add(this._pageStartPackageVersionLabel);
            this._page1PublishRemoveOptions.Controls.Add(this._pageStartPublishRemoveId);
            this._page1PublishRemoveOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this._page1PublishRemoveOptions.Location = new System.Drawing.Point(0, 295);
            this._page1PublishRemoveOptions.Name = "_page1PublishRemoveOptions";
            this._page1PublishRemoveOptions.Size = new System.Drawing.Size(419, 63);
            this._page1PublishRemoveOptions.TabIndex = 44;
            // 
            // _pageStartPublishRemoveVersion
            // 
            this._pageStartPublishRemoveVersion.Location = new System.Drawing.Point(117, 34);
            this._pageStartPublishRemoveVersion.Name = "_pageStartPublishRemoveVersion";
            this._pageStartPublishRemoveVersion.Size = new System.Drawing.Size(100, 22);
            this._pageStartPublishRemoveVersion.TabIndex = 31;
            // 
            // _pageStartPackageIdLabel
            // 
            this._pageStartPackageIdLabel.AutoSize = true;
            this._pageStartPackageIdLabel.Location = new System.Drawing.Point(20, 9);
            this._pageStartPackageIdLabel.Name = "_pageStartPackageIdLabel";
            this._pageStartPackageIdLabel.Size = new System.Drawing.Size(62, 13);
            this._pageStartPackageIdLabel.TabIndex = 30;
            this._pageStartPackageIdLabel.Text = "Package Id";
            // 
            // _pageStartPackageVersionLabel
            // 
            this._pageStartPackageVersionLabel.AutoSize = true;
            this._pageStartPackageVersionLabel.Location = new System.Drawing.Point(20, 37);
            this._pageStartPackageVersionLabel.Name = "_pageStartPackageVersionLabel";
            this._pageStartPackageVersionLabel.Size = new System.Drawing.Size(91, 13);
            this._pageStartPackageVersionLabel.TabIndex = 33;
            this._pageStartPackageVersionLabel.Text = "Package Version";
            // 
            // _pageStartPublishRemoveId
            // 
            this._pageStartPublishRemoveId.Location = new System.Drawing.Point(117, 6);
            this._pageStartPublishRemoveId.Name = "_pageStartPublishRemoveId";
            this._pageStartPublishRemoveId.Size = new System.Drawing.Size(100, 22);
            this._pageStartPublishRemoveId.TabIndex = 32;
            // 
            // _pageStartModePackageStat
            // 
            this._pageStartModePackageStat.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartModePackageStat.Location = new System.Drawing.Point(0, 272);
            this._pageStartModePackageStat.Name = "_pageStartModePackageStat";
            this._pageStartModePackageStat.Size = new System.Drawing.Size(419, 23);
            this._pageStartModePackageStat.TabIndex = 52;
            this._pageStartModePackageStat.Text = "show package informations from feed";
            this._pageStartModePackageStat.UseVisualStyleBackColor = true;
            this._pageStartModePackageStat.CheckedChanged += new System.EventHandler(this.modeCreateFromScratchRadio_CheckedChanged);
            // 
            // _pageStartModeRemoveFromLiveFeedRadio
            // 
            this._pageStartModeRemoveFromLiveFeedRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartModeRemoveFromLiveFeedRadio.Location = new System.Drawing.Point(0, 249);
            this._pageStartModeRemoveFromLiveFeedRadio.Name = "_pageStartModeRemoveFromLiveFeedRadio";
            this._pageStartModeRemoveFromLiveFeedRadio.Size = new System.Drawing.Size(419, 23);
            this._pageStartModeRemoveFromLiveFeedRadio.TabIndex = 43;
            this._pageStartModeRemoveFromLiveFeedRadio.Text = "remove an existing package from server";
            this._pageStartModeRemoveFromLiveFeedRadio.UseVisualStyleBackColor = true;
            this._pageStartModeRemoveFromLiveFeedRadio.CheckedChanged += new System.EventHandler(this.modeCreateFromScratchRadio_CheckedChanged);
            // 
            // _pageStartModePublishRadio
            // 
            this._pageStartModePublishRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartModePublishRadio.Location = new System.Drawing.Point(0, 226);
            this._pageStartModePublishRadio.Name = "_pageStartModePublishRadio";
            this._pageStartModePublishRadio.Size = new System.Drawing.Size(419, 23);
            this._pageStartModePublishRadio.TabIndex = 26;
            this._pageStartModePublishRadio.Text = "publish an existing package to live feed";
            this._pageStartModePublishRadio.UseVisualStyleBackColor = true;
            this._pageStartModePublishRadio.CheckedChanged += new System.EventHandler(this.modeCreateFromScratchRadio_CheckedChanged);
            // 
            // _page1ChooseExistingPackagePanel
            // 
            this._page1ChooseExistingPackagePanel.Controls.Add(this._pageStartExistingPackagePath);
            this._page1ChooseExistingPackagePanel.Controls.Add(this._pageStartSelectExistingPackageSelect);
            this._page1ChooseExistingPackagePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._page1ChooseExistingPackagePanel.Location = new System.Drawing.Point(0, 207);
            this._page1ChooseExistingPackagePanel.Name = "_page1ChooseExistingPackagePanel";
            this._page1ChooseExistingPackagePanel.Size = new System.Drawing.Size(419, 19);
            this._page1ChooseExistingPackagePanel.TabIndex = 41;
            // 
            // _pageStartExistingPackagePath
            // 
            this._pageStartExistingPackagePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pageStartExistingPackagePath.Location = new System.Drawing.Point(0, 0);
            this._pageStartExistingPackagePath.Name = "_pageStartExistingPackagePath";
            this._pageStartExistingPackagePath.Size = new System.Drawing.Size(350, 19);
            this._pageStartExistingPackagePath.TabIndex = 25;
            this._pageStartExistingPackagePath.Text = "...";
            // 
            // _pageStartSelectExistingPackageSelect
            // 
            this._pageStartSelectExistingPackageSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this._pageStartSelectExistingPackageSelect.Location = new System.Drawing.Point(350, 0);
            this._pageStartSelectExistingPackageSelect.Name = "_pageStartSelectExistingPackageSelect";
            this._pageStartSelectExistingPackageSelect.Size = new System.Drawing.Size(69, 19);
            this._pageStartSelectExistingPackageSelect.TabIndex = 24;
            this._pageStartSelectExistingPackageSelect.TabStop = true;
            this._pageStartSelectExistingPackageSelect.Text = "select...";
            this._pageStartSelectExistingPackageSelect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._pageStartSelectExistingPackageSelect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.selectExistingPackageSelect_LinkClicked);
            // 
            // _pageStartModePushRadio
            // 
            this._pageStartModePushRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartModePushRadio.Location = new System.Drawing.Point(0, 184);
            this._pageStartModePushRadio.Name = "_pageStartModePushRadio";
            this._pageStartModePushRadio.Size = new System.Drawing.Size(419, 23);
            this._pageStartModePushRadio.TabIndex = 42;
            this._pageStartModePushRadio.Text = "push an existing package";
            this._pageStartModePushRadio.UseVisualStyleBackColor = true;
            this._pageStartModePushRadio.CheckedChanged += new System.EventHandler(this.modeCreateFromScratchRadio_CheckedChanged);
            // 
            // _pageStartPublishingLabel
            // 
            this._pageStartPublishingLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartPublishingLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._pageStartPublishingLabel.Location = new System.Drawing.Point(0, 157);
            this._pageStartPublishingLabel.Name = "_pageStartPublishingLabel";
            this._pageStartPublishingLabel.Size = new System.Drawing.Size(419, 27);
            this._pageStartPublishingLabel.TabIndex = 45;
            this._pageStartPublishingLabel.Text = "Publishing";
            this._pageStartPublishingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _page1BasedOnProjectOptions
            // 
            this._page1BasedOnProjectOptions.Controls.Add(this._pageStartCreateBasedOnProjectBuild);
            this._page1BasedOnProjectOptions.Controls.Add(this._pageStartCreateBasedOnProjectPathLabel);
            this._page1BasedOnProjectOptions.Controls.Add(this._pageStartCreateBasedOnProjectSelect);
            this._page1BasedOnProjectOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this._page1BasedOnProjectOptions.Location = new System.Drawing.Point(0, 115);
            this._page1BasedOnProjectOptions.Name = "_page1BasedOnProjectOptions";
            this._page1BasedOnProjectOptions.Size = new System.Drawing.Size(419, 42);
            this._page1BasedOnProjectOptions.TabIndex = 38;
            // 
            // _pageStartCreateBasedOnProjectBuild
            // 
            this._pageStartCreateBasedOnProjectBuild.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartCreateBasedOnProjectBuild.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._pageStartCreateBasedOnProjectBuild.FormattingEnabled = true;
            this._pageStartCreateBasedOnProjectBuild.Location = new System.Drawing.Point(0, 19);
            this._pageStartCreateBasedOnProjectBuild.Name = "_pageStartCreateBasedOnProjectBuild";
            this._pageStartCreateBasedOnProjectBuild.Size = new System.Drawing.Size(350, 21);
            this._pageStartCreateBasedOnProjectBuild.TabIndex = 10;
            // 
            // _pageStartCreateBasedOnProjectPathLabel
            // 
            this._pageStartCreateBasedOnProjectPathLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartCreateBasedOnProjectPathLabel.Location = new System.Drawing.Point(0, 0);
            this._pageStartCreateBasedOnProjectPathLabel.Name = "_pageStartCreateBasedOnProjectPathLabel";
            this._pageStartCreateBasedOnProjectPathLabel.Size = new System.Drawing.Size(350, 19);
            this._pageStartCreateBasedOnProjectPathLabel.TabIndex = 6;
            this._pageStartCreateBasedOnProjectPathLabel.Text = "...";
            // 
            // _pageStartCreateBasedOnProjectSelect
            // 
            this._pageStartCreateBasedOnProjectSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this._pageStartCreateBasedOnProjectSelect.Location = new System.Drawing.Point(350, 0);
            this._pageStartCreateBasedOnProjectSelect.Name = "_pageStartCreateBasedOnProjectSelect";
            this._pageStartCreateBasedOnProjectSelect.Size = new System.Drawing.Size(69, 42);
            this._pageStartCreateBasedOnProjectSelect.TabIndex = 8;
            this._pageStartCreateBasedOnProjectSelect.TabStop = true;
            this._pageStartCreateBasedOnProjectSelect.Text = "select...";
            this._pageStartCreateBasedOnProjectSelect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._pageStartCreateBasedOnProjectSelect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.createBasedOnProjectSelect_LinkClicked);
            // 
            // _pageStartModeCreateBasedOnProjectRadio
            // 
            this._pageStartModeCreateBasedOnProjectRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartModeCreateBasedOnProjectRadio.Location = new System.Drawing.Point(0, 92);
            this._pageStartModeCreateBasedOnProjectRadio.Name = "_pageStartModeCreateBasedOnProjectRadio";
            this._pageStartModeCreateBasedOnProjectRadio.Size = new System.Drawing.Size(419, 23);
            this._pageStartModeCreateBasedOnProjectRadio.TabIndex = 38;
            this._pageStartModeCreateBasedOnProjectRadio.Text = "create based on project";
            this._pageStartModeCreateBasedOnProjectRadio.UseVisualStyleBackColor = true;
            this._pageStartModeCreateBasedOnProjectRadio.CheckedChanged += new System.EventHandler(this.modeCreateFromScratchRadio_CheckedChanged);
            // 
            // _page1CreateBasedOnFolderOptions
            // 
            this._page1CreateBasedOnFolderOptions.Controls.Add(this._pageStartCreateBasedOnFolderLabel);
            this._page1CreateBasedOnFolderOptions.Controls.Add(this._pageStartCreateBasedOnFolderSelect);
            this._page1CreateBasedOnFolderOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this._page1CreateBasedOnFolderOptions.Location = new System.Drawing.Point(0, 73);
            this._page1CreateBasedOnFolderOptions.Name = "_page1CreateBasedOnFolderOptions";
            this._page1CreateBasedOnFolderOptions.Size = new System.Drawing.Size(419, 19);
            this._page1CreateBasedOnFolderOptions.TabIndex = 35;
            // 
            // _pageStartCreateBasedOnFolderLabel
            // 
            this._pageStartCreateBasedOnFolderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pageStartCreateBasedOnFolderLabel.Location = new System.Drawing.Point(0, 0);
            this._pageStartCreateBasedOnFolderLabel.Name = "_pageStartCreateBasedOnFolderLabel";
            this._pageStartCreateBasedOnFolderLabel.Size = new System.Drawing.Size(347, 19);
            this._pageStartCreateBasedOnFolderLabel.TabIndex = 4;
            this._pageStartCreateBasedOnFolderLabel.Text = "...";
            // 
            // _pageStartCreateBasedOnFolderSelect
            // 
            this._pageStartCreateBasedOnFolderSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this._pageStartCreateBasedOnFolderSelect.Location = new System.Drawing.Point(347, 0);
            this._pageStartCreateBasedOnFolderSelect.Name = "_pageStartCreateBasedOnFolderSelect";
            this._pageStartCreateBasedOnFolderSelect.Size = new System.Drawing.Size(72, 19);
            this._pageStartCreateBasedOnFolderSelect.TabIndex = 7;
            this._pageStartCreateBasedOnFolderSelect.TabStop = true;
            this._pageStartCreateBasedOnFolderSelect.Text = "select...";
            this._pageStartCreateBasedOnFolderSelect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._pageStartCreateBasedOnFolderSelect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.createBasedOnFolderSelect_LinkClicked);
            // 
            // _pageStartModeCreateBasedOnFolderRadio
            // 
            this._pageStartModeCreateBasedOnFolderRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartModeCreateBasedOnFolderRadio.Location = new System.Drawing.Point(0, 50);
            this._pageStartModeCreateBasedOnFolderRadio.Name = "_pageStartModeCreateBasedOnFolderRadio";
            this._pageStartModeCreateBasedOnFolderRadio.Size = new System.Drawing.Size(419, 23);
            this._pageStartModeCreateBasedOnFolderRadio.TabIndex = 37;
            this._pageStartModeCreateBasedOnFolderRadio.Text = "create based on folder";
            this._pageStartModeCreateBasedOnFolderRadio.UseVisualStyleBackColor = true;
            this._pageStartModeCreateBasedOnFolderRadio.CheckedChanged += new System.EventHandler(this.modeCreateFromScratchRadio_CheckedChanged);
            // 
            // _pageStartModeCreateFromScratchRadio
            // 
            this._pageStartModeCreateFromScratchRadio.Checked = true;
            this._pageStartModeCreateFromScratchRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartModeCreateFromScratchRadio.Location = new System.Drawing.Point(0, 27);
            this._pageStartModeCreateFromScratchRadio.Name = "_pageStartModeCreateFromScratchRadio";
            this._pageStartModeCreateFromScratchRadio.Size = new System.Drawing.Size(419, 23);
            this._pageStartModeCreateFromScratchRadio.TabIndex = 3;
            this._pageStartModeCreateFromScratchRadio.TabStop = true;
            this._pageStartModeCreateFromScratchRadio.Text = "create from scratch";
            this._pageStartModeCreateFromScratchRadio.UseVisualStyleBackColor = true;
            this._pageStartModeCreateFromScratchRadio.CheckedChanged += new System.EventHandler(this.modeCreateFromScratchRadio_CheckedChanged);
            // 
            // _pageStartCreationLabel
            // 
            this._pageStartCreationLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageStartCreationLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._pageStartCreationLabel.Location = new System.Drawing.Point(0, 0);
            this._pageStartCreationLabel.Name = "_pageStartCreationLabel";
            this._pageStartCreationLabel.Size = new System.Drawing.Size(419, 27);
            this._pageStartCreationLabel.TabIndex = 46;
            this._pageStartCreationLabel.Text = "Creation";
            this._pageStartCreationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _page1
            // 
            this._page1.Controls.Add(this._page1DescriptionDescriptionLabel);
            this._page1.Controls.Add(_page1DescriptionLabel);
            this._page1.Controls.Add(this._page1DescriptionTextBox);
            this._page1.Controls.Add(this._page2AddAuthorTextBox);
            this._page1.Controls.Add(this._page2RemoveAuthorButton);
            this._page1.Controls.Add(this._page2AddAuthorButton);
            this._page1.Controls.Add(this._page2AuthorsDescriptionLabel);
            this._page1.Controls.Add(this.versionDescriptionLabel);
            this._page1.Controls.Add(this._page1IdDescriptionLabel);
            this._page1.Controls.Add(_page1AuthorsLabel);
            this._page1.Controls.Add(this._page1IdTextBox);
            this._page1.Controls.Add(this._page1AuthorslistBox);
            this._page1.Controls.Add(_page1VersionLabel);
            this._page1.Controls.Add(this._page1VersionTextBox);
            this._page1.Controls.Add(_page1IdLabel);
            this._page1.Controls.Add(this._page1LoadTemplatePath);
            this._page1.Description = "The following informations are required.";
            this._page1.Location = new System.Drawing.Point(0, 0);
            this._page1.Name = "_page1";
            this._page1.Size = new System.Drawing.Size(596, 550);
            this._page1.TabIndex = 11;
            this._page1.Title = "Required informations";
            // 
            // _page1DescriptionDescriptionLabel
            // 
            this._page1DescriptionDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page1DescriptionDescriptionLabel.AutoSize = true;
            this._page1DescriptionDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._page1DescriptionDescriptionLabel.Location = new System.Drawing.Point(12, 401);
            this._page1DescriptionDescriptionLabel.Name = "_page1DescriptionDescriptionLabel";
            this._page1DescriptionDescriptionLabel.Size = new System.Drawing.Size(143, 13);
            this._page1DescriptionDescriptionLabel.TabIndex = 14;
            this._page1DescriptionDescriptionLabel.Text = "A description of the package.";
            // 
            // _page1DescriptionTextBox
            // 
            this._page1DescriptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page1DescriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nugetPackageMetaDataBindingSource, "Description", true));
            this._page1DescriptionTextBox.Location = new System.Drawing.Point(15, 246);
            this._page1DescriptionTextBox.Multiline = true;
            this._page1DescriptionTextBox.Name = "_page1DescriptionTextBox";
            this._page1DescriptionTextBox.Size = new System.Drawing.Size(547, 152);
            this._page1DescriptionTextBox.TabIndex = 13;
            // 
            // _page2AddAuthorTextBox
            // 
            this._page2AddAuthorTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page2AddAuthorTextBox.Location = new System.Drawing.Point(15, 507);
            this._page2AddAuthorTextBox.Name = "_page2AddAuthorTextBox";
            this._page2AddAuthorTextBox.Size = new System.Drawing.Size(418, 22);
            this._page2AddAuthorTextBox.TabIndex = 11;
            // 
            // _page2RemoveAuthorButton
            // 
            this._page2RemoveAuthorButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page2RemoveAuthorButton.Enabled = false;
            this._page2RemoveAuthorButton.Location = new System.Drawing.Point(501, 506);
            this._page2RemoveAuthorButton.Name = "_page2RemoveAuthorButton";
            this._page2RemoveAuthorButton.Size = new System.Drawing.Size(61, 23);
            this._page2RemoveAuthorButton.TabIndex = 10;
            this._page2RemoveAuthorButton.Text = "Remove";
            this._page2RemoveAuthorButton.UseVisualStyleBackColor = true;
            this._page2RemoveAuthorButton.Click += new System.EventHandler(this.removeAuthorButton_Click);
            // 
            // _page2AddAuthorButton
            // 
            this._page2AddAuthorButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page2AddAuthorButton.Location = new System.Drawing.Point(439, 506);
            this._page2AddAuthorButton.Name = "_page2AddAuthorButton";
            this._page2AddAuthorButton.Size = new System.Drawing.Size(56, 23);
            this._page2AddAuthorButton.TabIndex = 9;
            this._page2AddAuthorButton.Text = "Add";
            this._page2AddAuthorButton.UseVisualStyleBackColor = true;
            this._page2AddAuthorButton.Click += new System.EventHandler(this.addAuthorButton_Click);
            // 
            // _page2AuthorsDescriptionLabel
            // 
            this._page2AuthorsDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page2AuthorsDescriptionLabel.AutoSize = true;
            this._page2AuthorsDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._page2AuthorsDescriptionLabel.Location = new System.Drawing.Point(25, 531);
            this._page2AuthorsDescriptionLabel.Name = "_page2AuthorsDescriptionLabel";
            this._page2AuthorsDescriptionLabel.Size = new System.Drawing.Size(181, 13);
            this._page2AuthorsDescriptionLabel.TabIndex = 8;
            this._page2AuthorsDescriptionLabel.Text = "A list of authors of the package code.";
            // 
            // versionDescriptionLabel
            // 
            this.versionDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.versionDescriptionLabel.AutoSize = true;
            this.versionDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.versionDescriptionLabel.Location = new System.Drawing.Point(12, 206);
            this.versionDescriptionLabel.Name = "versionDescriptionLabel";
            this.versionDescriptionLabel.Size = new System.Drawing.Size(236, 13);
            this.versionDescriptionLabel.TabIndex = 7;
            this.versionDescriptionLabel.Text = "The version of the package, in a format like 1.2.3.";
            // 
            // _page1IdDescriptionLabel
            // 
            this._page1IdDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page1IdDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._page1IdDescriptionLabel.Location = new System.Drawing.Point(12, 108);
            this._page1IdDescriptionLabel.Name = "_page1IdDescriptionLabel";
            this._page1IdDescriptionLabel.Size = new System.Drawing.Size(487, 56);
            this._page1IdDescriptionLabel.TabIndex = 6;
            this._page1IdDescriptionLabel.Text = resources.GetString("_page1IdDescriptionLabel.Text");
            // 
            // _page1IdTextBox
            // 
            this._page1IdTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page1IdTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nugetPackageMetaDataBindingSource, "Id", true));
            this._page1IdTextBox.Location = new System.Drawing.Point(15, 86);
            this._page1IdTextBox.Name = "_page1IdTextBox";
            this._page1IdTextBox.Size = new System.Drawing.Size(547, 22);
            this._page1IdTextBox.TabIndex = 1;
            // 
            // _page1AuthorslistBox
            // 
            this._page1AuthorslistBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page1AuthorslistBox.FormattingEnabled = true;
            this._page1AuthorslistBox.Location = new System.Drawing.Point(15, 435);
            this._page1AuthorslistBox.Name = "_page1AuthorslistBox";
            this._page1AuthorslistBox.Size = new System.Drawing.Size(547, 69);
            this._page1AuthorslistBox.TabIndex = 4;
            this._page1AuthorslistBox.SelectedIndexChanged += new System.EventHandler(this.authorslistBox_SelectedIndexChanged);
            // 
            // _page1VersionTextBox
            // 
            this._page1VersionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page1VersionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nugetPackageMetaDataBindingSource, "Version", true));
            this._page1VersionTextBox.Location = new System.Drawing.Point(15, 181);
            this._page1VersionTextBox.Name = "_page1VersionTextBox";
            this._page1VersionTextBox.Size = new System.Drawing.Size(547, 22);
            this._page1VersionTextBox.TabIndex = 3;
            // 
            // _page1LoadTemplatePath
            // 
            this._page1LoadTemplatePath.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page1LoadTemplatePath.AutoSize = true;
            this._page1LoadTemplatePath.Location = new System.Drawing.Point(474, 70);
            this._page1LoadTemplatePath.Name = "_page1LoadTemplatePath";
            this._page1LoadTemplatePath.Size = new System.Drawing.Size(88, 13);
            this._page1LoadTemplatePath.TabIndex = 15;
            this._page1LoadTemplatePath.TabStop = true;
            this._page1LoadTemplatePath.Text = "load template...";
            this._page1LoadTemplatePath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._page1LoadTemplatePath_LinkClicked);
            // 
            // _page2
            // 
            this._page2.Controls.Add(this._page3FindDependencieSpinning);
            this._page2.Controls.Add(this._page3AddLocalDependencie);
            this._page2.Controls.Add(this._page3LocalDependencieIdTextBox);
            this._page2.Controls.Add(this._page3LocalDependencieVersionTextBox);
            this._page2.Controls.Add(this._page3LocalDependencieVersionLabel);
            this._page2.Controls.Add(this._page3LocalDependencieIdLabel);
            this._page2.Controls.Add(this._page3AddLocalDependencieLabel);
            this._page2.Controls.Add(this._page3RemoveDependencieButton);
            this._page2.Controls.Add(this._page3AddDependencieButton);
            this._page2.Controls.Add(this._page3AddDependencieVersionButton);
            this._page2.Controls.Add(this._page3FindDepedencieLabel);
            this._page2.Controls.Add(this._page3FindDependencieTextBox);
            this._page2.Controls.Add(this._page3FindDependencieButton);
            this._page2.Controls.Add(this._page3AvailableDependencies);
            this._page2.Controls.Add(_page3DependenciesLabel);
            this._page2.Controls.Add(this.dependenciesListBox);
            this._page2.Description = "Please provide the dependencies your package depends on. This is not required.";
            this._page2.Location = new System.Drawing.Point(0, 0);
            this._page2.Name = "_page2";
            this._page2.Size = new System.Drawing.Size(596, 550);
            this._page2.TabIndex = 12;
            this._page2.Title = "Package dependencies";
            // 
            // _page3AddLocalDependencie
            // 
            this._page3AddLocalDependencie.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3AddLocalDependencie.Location = new System.Drawing.Point(217, 297);
            this._page3AddLocalDependencie.Name = "_page3AddLocalDependencie";
            this._page3AddLocalDependencie.Size = new System.Drawing.Size(75, 23);
            this._page3AddLocalDependencie.TabIndex = 22;
            this._page3AddLocalDependencie.Text = "Add";
            this._page3AddLocalDependencie.UseVisualStyleBackColor = true;
            this._page3AddLocalDependencie.Click += new System.EventHandler(this.addLocalDependencie_Click);
            // 
            // _page3LocalDependencieIdTextBox
            // 
            this._page3LocalDependencieIdTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3LocalDependencieIdTextBox.Location = new System.Drawing.Point(111, 270);
            this._page3LocalDependencieIdTextBox.Name = "_page3LocalDependencieIdTextBox";
            this._page3LocalDependencieIdTextBox.Size = new System.Drawing.Size(100, 22);
            this._page3LocalDependencieIdTextBox.TabIndex = 21;
            // 
            // _page3LocalDependencieVersionTextBox
            // 
            this._page3LocalDependencieVersionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3LocalDependencieVersionTextBox.Location = new System.Drawing.Point(111, 298);
            this._page3LocalDependencieVersionTextBox.Name = "_page3LocalDependencieVersionTextBox";
            this._page3LocalDependencieVersionTextBox.Size = new System.Drawing.Size(100, 22);
            this._page3LocalDependencieVersionTextBox.TabIndex = 20;
            // 
            // _page3LocalDependencieVersionLabel
            // 
            this._page3LocalDependencieVersionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3LocalDependencieVersionLabel.AutoSize = true;
            this._page3LocalDependencieVersionLabel.Location = new System.Drawing.Point(13, 303);
            this._page3LocalDependencieVersionLabel.Name = "_page3LocalDependencieVersionLabel";
            this._page3LocalDependencieVersionLabel.Size = new System.Drawing.Size(91, 13);
            this._page3LocalDependencieVersionLabel.TabIndex = 19;
            this._page3LocalDependencieVersionLabel.Text = "Package Version";
            // 
            // _page3LocalDependencieIdLabel
            // 
            this._page3LocalDependencieIdLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3LocalDependencieIdLabel.AutoSize = true;
            this._page3LocalDependencieIdLabel.Location = new System.Drawing.Point(43, 275);
            this._page3LocalDependencieIdLabel.Name = "_page3LocalDependencieIdLabel";
            this._page3LocalDependencieIdLabel.Size = new System.Drawing.Size(62, 13);
            this._page3LocalDependencieIdLabel.TabIndex = 18;
            this._page3LocalDependencieIdLabel.Text = "Package Id";
            // 
            // _page3AddLocalDependencieLabel
            // 
            this._page3AddLocalDependencieLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3AddLocalDependencieLabel.AutoSize = true;
            this._page3AddLocalDependencieLabel.Location = new System.Drawing.Point(12, 251);
            this._page3AddLocalDependencieLabel.Name = "_page3AddLocalDependencieLabel";
            this._page3AddLocalDependencieLabel.Size = new System.Drawing.Size(154, 13);
            this._page3AddLocalDependencieLabel.TabIndex = 17;
            this._page3AddLocalDependencieLabel.Text = "local / other Nuget Packages";
            // 
            // _page3RemoveDependencieButton
            // 
            this._page3RemoveDependencieButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3RemoveDependencieButton.Location = new System.Drawing.Point(510, 520);
            this._page3RemoveDependencieButton.Name = "_page3RemoveDependencieButton";
            this._page3RemoveDependencieButton.Size = new System.Drawing.Size(75, 23);
            this._page3RemoveDependencieButton.TabIndex = 15;
            this._page3RemoveDependencieButton.Text = "remove";
            this._page3RemoveDependencieButton.UseVisualStyleBackColor = true;
            this._page3RemoveDependencieButton.Click += new System.EventHandler(this.removeDependencieButton_Click);
            // 
            // _page3AddDependencieButton
            // 
            this._page3AddDependencieButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3AddDependencieButton.Enabled = false;
            this._page3AddDependencieButton.Location = new System.Drawing.Point(326, 220);
            this._page3AddDependencieButton.Name = "_page3AddDependencieButton";
            this._page3AddDependencieButton.Size = new System.Drawing.Size(137, 23);
            this._page3AddDependencieButton.TabIndex = 14;
            this._page3AddDependencieButton.Text = "add newest version";
            this._page3AddDependencieButton.UseVisualStyleBackColor = true;
            this._page3AddDependencieButton.Click += new System.EventHandler(this.addDependencieButton_Click);
            // 
            // _page3AddDependencieVersionButton
            // 
            this._page3AddDependencieVersionButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3AddDependencieVersionButton.Enabled = false;
            this._page3AddDependencieVersionButton.Location = new System.Drawing.Point(16, 203);
            this._page3AddDependencieVersionButton.Name = "_page3AddDependencieVersionButton";
            this._page3AddDependencieVersionButton.Size = new System.Drawing.Size(83, 23);
            this._page3AddDependencieVersionButton.TabIndex = 13;
            this._page3AddDependencieVersionButton.Text = "add";
            this._page3AddDependencieVersionButton.UseVisualStyleBackColor = true;
            this._page3AddDependencieVersionButton.Click += new System.EventHandler(this.addDependencieVersionButton_Click);
            // 
            // _page3FindDepedencieLabel
            // 
            this._page3FindDepedencieLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3FindDepedencieLabel.AutoSize = true;
            this._page3FindDepedencieLabel.Location = new System.Drawing.Point(12, 70);
            this._page3FindDepedencieLabel.Name = "_page3FindDepedencieLabel";
            this._page3FindDepedencieLabel.Size = new System.Drawing.Size(198, 13);
            this._page3FindDepedencieLabel.TabIndex = 12;
            this._page3FindDepedencieLabel.Text = "Find Nuget Package from public feed";
            // 
            // _page3FindDependencieTextBox
            // 
            this._page3FindDependencieTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3FindDependencieTextBox.Location = new System.Drawing.Point(15, 86);
            this._page3FindDependencieTextBox.Name = "_page3FindDependencieTextBox";
            this._page3FindDependencieTextBox.Size = new System.Drawing.Size(491, 22);
            this._page3FindDependencieTextBox.TabIndex = 11;
            // 
            // _page3FindDependencieButton
            // 
            this._page3FindDependencieButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3FindDependencieButton.Location = new System.Drawing.Point(508, 85);
            this._page3FindDependencieButton.Name = "_page3FindDependencieButton";
            this._page3FindDependencieButton.Size = new System.Drawing.Size(75, 23);
            this._page3FindDependencieButton.TabIndex = 10;
            this._page3FindDependencieButton.Text = "find";
            this._page3FindDependencieButton.UseVisualStyleBackColor = true;
            this._page3FindDependencieButton.Click += new System.EventHandler(this.findDependencieButton_Click);
            // 
            // _page3AvailableDependencies
            // 
            this._page3AvailableDependencies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3AvailableDependencies.FormattingEnabled = true;
            this._page3AvailableDependencies.Location = new System.Drawing.Point(14, 115);
            this._page3AvailableDependencies.Name = "_page3AvailableDependencies";
            this._page3AvailableDependencies.Size = new System.Drawing.Size(570, 82);
            this._page3AvailableDependencies.TabIndex = 9;
            this._page3AvailableDependencies.SelectedIndexChanged += new System.EventHandler(this.availableDependencies_SelectedIndexChanged);
            // 
            // dependenciesListBox
            // 
            this.dependenciesListBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dependenciesListBox.FormattingEnabled = true;
            this.dependenciesListBox.Location = new System.Drawing.Point(14, 369);
            this.dependenciesListBox.Name = "dependenciesListBox";
            this.dependenciesListBox.Size = new System.Drawing.Size(572, 147);
            this.dependenciesListBox.TabIndex = 6;
            // 
            // _page3
            // 
            this._page3.Controls.Add(this._page4LanguageDescriptionLabel);
            this._page3.Controls.Add(this._page4LanguageComboBox);
            this._page3.Controls.Add(_page4LanguageLabel);
            this._page3.Controls.Add(this._page4RequireLicenseAcceptanceDescriptionLabel);
            this._page3.Controls.Add(this._page4LicenseUrlDescription);
            this._page3.Controls.Add(this._page4ProjectUrlDescriptionLabel);
            this._page3.Controls.Add(this._page4IconUrlDescriptionLabel);
            this._page3.Controls.Add(this._page4RequireLicenseAcceptanceCheckBox);
            this._page3.Controls.Add(_page4LicenseUrlLabel);
            this._page3.Controls.Add(this._page4LicenseUrlTextBox);
            this._page3.Controls.Add(_page4ProjectUrlLabel);
            this._page3.Controls.Add(this._page4ProjectUrlTextBox);
            this._page3.Controls.Add(_page4IconUrlLabel);
            this._page3.Controls.Add(this._page4IconUrlTextBox);
            this._page3.Description = "The following information is recommended ";
            this._page3.Location = new System.Drawing.Point(0, 0);
            this._page3.Name = "_page3";
            this._page3.Size = new System.Drawing.Size(596, 550);
            this._page3.TabIndex = 13;
            this._page3.Title = "Recommend informations";
            this._page3.Validating += new System.ComponentModel.CancelEventHandler(this._page3_Validating);
            // 
            // _page4LanguageDescriptionLabel
            // 
            this._page4LanguageDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4LanguageDescriptionLabel.AutoSize = true;
            this._page4LanguageDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._page4LanguageDescriptionLabel.Location = new System.Drawing.Point(12, 417);
            this._page4LanguageDescriptionLabel.Name = "_page4LanguageDescriptionLabel";
            this._page4LanguageDescriptionLabel.Size = new System.Drawing.Size(214, 13);
            this._page4LanguageDescriptionLabel.TabIndex = 14;
            this._page4LanguageDescriptionLabel.Text = "The locale ID for the package, such as en-us.";
            // 
            // _page4LanguageComboBox
            // 
            this._page4LanguageComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4LanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._page4LanguageComboBox.FormattingEnabled = true;
            this._page4LanguageComboBox.Location = new System.Drawing.Point(15, 393);
            this._page4LanguageComboBox.Name = "_page4LanguageComboBox";
            this._page4LanguageComboBox.Size = new System.Drawing.Size(545, 21);
            this._page4LanguageComboBox.TabIndex = 13;
            // 
            // _page4RequireLicenseAcceptanceDescriptionLabel
            // 
            this._page4RequireLicenseAcceptanceDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4RequireLicenseAcceptanceDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._page4RequireLicenseAcceptanceDescriptionLabel.Location = new System.Drawing.Point(12, 332);
            this._page4RequireLicenseAcceptanceDescriptionLabel.Name = "_page4RequireLicenseAcceptanceDescriptionLabel";
            this._page4RequireLicenseAcceptanceDescriptionLabel.Size = new System.Drawing.Size(504, 31);
            this._page4RequireLicenseAcceptanceDescriptionLabel.TabIndex = 11;
            this._page4RequireLicenseAcceptanceDescriptionLabel.Text = "A Boolean value that specifies whether the client needs to ensure that the package " +
    "license (described by licenseUrl) is accepted before the package is installed.";
            // 
            // _page4LicenseUrlDescription
            // 
            this._page4LicenseUrlDescription.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4LicenseUrlDescription.AutoSize = true;
            this._page4LicenseUrlDescription.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._page4LicenseUrlDescription.Location = new System.Drawing.Point(10, 269);
            this._page4LicenseUrlDescription.Name = "_page4LicenseUrlDescription";
            this._page4LicenseUrlDescription.Size = new System.Drawing.Size(224, 13);
            this._page4LicenseUrlDescription.TabIndex = 10;
            this._page4LicenseUrlDescription.Text = "A link to the license that the package is under.";
            // 
            // _page4ProjectUrlDescriptionLabel
            // 
            this._page4ProjectUrlDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4ProjectUrlDescriptionLabel.AutoSize = true;
            this._page4ProjectUrlDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._page4ProjectUrlDescriptionLabel.Location = new System.Drawing.Point(12, 195);
            this._page4ProjectUrlDescriptionLabel.Name = "_page4ProjectUrlDescriptionLabel";
            this._page4ProjectUrlDescriptionLabel.Size = new System.Drawing.Size(199, 13);
            this._page4ProjectUrlDescriptionLabel.TabIndex = 9;
            this._page4ProjectUrlDescriptionLabel.Text = "A URL for the home page of the package.";
            // 
            // _page4IconUrlDescriptionLabel
            // 
            this._page4IconUrlDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4IconUrlDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._page4IconUrlDescriptionLabel.Location = new System.Drawing.Point(12, 112);
            this._page4IconUrlDescriptionLabel.Name = "_page4IconUrlDescriptionLabel";
            this._page4IconUrlDescriptionLabel.Size = new System.Drawing.Size(504, 32);
            this._page4IconUrlDescriptionLabel.TabIndex = 8;
            this._page4IconUrlDescriptionLabel.Text = "A URL for the image to use as the icon for the package in the Add Library Package" +
    " Reference dialog box. This should be a 32x32-pixel .png file that has a transpa" +
    "rent background.";
            // 
            // _page4RequireLicenseAcceptanceCheckBox
            // 
            this._page4RequireLicenseAcceptanceCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4RequireLicenseAcceptanceCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.nugetPackageMetaDataBindingSource, "RequireLicenseAcceptance", true));
            this._page4RequireLicenseAcceptanceCheckBox.Location = new System.Drawing.Point(14, 305);
            this._page4RequireLicenseAcceptanceCheckBox.Name = "_page4RequireLicenseAcceptanceCheckBox";
            this._page4RequireLicenseAcceptanceCheckBox.Size = new System.Drawing.Size(225, 24);
            this._page4RequireLicenseAcceptanceCheckBox.TabIndex = 7;
            this._page4RequireLicenseAcceptanceCheckBox.Text = "Require License Acceptance";
            this._page4RequireLicenseAcceptanceCheckBox.UseVisualStyleBackColor = true;
            // 
            // _page4LicenseUrlTextBox
            // 
            this._page4LicenseUrlTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4LicenseUrlTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nugetPackageMetaDataBindingSource, "LicenseUrl", true));
            this._page4LicenseUrlTextBox.Location = new System.Drawing.Point(15, 244);
            this._page4LicenseUrlTextBox.Name = "_page4LicenseUrlTextBox";
            this._page4LicenseUrlTextBox.Size = new System.Drawing.Size(545, 22);
            this._page4LicenseUrlTextBox.TabIndex = 5;
            // 
            // _page4ProjectUrlTextBox
            // 
            this._page4ProjectUrlTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4ProjectUrlTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nugetPackageMetaDataBindingSource, "ProjectUrl", true));
            this._page4ProjectUrlTextBox.Location = new System.Drawing.Point(13, 170);
            this._page4ProjectUrlTextBox.Name = "_page4ProjectUrlTextBox";
            this._page4ProjectUrlTextBox.Size = new System.Drawing.Size(547, 22);
            this._page4ProjectUrlTextBox.TabIndex = 3;
            // 
            // _page4IconUrlTextBox
            // 
            this._page4IconUrlTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4IconUrlTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nugetPackageMetaDataBindingSource, "IconUrl", true));
            this._page4IconUrlTextBox.Location = new System.Drawing.Point(13, 87);
            this._page4IconUrlTextBox.Name = "_page4IconUrlTextBox";
            this._page4IconUrlTextBox.Size = new System.Drawing.Size(547, 22);
            this._page4IconUrlTextBox.TabIndex = 1;
            // 
            // _Page4
            // 
            this._Page4.Controls.Add(this._page4SummaryDescriptionLabel);
            this._Page4.Controls.Add(_page4SummaryLabel);
            this._Page4.Controls.Add(this._page4SummaryTextBox);
            this._Page4.Controls.Add(this._page4TagsLabelDescription);
            this._Page4.Controls.Add(this._page4AddTagTextBox);
            this._Page4.Controls.Add(this._page4RemoveTagButton);
            this._Page4.Controls.Add(this._page4AddTagButton);
            this._Page4.Controls.Add(_page4TagsLabel);
            this._Page4.Controls.Add(this._page4TagsListBox);
            this._Page4.Controls.Add(this._page4OwnerDescriptionLabel);
            this._Page4.Controls.Add(this._page4AddOwnerTextBox);
            this._Page4.Controls.Add(this._page4RemoveOwnerButton);
            this._Page4.Controls.Add(this._page4AddOwnerButton);
            this._Page4.Controls.Add(_page4OwnersLabel);
            this._Page4.Controls.Add(this._page4AddOwnersListBox);
            this._Page4.Description = "The following informations are optional";
            this._Page4.Location = new System.Drawing.Point(0, 0);
            this._Page4.Name = "_Page4";
            this._Page4.Size = new System.Drawing.Size(596, 550);
            this._Page4.TabIndex = 14;
            this._Page4.Title = "Optional information";
            // 
            // _page4SummaryDescriptionLabel
            // 
            this._page4SummaryDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4SummaryDescriptionLabel.AutoSize = true;
            this._page4SummaryDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._page4SummaryDescriptionLabel.Location = new System.Drawing.Point(12, 533);
            this._page4SummaryDescriptionLabel.Name = "_page4SummaryDescriptionLabel";
            this._page4SummaryDescriptionLabel.Size = new System.Drawing.Size(134, 13);
            this._page4SummaryDescriptionLabel.TabIndex = 25;
            this._page4SummaryDescriptionLabel.Text = "A summary of the package.";
            // 
            // _page4SummaryTextBox
            // 
            this._page4SummaryTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4SummaryTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nugetPackageMetaDataBindingSource, "Summary", true));
            this._page4SummaryTextBox.Location = new System.Drawing.Point(12, 422);
            this._page4SummaryTextBox.Multiline = true;
            this._page4SummaryTextBox.Name = "_page4SummaryTextBox";
            this._page4SummaryTextBox.Size = new System.Drawing.Size(547, 108);
            this._page4SummaryTextBox.TabIndex = 24;
            // 
            // _page4TagsLabelDescription
            // 
            this._page4TagsLabelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._page4TagsLabelDescription.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._page4TagsLabelDescription.Location = new System.Drawing.Point(12, 374);
            this._page4TagsLabelDescription.Name = "_page4TagsLabelDescription";
            this._page4TagsLabelDescription.Size = new System.Drawing.Size(572, 45);
            this._page4TagsLabelDescription.TabIndex = 23;
            this._page4TagsLabelDescription.Text = resources.GetString("_page4TagsLabelDescription.Text");
            // 
            // _page4AddTagTextBox
            // 
            this._page4AddTagTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4AddTagTextBox.Location = new System.Drawing.Point(12, 347);
            this._page4AddTagTextBox.Name = "_page4AddTagTextBox";
            this._page4AddTagTextBox.Size = new System.Drawing.Size(430, 22);
            this._page4AddTagTextBox.TabIndex = 22;
            // 
            // _page4RemoveTagButton
            // 
            this._page4RemoveTagButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4RemoveTagButton.Enabled = false;
            this._page4RemoveTagButton.Location = new System.Drawing.Point(498, 346);
            this._page4RemoveTagButton.Name = "_page4RemoveTagButton";
            this._page4RemoveTagButton.Size = new System.Drawing.Size(61, 23);
            this._page4RemoveTagButton.TabIndex = 21;
            this._page4RemoveTagButton.Text = "Remove";
            this._page4RemoveTagButton.UseVisualStyleBackColor = true;
            this._page4RemoveTagButton.Click += new System.EventHandler(this.removeTagButton_Click);
            // 
            // _page4AddTagButton
            // 
            this._page4AddTagButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4AddTagButton.Location = new System.Drawing.Point(448, 346);
            this._page4AddTagButton.Name = "_page4AddTagButton";
            this._page4AddTagButton.Size = new System.Drawing.Size(44, 23);
            this._page4AddTagButton.TabIndex = 20;
            this._page4AddTagButton.Text = "Add";
            this._page4AddTagButton.UseVisualStyleBackColor = true;
            this._page4AddTagButton.Click += new System.EventHandler(this.addTagButton_Click);
            // 
            // _page4TagsListBox
            // 
            this._page4TagsListBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4TagsListBox.FormattingEnabled = true;
            this._page4TagsListBox.Location = new System.Drawing.Point(12, 249);
            this._page4TagsListBox.Name = "_page4TagsListBox";
            this._page4TagsListBox.Size = new System.Drawing.Size(547, 95);
            this._page4TagsListBox.TabIndex = 18;
            this._page4TagsListBox.SelectedIndexChanged += new System.EventHandler(this.TagslistBox_SelectedIndexChanged);
            // 
            // _page4OwnerDescriptionLabel
            // 
            this._page4OwnerDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4OwnerDescriptionLabel.AutoSize = true;
            this._page4OwnerDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._page4OwnerDescriptionLabel.Location = new System.Drawing.Point(9, 212);
            this._page4OwnerDescriptionLabel.Name = "_page4OwnerDescriptionLabel";
            this._page4OwnerDescriptionLabel.Size = new System.Drawing.Size(333, 13);
            this._page4OwnerDescriptionLabel.TabIndex = 17;
            this._page4OwnerDescriptionLabel.Text = "A list of the package creators. This is often the same list as in authors.\r\n";
            // 
            // _page4AddOwnerTextBox
            // 
            this._page4AddOwnerTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4AddOwnerTextBox.Location = new System.Drawing.Point(15, 186);
            this._page4AddOwnerTextBox.Name = "_page4AddOwnerTextBox";
            this._page4AddOwnerTextBox.Size = new System.Drawing.Size(427, 22);
            this._page4AddOwnerTextBox.TabIndex = 16;
            // 
            // _page4RemoveOwnerButton
            // 
            this._page4RemoveOwnerButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4RemoveOwnerButton.Enabled = false;
            this._page4RemoveOwnerButton.Location = new System.Drawing.Point(498, 185);
            this._page4RemoveOwnerButton.Name = "_page4RemoveOwnerButton";
            this._page4RemoveOwnerButton.Size = new System.Drawing.Size(61, 23);
            this._page4RemoveOwnerButton.TabIndex = 15;
            this._page4RemoveOwnerButton.Text = "Remove";
            this._page4RemoveOwnerButton.UseVisualStyleBackColor = true;
            this._page4RemoveOwnerButton.Click += new System.EventHandler(this.removeOwnerButton_Click);
            // 
            // _page4AddOwnerButton
            // 
            this._page4AddOwnerButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4AddOwnerButton.Location = new System.Drawing.Point(448, 185);
            this._page4AddOwnerButton.Name = "_page4AddOwnerButton";
            this._page4AddOwnerButton.Size = new System.Drawing.Size(44, 23);
            this._page4AddOwnerButton.TabIndex = 14;
            this._page4AddOwnerButton.Text = "Add";
            this._page4AddOwnerButton.UseVisualStyleBackColor = true;
            this._page4AddOwnerButton.Click += new System.EventHandler(this.addOwnerButton_Click);
            // 
            // _page4AddOwnersListBox
            // 
            this._page4AddOwnersListBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page4AddOwnersListBox.FormattingEnabled = true;
            this._page4AddOwnersListBox.Location = new System.Drawing.Point(12, 88);
            this._page4AddOwnersListBox.Name = "_page4AddOwnersListBox";
            this._page4AddOwnersListBox.Size = new System.Drawing.Size(547, 95);
            this._page4AddOwnersListBox.TabIndex = 12;
            this._page4AddOwnersListBox.SelectedIndexChanged += new System.EventHandler(this.OwnerslistBox_SelectedIndexChanged);
            // 
            // _Page5
            // 
            this._Page5.Controls.Add(this._page5PackageContentPanel);
            this._Page5.Description = "Please provide the files you want to include in your package.";
            this._Page5.Location = new System.Drawing.Point(0, 0);
            this._Page5.Name = "_Page5";
            this._Page5.Size = new System.Drawing.Size(596, 550);
            this._Page5.TabIndex = 17;
            this._Page5.Title = "Package content";
            // 
            // _page5PackageContentPanel
            // 
            this._page5PackageContentPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page5PackageContentPanel.Controls.Add(this._page5PackageContentTreeView);
            this._page5PackageContentPanel.Controls.Add(this._page5ToolStrip);
            this._page5PackageContentPanel.Location = new System.Drawing.Point(3, 65);
            this._page5PackageContentPanel.Name = "_page5PackageContentPanel";
            this._page5PackageContentPanel.Size = new System.Drawing.Size(590, 483);
            this._page5PackageContentPanel.TabIndex = 0;
            // 
            // _page5PackageContentTreeView
            // 
            this._page5PackageContentTreeView.CheckBoxes = true;
            this._page5PackageContentTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._page5PackageContentTreeView.Location = new System.Drawing.Point(0, 25);
            this._page5PackageContentTreeView.Name = "_page5PackageContentTreeView";
            this._page5PackageContentTreeView.Size = new System.Drawing.Size(590, 458);
            this._page5PackageContentTreeView.TabIndex = 1;
            this._page5PackageContentTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.packageContentTreeView_AfterSelect);
            // 
            // _page5ToolStrip
            // 
            this._page5ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createDirectoryButton,
            this.addFileButton,
            this.removeFileButton});
            this._page5ToolStrip.Location = new System.Drawing.Point(0, 0);
            this._page5ToolStrip.Name = "_page5ToolStrip";
            this._page5ToolStrip.Size = new System.Drawing.Size(590, 25);
            this._page5ToolStrip.TabIndex = 0;
            this._page5ToolStrip.Text = "_page4Tool";
            // 
            // createDirectoryButton
            // 
            this.createDirectoryButton.Enabled = false;
            this.createDirectoryButton.Image = ((System.Drawing.Image)(resources.GetObject("createDirectoryButton.Image")));
            this.createDirectoryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.createDirectoryButton.Name = "createDirectoryButton";
            this.createDirectoryButton.Size = new System.Drawing.Size(109, 22);
            this.createDirectoryButton.Text = "create directory";
            this.createDirectoryButton.Click += new System.EventHandler(this.createDirectoryButton_Click);
            // 
            // addFileButton
            // 
            this.addFileButton.Enabled = false;
            this.addFileButton.Image = ((System.Drawing.Image)(resources.GetObject("addFileButton.Image")));
            this.addFileButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addFileButton.Name = "addFileButton";
            this.addFileButton.Size = new System.Drawing.Size(66, 22);
            this.addFileButton.Text = "add file";
            this.addFileButton.Click += new System.EventHandler(this.addFileButton_Click);
            // 
            // removeFileButton
            // 
            this.removeFileButton.Enabled = false;
            this.removeFileButton.Image = ((System.Drawing.Image)(resources.GetObject("removeFileButton.Image")));
            this.removeFileButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removeFileButton.Name = "removeFileButton";
            this.removeFileButton.Size = new System.Drawing.Size(67, 22);
            this.removeFileButton.Text = "remove";
            this.removeFileButton.Click += new System.EventHandler(this.removeFileButton_Click);
            // 
            // _Page6
            // 
            this._Page6.Controls.Add(this._page6OutputDirectories);
            this._Page6.Controls.Add(this._page6NavigateToNugetLinkLabel);
            this._Page6.Controls.Add(this._page6ApiKeyTextBox);
            this._Page6.Controls.Add(this._page6ApiKeyLabel);
            this._Page6.Controls.Add(this._page6PublishToServerCheckBox);
            this._Page6.Controls.Add(this._page6PushToServerCheckBox);
            this._Page6.Controls.Add(this._page6AddOutputDirectorie);
            this._Page6.Controls.Add(this._page6RemoveOutputDirectorie);
            this._Page6.Controls.Add(this._page6OutputDirectoryLabel);
            this._Page6.Controls.Add(this._page6SaveTemplatePath);
            this._Page6.Description = "Please select at least one output directory.";
            this._Page6.Location = new System.Drawing.Point(0, 0);
            this._Page6.Name = "_Page6";
            this._Page6.Size = new System.Drawing.Size(596, 550);
            this._Page6.TabIndex = 18;
            this._Page6.Title = "Build options";
            // 
            // _page6OutputDirectories
            // 
            this._page6OutputDirectories.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page6OutputDirectories.FormattingEnabled = true;
            this._page6OutputDirectories.Location = new System.Drawing.Point(12, 92);
            this._page6OutputDirectories.Name = "_page6OutputDirectories";
            this._page6OutputDirectories.Size = new System.Drawing.Size(547, 147);
            this._page6OutputDirectories.TabIndex = 9;
            this._page6OutputDirectories.SelectedIndexChanged += new System.EventHandler(this.outputDirectories_SelectedIndexChanged);
            // 
            // _page6NavigateToNugetLinkLabel
            // 
            this._page6NavigateToNugetLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page6NavigateToNugetLinkLabel.AutoSize = true;
            this._page6NavigateToNugetLinkLabel.Location = new System.Drawing.Point(175, 287);
            this._page6NavigateToNugetLinkLabel.Name = "_page6NavigateToNugetLinkLabel";
            this._page6NavigateToNugetLinkLabel.Size = new System.Drawing.Size(175, 13);
            this._page6NavigateToNugetLinkLabel.TabIndex = 8;
            this._page6NavigateToNugetLinkLabel.TabStop = true;
            this._page6NavigateToNugetLinkLabel.Text = "If you have no API Key get it here";
            this._page6NavigateToNugetLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.navigateToNugetLinkLabel_LinkClicked);
            // 
            // _page6ApiKeyTextBox
            // 
            this._page6ApiKeyTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page6ApiKeyTextBox.Location = new System.Drawing.Point(12, 303);
            this._page6ApiKeyTextBox.Name = "_page6ApiKeyTextBox";
            this._page6ApiKeyTextBox.Size = new System.Drawing.Size(338, 22);
            this._page6ApiKeyTextBox.TabIndex = 7;
            this._page6ApiKeyTextBox.TextChanged += new System.EventHandler(this.apiKeyTextBox_TextChanged);
            // 
            // _page6ApiKeyLabel
            // 
            this._page6ApiKeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page6ApiKeyLabel.AutoSize = true;
            this._page6ApiKeyLabel.Location = new System.Drawing.Point(12, 287);
            this._page6ApiKeyLabel.Name = "_page6ApiKeyLabel";
            this._page6ApiKeyLabel.Size = new System.Drawing.Size(43, 13);
            this._page6ApiKeyLabel.TabIndex = 6;
            this._page6ApiKeyLabel.Text = "API Key";
            // 
            // _page6PublishToServerCheckBox
            // 
            this._page6PublishToServerCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page6PublishToServerCheckBox.AutoSize = true;
            this._page6PublishToServerCheckBox.Location = new System.Drawing.Point(12, 354);
            this._page6PublishToServerCheckBox.Name = "_page6PublishToServerCheckBox";
            this._page6PublishToServerCheckBox.Size = new System.Drawing.Size(219, 17);
            this._page6PublishToServerCheckBox.TabIndex = 5;
            this._page6PublishToServerCheckBox.Text = "Publish to live feed (API Key Required)";
            this._page6PublishToServerCheckBox.UseVisualStyleBackColor = true;
            // 
            // _page6PushToServerCheckBox
            // 
            this._page6PushToServerCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page6PushToServerCheckBox.AutoSize = true;
            this._page6PushToServerCheckBox.Location = new System.Drawing.Point(12, 331);
            this._page6PushToServerCheckBox.Name = "_page6PushToServerCheckBox";
            this._page6PushToServerCheckBox.Size = new System.Drawing.Size(251, 17);
            this._page6PushToServerCheckBox.TabIndex = 4;
            this._page6PushToServerCheckBox.Text = "Push Package to live feed (API Key Required)";
            this._page6PushToServerCheckBox.UseVisualStyleBackColor = true;
            // 
            // _page6AddOutputDirectorie
            // 
            this._page6AddOutputDirectorie.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page6AddOutputDirectorie.Location = new System.Drawing.Point(404, 242);
            this._page6AddOutputDirectorie.Name = "_page6AddOutputDirectorie";
            this._page6AddOutputDirectorie.Size = new System.Drawing.Size(74, 23);
            this._page6AddOutputDirectorie.TabIndex = 3;
            this._page6AddOutputDirectorie.Text = "Add";
            this._page6AddOutputDirectorie.UseVisualStyleBackColor = true;
            this._page6AddOutputDirectorie.Click += new System.EventHandler(this.addOutputDirectorie_Click);
            // 
            // _page6RemoveOutputDirectorie
            // 
            this._page6RemoveOutputDirectorie.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page6RemoveOutputDirectorie.Enabled = false;
            this._page6RemoveOutputDirectorie.Location = new System.Drawing.Point(484, 242);
            this._page6RemoveOutputDirectorie.Name = "_page6RemoveOutputDirectorie";
            this._page6RemoveOutputDirectorie.Size = new System.Drawing.Size(75, 23);
            this._page6RemoveOutputDirectorie.TabIndex = 2;
            this._page6RemoveOutputDirectorie.Text = "Remove";
            this._page6RemoveOutputDirectorie.UseVisualStyleBackColor = true;
            this._page6RemoveOutputDirectorie.Click += new System.EventHandler(this.removeOutputDirectorie_Click);
            // 
            // _page6OutputDirectoryLabel
            // 
            this._page6OutputDirectoryLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page6OutputDirectoryLabel.AutoSize = true;
            this._page6OutputDirectoryLabel.Location = new System.Drawing.Point(12, 72);
            this._page6OutputDirectoryLabel.Name = "_page6OutputDirectoryLabel";
            this._page6OutputDirectoryLabel.Size = new System.Drawing.Size(103, 13);
            this._page6OutputDirectoryLabel.TabIndex = 0;
            this._page6OutputDirectoryLabel.Text = "Output Directories";
            // 
            // _page6SaveTemplatePath
            // 
            this._page6SaveTemplatePath.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page6SaveTemplatePath.AutoSize = true;
            this._page6SaveTemplatePath.Location = new System.Drawing.Point(12, 390);
            this._page6SaveTemplatePath.Name = "_page6SaveTemplatePath";
            this._page6SaveTemplatePath.Size = new System.Drawing.Size(102, 13);
            this._page6SaveTemplatePath.TabIndex = 10;
            this._page6SaveTemplatePath.TabStop = true;
            this._page6SaveTemplatePath.Text = "save as template...";
            this._page6SaveTemplatePath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._page6SaveTemplatePath_LinkClicked);
            // 
            // _Page7
            // 
            this._Page7.Controls.Add(this._page7BuildPackageSummary);
            this._Page7.Description = "Read what going to be happen next";
            this._Page7.Location = new System.Drawing.Point(0, 0);
            this._Page7.Name = "_Page7";
            this._Page7.Size = new System.Drawing.Size(596, 550);
            this._Page7.TabIndex = 16;
            this._Page7.Title = "Build package summary";
            // 
            // _page7BuildPackageSummary
            // 
            this._page7BuildPackageSummary.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page7BuildPackageSummary.Location = new System.Drawing.Point(4, 66);
            this._page7BuildPackageSummary.Multiline = true;
            this._page7BuildPackageSummary.Name = "_page7BuildPackageSummary";
            this._page7BuildPackageSummary.ReadOnly = true;
            this._page7BuildPackageSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._page7BuildPackageSummary.Size = new System.Drawing.Size(589, 475);
            this._page7BuildPackageSummary.TabIndex = 0;
            // 
            // _Page8
            // 
            this._Page8.Controls.Add(this._page6BuildPanel);
            this._Page8.Location = new System.Drawing.Point(0, 0);
            this._Page8.Name = "_Page8";
            this._Page8.Size = new System.Drawing.Size(596, 550);
            this._Page8.TabIndex = 19;
            this._Page8.Title = "Build / Publishing process";
            // 
            // _page6BuildPanel
            // 
            this._page6BuildPanel.AutoScroll = true;
            this._page6BuildPanel.Location = new System.Drawing.Point(3, 67);
            this._page6BuildPanel.Name = "_page6BuildPanel";
            this._page6BuildPanel.Size = new System.Drawing.Size(590, 480);
            this._page6BuildPanel.TabIndex = 1;
            // 
            // _pageEnd
            // 
            this._pageEnd.Controls.Add(this._pageEndCodePlexLink);
            this._pageEnd.Description = "Thank you for using the Nuget Package Creation and Publishing Wizard";
            this._pageEnd.Location = new System.Drawing.Point(0, 0);
            this._pageEnd.Name = "_pageEnd";
            this._pageEnd.Size = new System.Drawing.Size(596, 550);
            this._pageEnd.Style = CristiPotlog.Controls.WizardPageStyle.Finish;
            this._pageEnd.TabIndex = 15;
            this._pageEnd.Title = "Thank you!";
            // 
            // _pageEndCodePlexLink
            // 
            this._pageEndCodePlexLink.AutoSize = true;
            this._pageEndCodePlexLink.Location = new System.Drawing.Point(484, 529);
            this._pageEndCodePlexLink.Name = "_pageEndCodePlexLink";
            this._pageEndCodePlexLink.Size = new System.Drawing.Size(100, 13);
            this._pageEndCodePlexLink.TabIndex = 0;
            this._pageEndCodePlexLink.TabStop = true;
            this._pageEndCodePlexLink.Text = "Codeplex Website";
            this._pageEndCodePlexLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._pageEndCodePlexLink_LinkClicked);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.DataSource = this.nugetPackageMetaDataBindingSource;
            // 
            // openProjectFileDialog
            // 
            this.openProjectFileDialog.Filter = ".csproj |*.csproj|.vbproj|*.vbproj";
            // 
            // openExistingFileDialog
            // 
            this.openExistingFileDialog.Filter = "Nuget Package File | *.nupkg";
            // 
            // buildPanelIcon
            // 
            this.buildPanelIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("buildPanelIcon.ImageStream")));
            this.buildPanelIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.buildPanelIcon.Images.SetKeyName(0, "success.png");
            this.buildPanelIcon.Images.SetKeyName(1, "failure.png");
            // 
            // saveTemplateDialog
            // 
            this.saveTemplateDialog.Filter = "Nuget Package Template File | *.nupkgtmpl";
            // 
            // openTemplateDialog
            // 
            this.openTemplateDialog.Filter = "Nuget Package Template File | *.nupkgtmpl";
            // 
            // nugetPackageMetaDataBindingSource
            // 
            this.nugetPackageMetaDataBindingSource.DataSource = typeof(NugetPublishWizard.Models.NugetPackageMetaData);
            // 
            // _page3FindDependencieSpinning
            // 
            this._page3FindDependencieSpinning.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._page3FindDependencieSpinning.AutoIncrementFrequency = 100D;
            this._page3FindDependencieSpinning.Location = new System.Drawing.Point(481, 86);
            this._page3FindDependencieSpinning.Name = "_page3FindDependencieSpinning";
            this._page3FindDependencieSpinning.Result = NugetPublishWizard.UI.ProcessResult.Failed;
            this._page3FindDependencieSpinning.Size = new System.Drawing.Size(24, 23);
            this._page3FindDependencieSpinning.State = NugetPublishWizard.UI.ProcessState.NotStarted;
            this._page3FindDependencieSpinning.TabIndex = 16;
            this._page3FindDependencieSpinning.TransistionSegment = 7;
            this._page3FindDependencieSpinning.Visible = false;
            this._page3FindDependencieSpinning.Click += new System.EventHandler(this.findDependencieSpinning_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 598);
            this.Controls.Add(this._wizard);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "Nuget Package Creation and Publishing Wizard";
            this._wizard.ResumeLayout(false);
            this._pageStart.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this._page1CreationOptions.ResumeLayout(false);
            this._pageStartNugetServer.ResumeLayout(false);
            this._pageStartNugetServer.PerformLayout();
            this._pageStartApiKey.ResumeLayout(false);
            this._pageStartApiKey.PerformLayout();
            this._page1PublishRemoveOptions.ResumeLayout(false);
            this._page1PublishRemoveOptions.PerformLayout();
            this._page1ChooseExistingPackagePanel.ResumeLayout(false);
            this._page1BasedOnProjectOptions.ResumeLayout(false);
            this._page1CreateBasedOnFolderOptions.ResumeLayout(false);
            this._page1.ResumeLayout(false);
            this._page1.PerformLayout();
            this._page2.ResumeLayout(false);
            this._page2.PerformLayout();
            this._page3.ResumeLayout(false);
            this._page3.PerformLayout();
            this._Page4.ResumeLayout(false);
            this._Page4.PerformLayout();
            this._Page5.ResumeLayout(false);
            this._page5PackageContentPanel.ResumeLayout(false);
            this._page5PackageContentPanel.PerformLayout();
            this._page5ToolStrip.ResumeLayout(false);
            this._page5ToolStrip.PerformLayout();
            this._Page6.ResumeLayout(false);
            this._Page6.PerformLayout();
            this._Page7.ResumeLayout(false);
            this._Page7.PerformLayout();
            this._Page8.ResumeLayout(false);
            this._pageEnd.ResumeLayout(false);
            this._pageEnd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nugetPackageMetaDataBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CristiPotlog.Controls.Wizard _wizard;
        private CristiPotlog.Controls.WizardPage _pageStart;
        private CristiPotlog.Controls.WizardPage _page1;
        private System.Windows.Forms.TextBox _page1IdTextBox;
        private System.Windows.Forms.BindingSource nugetPackageMetaDataBindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox _page1VersionTextBox;
        private System.Windows.Forms.ListBox _page1AuthorslistBox;
        private System.Windows.Forms.Label _page1IdDescriptionLabel;
        private System.Windows.Forms.Label versionDescriptionLabel;
        private System.Windows.Forms.Label _page2AuthorsDescriptionLabel;
        private System.Windows.Forms.TextBox _page2AddAuthorTextBox;
        private System.Windows.Forms.Button _page2RemoveAuthorButton;
        private System.Windows.Forms.Button _page2AddAuthorButton;
        private CristiPotlog.Controls.WizardPage _page2;
        private System.Windows.Forms.TextBox _page1DescriptionTextBox;
        private System.Windows.Forms.Label _page1DescriptionDescriptionLabel;
        private System.Windows.Forms.ListBox dependenciesListBox;
        private System.Windows.Forms.TextBox _page3FindDependencieTextBox;
        private System.Windows.Forms.Button _page3FindDependencieButton;
        private System.Windows.Forms.ListBox _page3AvailableDependencies;
        private System.Windows.Forms.Label _page3FindDepedencieLabel;
        private System.Windows.Forms.Button _page3RemoveDependencieButton;
        private System.Windows.Forms.Button _page3AddDependencieButton;
        private System.Windows.Forms.Button _page3AddDependencieVersionButton;
        private CristiPotlog.Controls.WizardPage _page3;
        private System.Windows.Forms.CheckBox _page4RequireLicenseAcceptanceCheckBox;
        private System.Windows.Forms.TextBox _page4LicenseUrlTextBox;
        private System.Windows.Forms.TextBox _page4ProjectUrlTextBox;
        private System.Windows.Forms.TextBox _page4IconUrlTextBox;
        private System.Windows.Forms.Label _page4ProjectUrlDescriptionLabel;
        private System.Windows.Forms.Label _page4IconUrlDescriptionLabel;
        private System.Windows.Forms.Label _page4LicenseUrlDescription;
        private System.Windows.Forms.Label _page4RequireLicenseAcceptanceDescriptionLabel;
        private System.Windows.Forms.Label _page4LanguageDescriptionLabel;
        private System.Windows.Forms.ComboBox _page4LanguageComboBox;
        private CristiPotlog.Controls.WizardPage _Page4;
        private System.Windows.Forms.TextBox _page4AddOwnerTextBox;
        private System.Windows.Forms.Button _page4RemoveOwnerButton;
        private System.Windows.Forms.Button _page4AddOwnerButton;
        private System.Windows.Forms.ListBox _page4AddOwnersListBox;
        private CristiPotlog.Controls.WizardPage _pageEnd;
        private System.Windows.Forms.Label _page4OwnerDescriptionLabel;
        private System.Windows.Forms.Label _page4TagsLabelDescription;
        private System.Windows.Forms.TextBox _page4AddTagTextBox;
        private System.Windows.Forms.Button _page4RemoveTagButton;
        private System.Windows.Forms.Button _page4AddTagButton;
        private System.Windows.Forms.ListBox _page4TagsListBox;
        private System.Windows.Forms.TextBox _page4SummaryTextBox;
        private System.Windows.Forms.Label _page4SummaryDescriptionLabel;
        private CristiPotlog.Controls.WizardPage _Page7;
        private CristiPotlog.Controls.WizardPage _Page5;
        private System.Windows.Forms.Panel _page5PackageContentPanel;
        private System.Windows.Forms.TreeView _page5PackageContentTreeView;
        private System.Windows.Forms.ToolStrip _page5ToolStrip;
        private System.Windows.Forms.LinkLabel _pageStartCreateBasedOnProjectSelect;
        private System.Windows.Forms.Label _pageStartCreateBasedOnProjectPathLabel;
        private System.Windows.Forms.OpenFileDialog openProjectFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ToolStripButton createDirectoryButton;
        private System.Windows.Forms.ToolStripButton addFileButton;
        private System.Windows.Forms.ToolStripButton removeFileButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private CristiPotlog.Controls.WizardPage _Page6;
        private System.Windows.Forms.Button _page6AddOutputDirectorie;
        private System.Windows.Forms.Button _page6RemoveOutputDirectorie;
        private System.Windows.Forms.Label _page6OutputDirectoryLabel;
        private System.Windows.Forms.LinkLabel _page6NavigateToNugetLinkLabel;
        private System.Windows.Forms.TextBox _page6ApiKeyTextBox;
        private System.Windows.Forms.Label _page6ApiKeyLabel;
        private System.Windows.Forms.CheckBox _page6PublishToServerCheckBox;
        private System.Windows.Forms.CheckBox _page6PushToServerCheckBox;
        private System.Windows.Forms.Label _pageStartExistingPackagePath;
        private System.Windows.Forms.LinkLabel _pageStartSelectExistingPackageSelect;
        private System.Windows.Forms.OpenFileDialog openExistingFileDialog;
        private System.Windows.Forms.ImageList buildPanelIcon;
        private System.Windows.Forms.ListBox _page6OutputDirectories;
        private System.Windows.Forms.LinkLabel _page6SaveTemplatePath;
        private System.Windows.Forms.LinkLabel _page1LoadTemplatePath;
        private NugetPublishWizard.UI.SpinningProgress _page3FindDependencieSpinning;
        private CristiPotlog.Controls.WizardPage _Page8;
        private System.Windows.Forms.RadioButton _pageStartModePublishRadio;
        private System.Windows.Forms.Label _page3AddLocalDependencieLabel;
        private System.Windows.Forms.Button _page3AddLocalDependencie;
        private System.Windows.Forms.TextBox _page3LocalDependencieIdTextBox;
        private System.Windows.Forms.TextBox _page3LocalDependencieVersionTextBox;
        private System.Windows.Forms.Label _page3LocalDependencieVersionLabel;
        private System.Windows.Forms.Label _page3LocalDependencieIdLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton _pageStartModePushRadio;
        private System.Windows.Forms.Panel _page1ChooseExistingPackagePanel;
        private System.Windows.Forms.Panel _page1CreationOptions;
        private System.Windows.Forms.Panel _page1BasedOnProjectOptions;
        private System.Windows.Forms.ComboBox _pageStartCreateBasedOnProjectBuild;
        private System.Windows.Forms.RadioButton _pageStartModeCreateBasedOnProjectRadio;
        private System.Windows.Forms.RadioButton _pageStartModeCreateBasedOnFolderRadio;
        private System.Windows.Forms.Panel _page1CreateBasedOnFolderOptions;
        private System.Windows.Forms.Label _pageStartCreateBasedOnFolderLabel;
        private System.Windows.Forms.LinkLabel _pageStartCreateBasedOnFolderSelect;
        private System.Windows.Forms.RadioButton _pageStartModeCreateFromScratchRadio;
        private System.Windows.Forms.RadioButton _pageStartModeRemoveFromLiveFeedRadio;
        private System.Windows.Forms.Label _pageStartPublishingLabel;
        private System.Windows.Forms.Label _pageStartCreationLabel;
        private System.Windows.Forms.Panel _pageStartNugetServer;
        private System.Windows.Forms.TextBox _pageStartNugetServerTextBox;
        private System.Windows.Forms.Label _pageStartNugetServerLabel;
        private System.Windows.Forms.Panel _pageStartApiKey;
        private System.Windows.Forms.TextBox _pageStartApiKeyTextBox2;
        private System.Windows.Forms.Label _pageStartApiLabel;
        private System.Windows.Forms.LinkLabel _page1NavigateToNugetLinkLabel2;
        private System.Windows.Forms.Panel _page1PublishRemoveOptions;
        private System.Windows.Forms.TextBox _pageStartPublishRemoveVersion;
        private System.Windows.Forms.Label _pageStartPackageIdLabel;
        private System.Windows.Forms.Label _pageStartPackageVersionLabel;
        private System.Windows.Forms.TextBox _pageStartPublishRemoveId;
        private System.Windows.Forms.RadioButton _pageStartModePackageStat;
        private System.Windows.Forms.TextBox _page7BuildPackageSummary;
        private NugetPublishWizard.Models.NugetPackage _package = new NugetPublishWizard.Models.NugetPackage();
        private System.Collections.Generic.List<NugetPublishWizard.Models.NugetPackageFile> _templateFiles = new System.Collections.Generic.List<NugetPublishWizard.Models.NugetPackageFile>();
        private System.Windows.Forms.LinkLabel _pageEndCodePlexLink;
        private System.Windows.Forms.TreeNode contentNode = new System.Windows.Forms.TreeNode("Content");
        private System.Windows.Forms.TreeNode libNode = new System.Windows.Forms.TreeNode("Lib");
        private ActionType _Mode = ActionType.Create;
        private System.Collections.Generic.List<string> _ignoredDirectories = new System.Collections.Generic.List<string>(new string[] { ".svn", "bin", "obj", "properties" });
        private System.Collections.Generic.List<string> _ignoredFiles = new System.Collections.Generic.List<string>(new string[] { ".sln", ".csproj", ".user", ".vbproj", ".suo" });
        private string _selectDefault = "<select>";
        private System.Windows.Forms.FlowLayoutPanel _page6BuildPanel;
        private int _lastBuildPanelEntryTop = 0;
        private System.Windows.Forms.SaveFileDialog saveTemplateDialog;
        private System.Windows.Forms.OpenFileDialog openTemplateDialog;

    }
}
