/*
 * Checks that missing or invalid input keeps the wizard on its current page and sets an error text
 * on the control concerned, or shows a message. The start page is checked for each mode, and the
 * creation pages for authors, content and output folders.
 */
using System.Windows.Forms;
using CristiPotlog.Controls;
using Xunit;

namespace NugetPublishWizard.Tests
{
    [Collection("Wizard")]
    public class GuardTests
    {
        [Fact]
        public void StartPage_RefusesNextWithoutProjectFolderApiKeyOrValidId()
        {
            using (WizardDriver w = new WizardDriver())
            {
                // Kept so the last assert can confirm the wizard never left the start page.
                WizardPage start = w.Get<WizardPage>("_pageStart");
                w.Check("_pageStartModeCreateBasedOnProjectRadio");
                w.Next();
                Assert.Equal("Select a Project", w.Error("_pageStartCreateBasedOnProjectPathLabel"));

                w.Check("_pageStartModeCreateBasedOnFolderRadio");
                w.Next();
                Assert.Equal("Select a Folder", w.Error("_pageStartCreateBasedOnFolderLabel"));

                w.Check("_pageStartModePublishRadio");
                // This key is shorter than the full-form key accepted below, so it is refused.
                w.Type("_pageStartApiKeyTextBox2", "8a1f4c3e");
                w.Type("_pageStartPublishRemoveId", "Some.Lib");
                w.Type("_pageStartPublishRemoveVersion", "1.0");
                w.Next();
                Assert.Equal("Insert a valid Api Key", w.Error("_pageStartApiKeyTextBox2"));

                w.Type("_pageStartApiKeyTextBox2", "8a1f4c3e-2b5d-4e6f-9a7b-1c2d3e4f5a6b");
                w.Type("_pageStartPublishRemoveId", "Some Lib");
                w.Next();
                Assert.Equal("Insert a valid package id", w.Error("_pageStartPublishRemoveId"));

                w.Type("_pageStartPublishRemoveId", "Some.Lib");
                // A version made only of whitespace counts as missing.
                w.Type("_pageStartPublishRemoveVersion", " ");
                w.Next();
                Assert.Equal("Insert a package version", w.Error("_pageStartPublishRemoveVersion"));
                Assert.Same(start, w.Wizard.SelectedPage);
            }
        }

        [Fact]
        public void CreatePages_RefuseNextWithoutAuthorContentOrOutputDirectory()
        {
            using (WizardDriver w = new WizardDriver())
            {
                WizardPage page1 = w.Get<WizardPage>("_page1");
                w.Next();
                w.Type("_page1IdTextBox", "Demo");
                w.Next();
                // The id is filled but the author list is empty, so Next stays on page 1.
                Assert.Same(page1, w.Wizard.SelectedPage);
                Assert.Equal("Please provide Package Author(s)", w.Error("_page1AuthorslistBox"));

                w.Type("_page2AddAuthorTextBox", "Jane Doe");
                w.Click("_page2AddAuthorButton");
                w.NextTo("_Page5");
                w.Next();
                // An empty content tree is refused with a message rather than an error text.
                Assert.Equal(new[] { "Cannot create an empty Package" }, w.Messages);
                Assert.Same(w.Get<WizardPage>("_Page5"), w.Wizard.SelectedPage);

                // Adds a checked node whose Tag is a NugetPackageFile; such a node is what the
                // content tree holds for a file.
                w.Get<TreeNode>("contentNode").Nodes.Add(new TreeNode("readme.txt") { Checked = true, Tag = new NugetPublishWizard.Models.NugetPackageFile() { LocalFile = new System.IO.FileInfo(WizardDriver.WriteFile(WizardDriver.TempFolder(), "readme.txt", "")), PackageFile = "Content\\readme.txt" } });
                w.Next();
                w.Next();
                Assert.Equal("Please provide at least one output directory", w.Error("_page6OutputDirectoryLabel"));
                Assert.Same(w.Get<WizardPage>("_Page6"), w.Wizard.SelectedPage);
                // Going back and then forward again re-reads the tree. Single shows the content
                // file is not added to the package twice.
                w.Back();
                w.Next();
                Assert.Single(w.Get<NugetPublishWizard.Models.NugetPackage>("_package").Content);
            }
        }
    }
}
