/*
 * Runs a multi-page wizard that either builds a NuGet package (from scratch, a folder or a
 * project) or works on a package feed by pushing, publishing, removing or querying. The start
 * page's radio buttons pick a mode. _wizard_BeforeSwitchPages checks each page as it is left and
 * copies the control values into the shared _package model; for feed-only modes it jumps straight
 * to the process page at index 8. _wizard_AfterSwitchPages runs the chosen action when that page
 * appears and logs each outcome as a label in the build panel. Templates are saved and restored
 * with BinaryFormatter, limited by a binder that accepts only listed types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using System.Diagnostics;
using System.Reflection;

using CristiPotlog.Controls;
using NugetPublishWizard.Models;
using NugetPublishWizard.UI;
using NugetPublishWizard.NugetFeedService;

using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
namespace NugetPublishWizard
{
    public partial class MainForm : Form
    {
        #region Enums
        /// <summary>
        /// Mode picked on the start page. It is stored in _Mode only when the start page is left,
        /// then used to decide back navigation and which branch _wizard_AfterSwitchPages runs.
        /// </summary>
        private enum ActionType
        {
            Create,
            CreateFromProject,
            CreateFromFolder,
            Push,
            Publish,
            Remove,
            PackageStat
        }
        #endregion

        #region Delegates
        /// <summary>
        /// Signature the dependency-search worker thread passes to Invoke, so progress and results
        /// reach the controls on the UI thread.
        /// </summary>
        private delegate void SetFindidingDepedencyProcess(ProcessResult result, ProcessState state, List<NugetDependencie> list, Exception ex);
        #endregion

        #region Initialisation

        /// <summary>
        /// Default start: the designer leaves "create from scratch" checked, so no option panel is
        /// shown.
        /// </summary>
        public MainForm()
        {
            Initialize();
        }

        /// <summary>
        /// Opens in project mode for a known project and configuration. Only the given
        /// configuration is offered, not the folders found under bin as the select link does.
        /// </summary>
        public MainForm(string projectPath, string activeConfigurationName)
        {
            Initialize();

            // Checking the radio raises modeCreateFromScratchRadio_CheckedChanged, which shows the
            // project panel that Initialize has just hidden.
            _pageStartModeCreateBasedOnProjectRadio.Checked = true;
            // Overwrites the "<select>" placeholder, so the project check in
            // _wizard_BeforeSwitchPages passes without a dialog.
            _pageStartCreateBasedOnProjectPathLabel.Text = projectPath;
            _pageStartCreateBasedOnProjectBuild.Items.Add(activeConfigurationName);
            _pageStartCreateBasedOnProjectBuild.SelectedItem = activeConfigurationName;
        }

        /// <summary>
        /// Shared setup for both constructors: builds the controls, binds them to _package, fills
        /// the language list and seeds the content tree.
        /// </summary>
        private void Initialize()
        {
            InitializeComponent();
            // Capping the maximum size at the designer size stops the form from being enlarged.
            MaximumSize = Size;

            // Retargets the binding source from the metadata type (set in the designer) to this
            // instance, so the bound text boxes read and write _package.MetaData.
            nugetPackageMetaDataBindingSource.DataSource = _package.MetaData;
            // Setting Text raises apiKeyTextBox_TextChanged. A stored key that parses as a GUID
            // therefore enables the push/publish check boxes and is copied into the start page key
            // box.
            _page6ApiKeyTextBox.Text = Properties.Settings.Default.ApiKey;

            // Lists every culture by English name. _wizard_BeforeSwitchPages later maps the chosen
            // name back to a CultureInfo by the same property.
            foreach (CultureInfo c in CultureInfo.GetCultures(CultureTypes.AllCultures))
                _page4LanguageComboBox.Items.Add(c.EnglishName);

            // Preselects the entry whose text is exactly "English". With no such item, nothing is
            // selected.
            _page4LanguageComboBox.SelectedItem = "English";

            // The roots start checked because PopulateContentTreeView lets file nodes inherit
            // their parent's check state.
            contentNode.Checked = true;
            libNode.Checked = true;

            _page5PackageContentTreeView.Nodes.Add(contentNode);
            _page5PackageContentTreeView.Nodes.Add(libNode);

            // "<select>" marks a path that has not been picked. _wizard_BeforeSwitchPages compares
            // the labels against _selectDefault to reject an unpicked choice.
            _pageStartExistingPackagePath.Text = _selectDefault;
            _pageStartCreateBasedOnFolderLabel.Text = _selectDefault;
            _pageStartCreateBasedOnProjectPathLabel.Text = _selectDefault;
            _page5PackageContentTreeView.ExpandAll();

            // The designer leaves the feed and option panels visible, so they are hidden until a
            // mode that needs them is checked.
            HidePag1Panels();
        }

        /// <summary>
        /// Shared CheckedChanged handler for all seven mode radios. It first hides every option
        /// panel, then shows the ones that belong to the radio that raised the event. The choice
        /// keys off sender, not the Checked state, except in the last branch.
        /// </summary>
        private void modeCreateFromScratchRadio_CheckedChanged(object sender, EventArgs e)
        {
            HidePag1Panels();

            if (sender == _pageStartModeCreateFromScratchRadio)
            {
            }
            else if (sender == _pageStartModeCreateBasedOnFolderRadio)
                _page1CreateBasedOnFolderOptions.Visible = true;
            else if (sender == _pageStartModeCreateBasedOnProjectRadio)
                _page1BasedOnProjectOptions.Visible = true;
            else
            {
                // Every mode that is not a create mode talks to a feed, so it needs the server
                // address and, apart from querying, an API key.
                _pageStartApiKey.Visible = true;
                _pageStartNugetServer.Visible = true;

                if (sender == _pageStartModePushRadio)
                    _page1ChooseExistingPackagePanel.Visible = true;

                // Publish and remove name a package already on the server by id and version.
                if (sender == _pageStartModePublishRadio || sender == _pageStartModeRemoveFromLiveFeedRadio)
                    _page1PublishRemoveOptions.Visible = true;
                

                else if (_pageStartModePackageStat.Checked)
                {
                    // Querying package information sends no key, so the key panel is hidden again
                    // while the id/version fields stay visible.
                    _pageStartApiKey.Visible = false;
                    _page1PublishRemoveOptions.Visible = true;
                }
            }
        }

        /// <summary>
        /// Resets the start page to its bare radio list. Call it before showing the panels of the
        /// newly chosen mode.
        /// </summary>
        private void HidePag1Panels() 
        {
            _page1BasedOnProjectOptions.Visible = false;
            _page1CreateBasedOnFolderOptions.Visible = false;
            _page1PublishRemoveOptions.Visible = false;
            _page1ChooseExistingPackagePanel.Visible = false;
            _pageStartNugetServer.Visible = false;
            _pageStartApiKey.Visible = false;
        }
        #endregion

        #region RFC Control Events
        /// <summary>
        /// Keeps the user on the recommended-info page while any of its four bound controls shows
        /// an error text in errorProvider1.
        /// </summary>
        private void _page3_Validating(object sender, CancelEventArgs e)
        {
            if (errorProvider1.GetError(_page4ProjectUrlTextBox) != string.Empty ||
                errorProvider1.GetError(_page4IconUrlTextBox) != string.Empty ||
                errorProvider1.GetError(_page4LicenseUrlTextBox) != string.Empty ||
                errorProvider1.GetError(_page4RequireLicenseAcceptanceCheckBox) != string.Empty)
                _wizard.SelectedPage = _page3;
        }

        #region _page2 Events

        /// <summary>
        /// Blank or whitespace-only names are ignored; the text is trimmed before it is listed, and
        /// the same name may be added twice.
        /// </summary>
        private void addAuthorButton_Click(object sender, EventArgs e)
        {
            if (_page2AddAuthorTextBox.Text.Trim() == string.Empty)
                return;

            _page1AuthorslistBox.Items.Add(_page2AddAuthorTextBox.Text.Trim());
            _page2AddAuthorTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Enables Remove on the first selection change; it is not disabled again when the list
        /// empties.
        /// </summary>
        private void authorslistBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _page2RemoveAuthorButton.Enabled = true;
        }

        private void removeAuthorButton_Click(object sender, EventArgs e)
        {
            _page1AuthorslistBox.Items.Remove(_page1AuthorslistBox.SelectedItem);
        }

        #endregion

        #region _page4 Events

        /// <summary>
        /// Same pattern as the author list: trimmed, blank ignored, input box cleared after adding.
        /// </summary>
        private void addOwnerButton_Click(object sender, EventArgs e)
        {
            if (_page4AddOwnerTextBox.Text.Trim() == string.Empty)
                return;

            _page4AddOwnersListBox.Items.Add(_page4AddOwnerTextBox.Text.Trim());
            _page4AddOwnerTextBox.Text = string.Empty;
        }

        private void OwnerslistBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _page4RemoveOwnerButton.Enabled = true;
        }

        private void removeOwnerButton_Click(object sender, EventArgs e)
        {
            _page4AddOwnersListBox.Items.Remove(_page4AddOwnersListBox.SelectedItem);
        }

        /// <summary>
        /// Inner spaces are stripped so each entry stays one word, e.g. "unit testing" becomes
        /// "unittesting".
        /// </summary>
        private void addTagButton_Click(object sender, EventArgs e)
        {
            if (_page4AddTagTextBox.Text.Trim() == string.Empty)
                return;

            _page4TagsListBox.Items.Add(_page4AddTagTextBox.Text.Trim().Replace(" ", ""));
            _page4AddTagTextBox.Text = string.Empty;
        }

        private void TagslistBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _page4RemoveTagButton.Enabled = true;
        }

        private void removeTagButton_Click(object sender, EventArgs e)
        {
            _page4TagsListBox.Items.Remove(_page4TagsListBox.SelectedItem);
        }

        #endregion

        #region _page3 Events
        /// <summary>
        /// Searches the feed on a worker thread. The button and text box are disabled until
        /// setFindidingDepedencyProcess re-enables them on success or failure.
        /// </summary>
        private void findDependencieButton_Click(object sender, EventArgs e)
        {
            _page3FindDependencieButton.Enabled = false;
            _page3FindDependencieTextBox.Enabled = false;
            // Clears any exception left by an earlier failed search, so clicking the spinner shows
            // nothing stale.
            _page3FindDependencieSpinning.Tag = null;

            List<NugetDependencie> items = new List<NugetDependencie>();
            // The server and search text are read here on the UI thread, because the worker thread
            // must not touch controls.
            string server = _pageStartNugetServerTextBox.Text;
            string search = _page3FindDependencieTextBox.Text;

            new Thread(() =>
            {
                // Reports the Running state first, which makes the spinner visible.
                Invoke(new SetFindidingDepedencyProcess(setFindidingDepedencyProcess), ProcessResult.None, ProcessState.Running, null, null);

                try
                {
                    // The service address is the server text with "FeedService.svc" appended, so
                    // the server text must end with a path separator.
                    GalleryFeedContext c = new GalleryFeedContext(new Uri(server + "FeedService.svc"));

                    // Matches ids containing the search text anywhere; ToList runs the query
                    // against the feed.
                    foreach (NugetFeedService.PublishedPackage p in c.Packages.Where(p => p.Id.Contains(search)).ToList<NugetFeedService.PublishedPackage>())
                    {
                        items.Add(new NugetDependencie() { Id = p.Id, Version = p.Version });
                    }

                    Invoke(new SetFindidingDepedencyProcess(setFindidingDepedencyProcess), ProcessResult.Success, ProcessState.Finished, items, null);
                }
                catch (Exception ex)
                {
                    // Failures go back to the UI with the exception, which is kept for
                    // findDependencieSpinning_Click to show.
                    Invoke(new SetFindidingDepedencyProcess(setFindidingDepedencyProcess), ProcessResult.Failed, ProcessState.NotStarted, null, ex);
                }
            }).Start();


        }

        /// <summary>
        /// UI-thread side of the search. The spinner is shown on every call. On success it is
        /// hidden, the available list is replaced and input is re-enabled. On failure the spinner
        /// stays visible holding the exception in Tag. The initial Running call only starts the
        /// spinner.
        /// </summary>
        private void setFindidingDepedencyProcess(ProcessResult result, ProcessState state, List<NugetDependencie> list, Exception ex)
        {
            _page3FindDependencieSpinning.State = state;
            _page3FindDependencieSpinning.Result = result;
            _page3FindDependencieSpinning.Visible = true;
            if (result == ProcessResult.Success)
            {
                _page3FindDependencieSpinning.Visible = false;

                _page3AvailableDependencies.Items.Clear();

                foreach (NugetDependencie d in list)
                {
                    _page3AvailableDependencies.Items.Add(d);
                }

                _page3FindDependencieButton.Enabled = true;
                _page3FindDependencieTextBox.Enabled = true;
            }
            else if (result == ProcessResult.Failed)
            {
                _page3FindDependencieSpinning.Tag = ex;
                _page3FindDependencieButton.Enabled = true;
                _page3FindDependencieTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// Adds the selected search hit under the version text "newest" instead of its found
        /// version.
        /// </summary>
        private void addDependencieButton_Click(object sender, EventArgs e)
        {
            if (_page3AvailableDependencies.SelectedItem == null)
                return;

            NugetDependencie d = new NugetDependencie() { Id = ((NugetDependencie)_page3AvailableDependencies.SelectedItem).Id, Version = "newest" };

            // Contains uses NugetDependencie's Equals, so what counts as a duplicate depends on
            // that type.
            if (dependenciesListBox.Items.Contains(d))
            {
                MessageBox.Show("The package is already in your dependencie list", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            dependenciesListBox.Items.Add(d);
        }

        /// <summary>
        /// Any change of selection enables both add buttons; they are not disabled again.
        /// </summary>
        private void availableDependencies_SelectedIndexChanged(object sender, EventArgs e)
        {
            _page3AddDependencieButton.Enabled = true;
            _page3AddDependencieVersionButton.Enabled = true;
        }

        /// <summary>
        /// Adds the selected search hit with the exact version the feed returned.
        /// </summary>
        private void addDependencieVersionButton_Click(object sender, EventArgs e)
        {
            if (_page3AvailableDependencies.SelectedItem == null)
                return;

            NugetDependencie d = new NugetDependencie() { Id = ((NugetDependencie)_page3AvailableDependencies.SelectedItem).Id, Version = ((NugetDependencie)_page3AvailableDependencies.SelectedItem).Version };

            if (dependenciesListBox.Items.Contains(d))
            {
                MessageBox.Show("The package is already in your dependencie list", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            dependenciesListBox.Items.Add(d);
        }

        private void removeDependencieButton_Click(object sender, EventArgs e)
        {
            if (dependenciesListBox.SelectedItem == null)
                return;

            dependenciesListBox.Items.Remove(dependenciesListBox.SelectedItem);
        }

        /// <summary>
        /// Tag holds the exception only after a failed search, so the click shows its message then
        /// and does nothing otherwise.
        /// </summary>
        private void findDependencieSpinning_Click(object sender, EventArgs e)
        {
            if (_page3FindDependencieSpinning.Tag != null)
            {
                Exception ex = _page3FindDependencieSpinning.Tag as Exception;

                MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void addLocalDependencie_Click(object sender, EventArgs e)
        {
            if (_page3LocalDependencieIdTextBox.Text == string.Empty || !NugetPackageMetaData.IsValidId(_page3LocalDependencieIdTextBox.Text))
            {
                errorProvider1.SetError(_page3LocalDependencieIdTextBox, "Please provide the package id");
                return;
            }

            errorProvider1.SetError(_page3LocalDependencieIdTextBox, string.Empty);

            Version v;

            if (!Version.TryParse(_page3LocalDependencieVersionTextBox.Text, out v))
            {
                errorProvider1.SetError(_page3LocalDependencieVersionTextBox, "Please provide a valid version (1.0.0.0, 1.0, ...)");
                return;
            }

            errorProvider1.SetError(_page3LocalDependencieVersionTextBox, string.Empty);

            // The version is stored as typed, not as the parsed Version object.
            NugetDependencie d = new NugetDependencie() { Id = _page3LocalDependencieIdTextBox.Text, Version = _page3LocalDependencieVersionTextBox.Text };

            if (dependenciesListBox.Items.Contains(d))
            {
                MessageBox.Show("This package is already in your dependencie list", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            dependenciesListBox.Items.Add(d);
        }

        #endregion

        /// <summary>
        /// Runs on every page change. Moving back only redirects feed modes. Moving forward
        /// validates the page being left, copies its values into _package, and for feed modes jumps
        /// straight to the process page (index 8). Setting e.Cancel keeps the user on the current
        /// page.
        /// </summary>
        private void _wizard_BeforeSwitchPages(object sender, Wizard.BeforeSwitchPagesEventArgs e)
        {
            // Clears the errors this method sets by hand, so a message from an earlier attempt
            // cannot linger; errors from the bound fields are not touched here.
            errorProvider1.SetError(_pageStartCreateBasedOnProjectPathLabel, string.Empty);
            errorProvider1.SetError(_pageStartCreateBasedOnProjectBuild, string.Empty);
            errorProvider1.SetError(_pageStartCreateBasedOnFolderLabel, string.Empty);
            errorProvider1.SetError(_pageStartApiKeyTextBox2, string.Empty);
            errorProvider1.SetError(_pageStartExistingPackagePath, string.Empty);
            errorProvider1.SetError(_pageStartPublishRemoveId, string.Empty);
            errorProvider1.SetError(_pageStartPublishRemoveVersion, string.Empty);
            errorProvider1.SetError(_page1AuthorslistBox, string.Empty);
            errorProvider1.SetError(_page6OutputDirectoryLabel, string.Empty);
            errorProvider1.SetError(_page6ApiKeyTextBox, string.Empty);
            errorProvider1.SetError(_pageStartNugetServerTextBox, string.Empty);

            // Feed modes skip pages 1 to 7 on the way forward, so going back from the process page
            // returns to the start page.
            if (e.OldIndex > e.NewIndex)
            {
                if (_Mode == ActionType.Publish ||
                    _Mode == ActionType.Push ||
                    _Mode == ActionType.Remove ||
                    _Mode == ActionType.PackageStat)
                    e.NewIndex = 0;
            }
            else
            {
                // Index 6 is the build-options page. The summary on page 7 is emptied on entry and
                // rebuilt when page 6 is left.
                if (e.NewIndex == 6)
                {
                    _page7BuildPackageSummary.Text = string.Empty;
                    _page7BuildPackageSummary.Controls.Clear();
                }

                // Leaving the start page decides _Mode and, for the create-from-project and
                // create-from-folder modes, rebuilds the content tree from disk.
                if (_wizard.SelectedPage == _pageStart)
                {
                    // Clears the tree nodes so that passing the start page again does not add the
                    // files twice.
                    contentNode.Nodes.Clear();
                    libNode.Nodes.Clear();

                    if (_pageStartModeCreateBasedOnProjectRadio.Checked)
                    {
                        _Mode = ActionType.CreateFromProject;

                        if (_pageStartCreateBasedOnProjectPathLabel.Text == _selectDefault)
                        {
                            errorProvider1.SetError(_pageStartCreateBasedOnProjectPathLabel, "Select a Project");
                            e.Cancel = true;
                        }
                        else if (_pageStartCreateBasedOnProjectBuild.SelectedItem == null)
                        {
                            errorProvider1.SetError(_pageStartCreateBasedOnProjectBuild, "Select a build");
                            e.Cancel = true;
                        }
                        else
                        {
                            _package.ProjectFileName = _pageStartCreateBasedOnProjectPathLabel.Text;
                            _package.ActiveConfigurationName = _pageStartCreateBasedOnProjectBuild.SelectedItem.ToString();

                            FileInfo info = new FileInfo(_package.ProjectFileName);
                            // The default id is the project file name without its extension plus
                            // ".Package", e.g. "Foo.csproj" gives "Foo.Package".
                            _package.MetaData.Id = info.Name.Replace(info.Extension, string.Empty) + ".Package";
                            _page1IdTextBox.Text = _package.MetaData.Id;
                            PopulateContentTreeView(contentNode, new FileInfo(_package.ProjectFileName).Directory);
                            // Library files come from bin\<configuration>\ next to the project,
                            // e.g. "...\Foo\bin\Release\".
                            PopulateLibTreeView(libNode, new DirectoryInfo(string.Format("{0}\\bin\\{1}\\", new FileInfo(_package.ProjectFileName).Directory.FullName, _package.ActiveConfigurationName)));
                        }

                    }
                    else if (_pageStartModeCreateBasedOnFolderRadio.Checked)
                    {
                        _Mode = ActionType.CreateFromFolder;

                        if (_pageStartCreateBasedOnFolderLabel.Text == _selectDefault)
                        {
                            errorProvider1.SetError(_pageStartCreateBasedOnFolderLabel, "Select a Folder");
                            e.Cancel = true;
                        }
                        else
                        {
                            DirectoryInfo info = new DirectoryInfo(_pageStartCreateBasedOnFolderLabel.Text);
                            // The folder name plus ".Package" becomes the default id, e.g.
                            // "C:\src\Widgets" gives "Widgets.Package".
                            _package.MetaData.Id = info.Name + ".Package";
                            _page1IdTextBox.Text = _package.MetaData.Id;
                            PopulateContentTreeView(contentNode, new DirectoryInfo(_pageStartCreateBasedOnFolderLabel.Text));
                        }
                    }
                    else if (_pageStartModeCreateFromScratchRadio.Checked)
                        _Mode = ActionType.Create;
                    else
                    {
                        // Every feed mode except querying needs a GUID-shaped key. The page 6 box
                        // is read because the start page box copies its text into it.
                        if (!Guid.TryParse(_page6ApiKeyTextBox.Text, out Guid apiKey) && !_pageStartModePackageStat.Checked)
                        {
                            errorProvider1.SetError(_pageStartApiKeyTextBox2, "Insert a valid Api Key");
                            e.Cancel = true;
                            return;
                        }

                        if (_pageStartModePushRadio.Checked)
                        {
                            if (_pageStartExistingPackagePath.Text == _selectDefault)
                            {
                                errorProvider1.SetError(_pageStartExistingPackagePath, "Select a package");
                                e.Cancel = true;
                            }
                            else
                            {
                                _Mode = ActionType.Push;
                                // Push needs no metadata pages, so the wizard jumps directly to
                                // the process page.
                                e.NewIndex = 8;
                            }
                        }
                        else
                        {
                            // The trimmed id is written back, so the feed actions use the trimmed
                            // text.
                            _pageStartPublishRemoveId.Text = _pageStartPublishRemoveId.Text.Trim();
                            if (!NugetPackageMetaData.IsValidId(_pageStartPublishRemoveId.Text))
                            {
                                errorProvider1.SetError(_pageStartPublishRemoveId, "Insert a valid package id");
                                e.Cancel = true;
                            }
                            else if (_pageStartPublishRemoveVersion.Text.Trim() == string.Empty && !_pageStartModePackageStat.Checked)
                            {
                                errorProvider1.SetError(_pageStartPublishRemoveVersion, "Insert a package version");
                                e.Cancel = true;
                            }
                            else if (_pageStartModePublishRadio.Checked)
                            {
                                _Mode = ActionType.Publish;
                                e.NewIndex = 8;
                            }
                            else if (_pageStartModeRemoveFromLiveFeedRadio.Checked)
                            {
                                _Mode = ActionType.Remove;
                                e.NewIndex = 8;
                            }
                            else if (_pageStartModePackageStat.Checked)
                            {
                                // Clears the build panel's text before the process page lists
                                // query results.
                                _page6BuildPanel.Text = string.Empty;
                                _Mode = ActionType.PackageStat;
                                e.NewIndex = 8;
                            }
                        }
                    }
                }
                else if (_wizard.SelectedPage == _page1)
                {
                    // A missing author sets an error here; the check below turns that error into a
                    // cancel.
                    if (_page1AuthorslistBox.Items.Count == 0)
                        errorProvider1.SetError(_page1AuthorslistBox, "Please provide Package Author(s)");

                    // Authors are rebuilt from the list on each pass, so removals made after going
                    // back take effect.
                    _package.MetaData.Authors = new List<string>();

                    foreach (object o in _page1AuthorslistBox.Items)
                    {
                        string s = (string)o;
                        _package.MetaData.Authors.Add(s);
                    }

                    // Blocks leaving while the id, description or authors show an error, including
                    // errors raised by the bound metadata.
                    if (errorProvider1.GetError(_page1IdTextBox) != string.Empty ||
                        errorProvider1.GetError(_page1IdTextBox) != string.Empty ||
                        errorProvider1.GetError(_page1DescriptionDescriptionLabel) != string.Empty ||
                        errorProvider1.GetError(_page1AuthorslistBox) != string.Empty)
                        e.Cancel = true;

                }
                else if (_wizard.SelectedPage == _page2)
                {
                    // Dependencies are rebuilt from the chosen list on each pass.
                    _package.MetaData.Dependencies = new List<NugetDependencie>();
                    foreach (NugetDependencie d in dependenciesListBox.Items)
                        _package.MetaData.Dependencies.Add(d);
                }
                else if (_wizard.SelectedPage == _page3)
                {
                    // Maps the chosen English name back to a culture; the first match wins, and
                    // Language is null if none matches.
                    CultureInfo info=null;

                    foreach (CultureInfo c in CultureInfo.GetCultures(CultureTypes.AllCultures))
                    {
                        if (c.EnglishName == _page4LanguageComboBox.SelectedItem.ToString())
                        {
                            info = c;
                            break;
                        }
                    }

                    _package.MetaData.Language = info;
                }
                else if (_wizard.SelectedPage == _Page4)
                {
                    // Owners and tags are rebuilt from their lists on each pass.
                    _package.MetaData.Owners = new List<string>();
                    _package.MetaData.Tags = new List<string>();

                    foreach (object o in _page4AddOwnersListBox.Items)
                    {
                        string s = (string)o;
                        _package.MetaData.Owners.Add(s);
                    }

                    foreach (object o in _page4TagsListBox.Items)
                    {
                        string s = (string)o;
                        _package.MetaData.Tags.Add(s);
                    }
                }
                else if (_wizard.SelectedPage == _Page5) // package Content selected
                {
                    // the tree's files are put in anew on each pass; a loaded template's files stay
                    _package.Content.RemoveAll(f => !_templateFiles.Contains(f));
                    _package.Lib.RemoveAll(f => !_templateFiles.Contains(f));
                    // Content takes checked files from the whole tree under the Content root; Lib
                    // takes only the Lib root's direct children.
                    SetPackageContent(contentNode);
                    SetPackageLib(libNode);

                    // Leaving is blocked when neither the tree nor a loaded template gives any
                    // file.
                    if (_package.Content.Count == 0 && _package.Lib.Count == 0)
                    {
                        MessageBox.Show("Cannot create an empty Package", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                    }
                }
                else if (_wizard.SelectedPage == _Page6) // Output directories
                {
                    // Output directories are rebuilt from the list, and at least one is required.
                    _package.OutputDirectories.Clear();

                    foreach (object o in _page6OutputDirectories.Items)
                    {
                        string s = (string)o;
                        _package.OutputDirectories.Add(s);
                    }

                    if (_package.OutputDirectories.Count == 0)
                    {
                        errorProvider1.SetError(_page6OutputDirectoryLabel, "Please provide at least one output directory");
                        e.Cancel = true;
                    }
                    else
                    {
                        // Pushing or publishing needs a GUID-shaped key and a non-empty server
                        // address from the start page.
                        if (_page6PushToServerCheckBox.Checked || _page6PublishToServerCheckBox.Checked)
                        {
                            if (!Guid.TryParse(_page6ApiKeyTextBox.Text, out Guid apiKey))
                            {
                                errorProvider1.SetError(_page6ApiKeyTextBox, "Please provide a valid Api Key");
                                e.Cancel = true;
                                return;
                            }

                            if (_pageStartNugetServerTextBox.Text == string.Empty)
                            {
                                errorProvider1.SetError(_pageStartNugetServerTextBox, "Please a source Server on the Wizard start page.");
                                e.Cancel = true;
                                return;
                            }
                        }

                        _package.PushPackage = _page6PushToServerCheckBox.Checked;
                        _package.PublishPackage = _page6PublishToServerCheckBox.Checked;
                        // The summary text shown on the next page reflects _package as it stands
                        // once every earlier page has been copied in.
                        _page7BuildPackageSummary.Text = _package.GetBuildSummary();
                    }
                }
            }
        }


        /// <summary>
        /// Does the work when the process page (index 8) appears. Next stays disabled during the
        /// run and is re-enabled in finally, even if an exception escapes. Back stays available
        /// only for querying and removing.
        /// </summary>
        private void _wizard_AfterSwitchPages(object sender, Wizard.AfterSwitchPagesEventArgs e)
        {
            if (_wizard.SelectedPage == _Page8)
            {
                _wizard.NextEnabled = false;

                if (_Mode != ActionType.PackageStat && _Mode!= ActionType.Remove)
                    _wizard.BackEnabled = false;

                try
                {
                    // Empties the log panel so each visit shows only the current run.
                    _page6BuildPanel.Controls.Clear();
                    _lastBuildPanelEntryTop = 0;

                    string messageText = string.Empty;

                    bool success = false;

                    if (_Mode == ActionType.Create || _Mode == ActionType.CreateFromFolder || _Mode == ActionType.CreateFromProject)
                    {
                        string fileName = string.Empty;

                        // Build returns its message and the path of the built file through the ref
                        // arguments.
                        success = _package.Build(ref messageText, ref fileName);

                        FileInfo fileInfo = new FileInfo(fileName);

                        CreateBuildPanelEntry(success, messageText);

                        if (success)
                        {
                            string copyTo = string.Empty;

                            // Copies the built file into every output directory. File.Copy does
                            // not overwrite, so an existing file of the same name is logged as a
                            // failed copy.
                            foreach (string dir in _package.OutputDirectories)
                            {
                                // copyTo keeps the last directory's path, and that copy is the one
                                // pushed below.
                                copyTo = string.Format("{0}\\{1}", dir, fileInfo.Name);

                                try
                                {
                                    File.Copy(fileName, copyTo);
                                    CreateBuildPanelEntry(true, "Successfully copied to " + copyTo);
                                }
                                catch (Exception)
                                {
                                    CreateBuildPanelEntry(false, "Error trying to copy to " + copyTo);
                                }
                            }

                            if (_page6PushToServerCheckBox.Checked)
                            {
                                success = NugetPackage.Push(copyTo, _pageStartNugetServerTextBox.Text, _page6ApiKeyTextBox.Text, ref messageText);
                                CreateBuildPanelEntry(success, messageText);

                                // Publishing is only tried inside the push branch, after a push
                                // attempt.
                                if (_page6PublishToServerCheckBox.Checked)
                                {
                                    success = NugetPackage.Publish(_package.MetaData.Id, _package.MetaData.Version, _pageStartNugetServerTextBox.Text, _page6ApiKeyTextBox.Text, ref messageText);
                                    CreateBuildPanelEntry(success, messageText);
                                }
                            }
                        }

                        // The built file is removed once the copies are done.
                        fileInfo.Delete();
                    }
                    else
                    {
                        // Feed modes use the start page inputs directly; each action's result
                        // becomes one log entry.
                        switch (_Mode)
                        {
                            case ActionType.Push:
                                success = NugetPackage.Push(_pageStartExistingPackagePath.Text, _pageStartNugetServerTextBox.Text, _page6ApiKeyTextBox.Text, ref messageText);
                                CreateBuildPanelEntry(success, messageText);
                                break;
                            case ActionType.Publish:
                                success = NugetPackage.Publish(_pageStartPublishRemoveId.Text, _pageStartPublishRemoveVersion.Text, _pageStartNugetServerTextBox.Text, _page6ApiKeyTextBox.Text, ref messageText);
                                CreateBuildPanelEntry(success, messageText);
                                break;

                            case ActionType.Remove:
                                success = NugetPackage.Remove(_pageStartPublishRemoveId.Text, _pageStartPublishRemoveVersion.Text, _pageStartNugetServerTextBox.Text, _page6ApiKeyTextBox.Text, ref messageText);
                                CreateBuildPanelEntry(success, messageText);
                                break;

                            case ActionType.PackageStat:
                                // Querying asks the feed for the exact id, optionally narrowed to
                                // one version.
                                GalleryFeedContext c = new GalleryFeedContext(new Uri(_pageStartNugetServerTextBox.Text + "FeedService.svc"));
                                var dataservicequery = c.Packages;
                                IQueryable<NugetFeedService.PublishedPackage> query = dataservicequery.Where(p => p.Id == _pageStartPublishRemoveId.Text);

                                if (_pageStartPublishRemoveVersion.Text != string.Empty)
                                    query = query.Where(p => p.Version == _pageStartPublishRemoveVersion.Text);

                                // Count and ToList each send a request to the feed.
                                if (query.Count() != 0)
                                {
                                    var q = query.ToList<NugetFeedService.PublishedPackage>();

                                    foreach (NugetFeedService.PublishedPackage package in q)
                                    {
                                        // Dependencies is matched as text, so a dependency string
                                        // that contains the id anywhere counts, e.g. id "Foo" also
                                        // matches a dependency on "FooBar".
                                        var dependsOnQuery = c.Packages.Where(p => p.Dependencies.Contains(package.Id.ToString()));
                                        var dependson = new List<NugetFeedService.PublishedPackage>();

                                        if (dependsOnQuery.Count() != 0)
                                            dependson = dependsOnQuery.ToList<NugetFeedService.PublishedPackage>();

                                        // A null result writes a plain entry with no icon or
                                        // indent.
                                        CreateBuildPanelEntry(null, packageToString(package, dependson));
                                    }
                                }
                                else
                                {
                                    // With no match the wizard returns to the start page, and the
                                    // user is told which server was searched.
                                    _wizard.SelectedPage = _pageStart;
                                    MessageBox.Show(string.Format("Package not found on {0}", _pageStartNugetServerTextBox.Text), "Not found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                                break;
                        }
                    }
                }
                finally
                {
                    _wizard.NextEnabled = true;
                }
            }

        }

        /// <summary>
        /// Mirrors a directory on disk into the tree, recursing into every subdirectory. Hidden
        /// directories and names in _ignoredDirectories (compared in lower case) are added
        /// unchecked, and so is everything beneath them. Other directories are checked only while
        /// the parent node reports itself expanded.
        /// </summary>
        private void PopulateContentTreeView(TreeNode parent, DirectoryInfo directory)
        {
            bool isParentExpanded = true;

            foreach (DirectoryInfo d in directory.GetDirectories())
            {
                TreeNode n = new TreeNode(d.Name);

                if (d.Attributes.HasFlag(FileAttributes.Hidden) || _ignoredDirectories.Contains(d.Name.ToLower()))
                    n.Checked = false;
                else
                {
                    isParentExpanded = true;

                    if (!parent.IsExpanded)
                        isParentExpanded = false;
                    n.Checked = isParentExpanded;
                    n.Expand();
                }

                // A DirectoryInfo tag marks the node as a folder, which
                // packageContentTreeView_AfterSelect uses to allow adding files and directories
                // under it.
                n.Tag = d;
                parent.Nodes.Add(n);

                PopulateContentTreeView(n, d);
            }

            foreach (FileInfo f in directory.GetFiles())
            {
                TreeNode n = new TreeNode(f.Name);
                // Files whose extension is in _ignoredFiles start unchecked; other files inherit
                // the parent's state, e.g. a file under an unchecked "obj" node stays unchecked.
                n.Checked = !_ignoredFiles.Contains(f.Extension.ToLower());
                n.Tag = new NugetPackageFile() { LocalFile = f };

                if (n.Checked)
                    n.Checked = parent.Checked;

                parent.Nodes.Add(n);
                (n.Tag as NugetPackageFile).PackageFile = n.FullPath;
            }
        }

        /// <summary>
        /// Adds only the *.dll files directly in the build folder, all checked. Subfolders are not
        /// searched, and the package path becomes e.g. "Lib\Foo.dll".
        /// </summary>
        private void PopulateLibTreeView(TreeNode parent, DirectoryInfo directory)
        {

            foreach (FileInfo f in directory.GetFiles("*.dll"))
            {
                TreeNode n = new TreeNode(f.Name);
                n.Checked = true;
                n.Tag = new NugetPackageFile() { LocalFile = f };

                parent.Nodes.Add(n);
                (n.Tag as NugetPackageFile).PackageFile = n.FullPath;
            }
        }
        #endregion

        #region _page5 Events
        /// <summary>
        /// Root nodes (level 0) cannot be removed. Files and folders can be added only under a root
        /// (no Tag) or a folder node, which also includes folders made by
        /// createDirectoryButton_Click, whose Tag is null.
        /// </summary>
        private void packageContentTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            removeFileButton.Enabled = !(_page5PackageContentTreeView.SelectedNode.Level == 0);
            addFileButton.Enabled = _page5PackageContentTreeView.SelectedNode.Tag == null || _page5PackageContentTreeView.SelectedNode.Tag.GetType() == typeof(DirectoryInfo);
            createDirectoryButton.Enabled = _page5PackageContentTreeView.SelectedNode.Tag == null || _page5PackageContentTreeView.SelectedNode.Tag.GetType() == typeof(DirectoryInfo);
        }

        /// <summary>
        /// Adds the picked files under the selected node. Each package path is the node path plus
        /// the file name, e.g. "Content\docs\readme.txt". The node text also shows the local full
        /// path.
        /// </summary>
        private void addFileButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                TreeNode directoryNode = (TreeNode)_page5PackageContentTreeView.SelectedNode;

                foreach (string file in openFileDialog.FileNames)
                {
                    FileInfo f = new FileInfo(file);

                    NugetPackageFile p = new NugetPackageFile() { LocalFile = f, PackageFile = string.Format("{0}\\{1}", directoryNode.FullPath, f.Name) };

                    TreeNode n = new TreeNode();
                    n.Tag = p;
                    n.Text = string.Format("{0} ({1})", f.Name, f.FullName);
                    n.Checked = true;
                    // Checks the parent so SetPackageContent descends into it and picks up the new
                    // files.
                    directoryNode.Checked = true;
                    directoryNode.Nodes.Add(n);
                }
            }
        }

        /// <summary>
        /// The remove button is enabled only for non-root nodes, so the selected node always has a
        /// parent here.
        /// </summary>
        private void removeFileButton_Click(object sender, EventArgs e)
        {
            _page5PackageContentTreeView.SelectedNode.Parent.Nodes.Remove(_page5PackageContentTreeView.SelectedNode);
        }

        /// <summary>
        /// Adds the checked file nodes at this level, then recurses only into checked children.
        /// Unchecking a folder therefore drops its whole subtree, even files that are still
        /// checked.
        /// </summary>
        private void SetPackageContent(TreeNode parentNode)
        {
            foreach (TreeNode child in parentNode.Nodes)
            {
                if (child.Tag is NugetPackageFile)
                {
                    if (child.Checked)
                        _package.Content.Add(child.Tag as NugetPackageFile);
                }
            }

            foreach (TreeNode child in parentNode.Nodes)
                if (child.Checked)
                    SetPackageContent(child);
        }

        /// <summary>
        /// Unlike SetPackageContent this does not recurse, so only files placed directly under Lib
        /// are packaged.
        /// </summary>
        private void SetPackageLib(TreeNode parentNode)
        {
            foreach (TreeNode child in parentNode.Nodes)
            {
                if (child.Tag is NugetPackageFile)
                {
                    if (child.Checked)
                        _package.Lib.Add(child.Tag as NugetPackageFile);
                }
            }
        }

        /// <summary>
        /// Duplicates are not filtered; the same folder can be listed twice.
        /// </summary>
        private void addOutputDirectorie_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                _page6OutputDirectories.Items.Add(folderBrowserDialog.SelectedPath);
            }
        }

        private void outputDirectories_SelectedIndexChanged(object sender, EventArgs e)
        {
            _page6RemoveOutputDirectorie.Enabled = true;
        }

        private void removeOutputDirectorie_Click(object sender, EventArgs e)
        {
            if (_page6OutputDirectories.SelectedItem != null)
                _page6OutputDirectories.Items.Remove(_page6OutputDirectories.SelectedItem);
        }
        #endregion
        /// <summary>
        /// Formats one feed package as a text block for the process page. Description is skipped
        /// when empty; the size goes through GetFileLengthString; the three trailing blank lines
        /// separate consecutive packages.
        /// </summary>
        private string packageToString(NugetFeedService.PublishedPackage p, List<NugetFeedService.PublishedPackage> dependson)
        {
            StringBuilder b = new StringBuilder();

            b.AppendLine(string.Format("Package Id: {0}", p.Id));
            b.AppendLine(string.Format("Version: {0}", p.Version));
            b.AppendLine(string.Format("Title: {0}", p.Title));
            b.AppendLine(string.Format("Authors: {0}", p.Authors));

            if (p.Description != string.Empty)
            {
                b.AppendLine(string.Format("Description: {0}", p.Description));
                b.AppendLine();
            }

            b.AppendLine(string.Format("Published: {0}", p.Published));
            b.AppendLine(string.Format("LastUpdated: {0}", p.LastUpdated));
            b.AppendLine(string.Format("DownloadCount: {0}", p.DownloadCount));
            b.AppendLine(string.Format("LicenseUrl: {0}", p.LicenseUrl));
            b.AppendLine(string.Format("RequireLicenseAcceptance: {0}", p.RequireLicenseAcceptance));
            b.AppendLine(string.Format("ProjectUrl: {0}", p.ProjectUrl));
            b.AppendLine(string.Format("PackageSize: {0}", GetFileLengthString(p.PackageSize)));
            b.AppendLine(string.Format("Tags: {0}", p.Tags));

            if (dependson.Count == 0)
                b.AppendLine(string.Format("Packages Depend on \"{0}\": none", p.Id));
            else
            {
                b.AppendLine(string.Format("Packages Depend on \"{0}\":", p.Id));
                foreach (NugetFeedService.PublishedPackage d in dependson)
                {
                    b.AppendLine(string.Format("   + {0} ({1})", d.Id, d.Version));
                }
            }

            b.AppendLine("");
            b.AppendLine("");
            b.AppendLine("");

            return b.ToString();
        }
        #region Navigation EventHandler
        /// <summary>
        /// Picking a folder also checks the folder radio, so the choice and the mode stay together.
        /// </summary>
        private void createBasedOnFolderSelect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                _pageStartModeCreateBasedOnFolderRadio.Checked = true;
                _pageStartCreateBasedOnFolderLabel.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Lists the subfolders of the project's bin directory as builds, e.g. Debug and Release,
        /// and selects the first. Names are compared to _ignoredDirectories case-sensitively here.
        /// </summary>
        private void createBasedOnProjectSelect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (openProjectFileDialog.ShowDialog() == DialogResult.OK)
            {
                _pageStartModeCreateBasedOnProjectRadio.Checked = true;
                _pageStartCreateBasedOnProjectPathLabel.Text = openProjectFileDialog.FileName;

                _pageStartCreateBasedOnProjectBuild.Items.Clear();

                string projectDirectory = new FileInfo(openProjectFileDialog.FileName).DirectoryName;

                string binDirectory = string.Format("{0}\\bin\\", projectDirectory);

                DirectoryInfo info = new DirectoryInfo(binDirectory);

                if (info.Exists)
                {
                    foreach (DirectoryInfo d in info.GetDirectories())
                    {
                        if (!_ignoredDirectories.Contains(d.Name))
                            _pageStartCreateBasedOnProjectBuild.Items.Add(d.Name);
                    }

                    if (_pageStartCreateBasedOnProjectBuild.Items.Count != 0)
                        _pageStartCreateBasedOnProjectBuild.SelectedIndex = 0;
                    else
                        MessageBox.Show("The selected project´s bin directory doesnt contain a build", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("The selected project doesnt contain an bin directory", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }

        /// <summary>
        /// Opens the NuGet site by starting the address as a shell document, so the default browser
        /// handles it.
        /// </summary>
        private void navigateToNugetLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = "http://nuget.org/";
            p.Start();
        }
        #endregion

        /// <summary>
        /// Copies the start page key into the page 6 box, whose handler checks it and stores it.
        /// </summary>
        private void apiKeyTextBox2_TextChanged(object sender, EventArgs e)
        {
            if (sender != _page6ApiKeyTextBox)
                _page6ApiKeyTextBox.Text = _pageStartApiKeyTextBox2.Text;
        }

        /// <summary>
        /// The push and publish check boxes stay enabled only while the key parses as a GUID. Only
        /// such keys are saved to the user settings. The text is copied back into the start page
        /// box in both cases.
        /// </summary>
        private void apiKeyTextBox_TextChanged(object sender, EventArgs e)
        {
            Guid guid = Guid.Empty;

            if (Guid.TryParse(_page6ApiKeyTextBox.Text, out guid))
            {
                _page6PushToServerCheckBox.Enabled = true;
                _page6PublishToServerCheckBox.Enabled = true;

                _pageStartApiKeyTextBox2.Text = _page6ApiKeyTextBox.Text;
                Properties.Settings.Default.ApiKey = _page6ApiKeyTextBox.Text;
                Properties.Settings.Default.Save();
            }
            else
            {
                _pageStartApiKeyTextBox2.Text = _page6ApiKeyTextBox.Text;
                _page6PushToServerCheckBox.Enabled = false;
                _page6PublishToServerCheckBox.Enabled = false;
            }
        }

        private void selectExistingPackageSelect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (openExistingFileDialog.ShowDialog() == DialogResult.OK)
            {
                _pageStartExistingPackagePath.Text = openExistingFileDialog.FileName;
            }
        }

        /// <summary>
        /// Adds one line to the process page log. A null result gives plain text with no icon. True
        /// or false selects image 0 or 1 from buildPanelIcon (keyed success.png and failure.png)
        /// and indents the text with spaces so it clears the icon.
        /// </summary>
        private void CreateBuildPanelEntry(bool? success, string text)
        {
            Label l = new Label();

            if (success != null)
                l.Text = "        " + text;
            else l.Text = text;

            l.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            l.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            l.Padding = new Padding(24, 0, 3, 0);
            l.Dock = DockStyle.Top;
            l.AutoSize = true;

            if (success  != null)
            {
                if ((bool)success)
                    l.Image = buildPanelIcon.Images[0];
                else
                    l.Image = buildPanelIcon.Images[1];
            }
            _page6BuildPanel.Controls.Add(l);
        }

        /// <summary>
        /// Picks the first unit whose next threshold exceeds the length, divides, and rounds to two
        /// places. For example, 500 gives "500 B", and 1536 fails 1536 &lt; 1024 but passes 1536
        /// &lt; 1048576, giving 1536 / 1024 = "1.5 KB".
        /// </summary>
        public string GetFileLengthString(long length)
        {
            decimal[] dec = new decimal[] { 1, 1024, 1048576, 1073741824, 1099511627776, 1125899906842620, 1152921504606850000 };
            string[] str = new string[] { "B", "KB", "MB", "GB", "TB", "PB" };

            for (int i = 0; i < dec.Length; i++)
            {
                if (length < dec[i + 1])
                {
                    decimal r = (decimal)length / dec[i];
                    return Math.Round(r, 2).ToString() + " " + str[i];
                }
            }

            return length.ToString();
        }
        /// <summary>
        /// Opens the project's web page via the shell, like navigateToNugetLinkLabel_LinkClicked.
        /// </summary>
        private void _pageEndCodePlexLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = "http://project-site.example/";
            p.Start();
        }

        /// <summary>
        /// Adds an empty, checked folder node under the selected node; names that are blank after
        /// trimming are ignored. Its null Tag lets files and folders be added beneath it.
        /// </summary>
        private void createDirectoryButton_Click(object sender, EventArgs e)
        {
            CreateDirectoryForm form = new CreateDirectoryForm();

            if (form.ShowDialog() == DialogResult.OK)
            {
                if (form.DirectoryName.Trim() != string.Empty)
                {
                    TreeNode n = new TreeNode(form.DirectoryName);
                    n.Checked = true;
                    n.Expand();

                    _page5PackageContentTreeView.SelectedNode.Nodes.Add(n);

                }
            }
        }

        /// <summary>
        /// Saves _package as it stands. Page 6 values such as output directories are copied into it
        /// only when that page is left, so earlier passes determine what is stored.
        /// </summary>
        private void _page6SaveTemplatePath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (saveTemplateDialog.ShowDialog() == DialogResult.OK)
                SaveTemplate(_package, saveTemplateDialog.FileName);
        }

        private void _page1LoadTemplatePath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (openTemplateDialog.ShowDialog() == DialogResult.OK)
                LoadTemplate(openTemplateDialog.FileName);
        }
        #region Template load / save
        /// <summary>
        /// Replaces the current package with one read from a template file and refills every list
        /// and combo box from it. A missing file throws before the try, so the error reaches the
        /// caller. Any later failure is shown in a message box.
        /// </summary>
        public void LoadTemplate(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("File not found", fileName);

            try
            {
                
                IFormatter formatter = new BinaryFormatter();
                // The binder limits which types the stream may name; anything else throws
                // SerializationException, which the catch below shows.
                formatter.Binder = new TemplateSerializationBinder();
                NugetPackage p;
                using (Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    p = (NugetPackage)formatter.Deserialize(stream);

                _package = p;
                // Remembers the template's files so that leaving the content page keeps them while
                // it re-collects files from the tree.
                _templateFiles = _package.Content.Concat(_package.Lib).ToList();
                // Rebinds the metadata text boxes to the new instance; without this they would
                // still edit the replaced package.
                nugetPackageMetaDataBindingSource.DataSource = _package.MetaData;
                _page1AuthorslistBox.Items.Clear();
                _page1AuthorslistBox.Items.AddRange(_package.MetaData.Authors.ToArray());
                _page4AddOwnersListBox.Items.Clear();
                _page4AddOwnersListBox.Items.AddRange(_package.MetaData.Owners.ToArray());
                _page4TagsListBox.Items.Clear();
                _page4TagsListBox.Items.AddRange(_package.MetaData.Tags.ToArray());
                dependenciesListBox.Items.Clear();
                dependenciesListBox.Items.AddRange(_package.MetaData.Dependencies.ToArray());
                // The template's Language must be set, since its English name selects the combo
                // entry.
                _page4LanguageComboBox.SelectedItem = _package.MetaData.Language.EnglishName;
                _page6OutputDirectories.Items.Clear();
                _page6OutputDirectories.Items.AddRange(_package.OutputDirectories.ToArray());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Writes the package with BinaryFormatter, replacing any existing file, because
        /// FileMode.CreateNew fails if the file already exists.
        /// </summary>
        public void SaveTemplate(NugetPackage package, string fileName)
        {
            if (File.Exists(fileName))
                File.Delete(fileName);

            IFormatter formatter = new BinaryFormatter();
            Stream stream = new FileStream(fileName, FileMode.CreateNew);
            formatter.Serialize(stream, package);
            stream.Close();
        }

        /// <summary>
        /// Restricts deserialization to this assembly's NugetPublishWizard types and a short list
        /// of mscorlib types.
        /// </summary>
        private sealed class TemplateSerializationBinder : SerializationBinder
        {
            /// <summary>
            /// mscorlib namespaces accepted by prefix, covering generic collections and
            /// globalization types such as CultureInfo.
            /// </summary>
            private static readonly string[] _allowedSystemNamespaces = new string[] { "System.Collections.Generic.", "System.Globalization." };
            /// <summary>
            /// mscorlib types accepted by exact name.
            /// </summary>
            private static readonly string[] _allowedSystemTypes = new string[] { "System.String", "System.Boolean", "System.Int32", "System.Int64", "System.Guid", "System.DateTime", "System.Version", "System.IO.FileInfo", "System.IO.DirectoryInfo" };

            /// <summary>
            /// Checks the assembly's simple name and the type name with any generic arguments
            /// removed. For example, "System.Collections.Generic.List`1[[...]]" is checked as
            /// "System.Collections.Generic.List`1".
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                string assembly = new AssemblyName(assemblyName).Name;
                string baseName = typeName.Split('[')[0];
                bool allowed = false;

                // Types from this program's own assembly are allowed only inside the
                // NugetPublishWizard namespace.
                if (assembly == typeof(MainForm).Assembly.GetName().Name)
                    allowed = baseName.StartsWith("NugetPublishWizard.");
                else if (assembly == "mscorlib")
                    allowed = _allowedSystemTypes.Contains(baseName) || _allowedSystemNamespaces.Any(ns => baseName.StartsWith(ns));

                // Any other assembly, or a type not listed, is rejected before the type is
                // resolved.
                if (!allowed)
                    throw new SerializationException(string.Format("Type {0} is not allowed in a template", typeName));

                // each type argument of a generic type is checked as a type of its own
                return Type.GetType(string.Format("{0}, {1}", typeName, assemblyName), null, (a, name, ignoreCase) => name == baseName && a.GetName().Name == assembly ? a.GetType(name, true, ignoreCase) : BindToType(a.FullName, name));
            }
        }
        #endregion

    }
}
