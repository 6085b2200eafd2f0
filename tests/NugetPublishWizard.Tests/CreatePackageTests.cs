/*
 * Drives the create-from-scratch path through every page: metadata and author, a local dependency,
 * the project URL, owner, tag and summary, content editing, two output folders, then the summary
 * and the build. Afterwards it opens both written packages to check that the kept file is inside
 * and the removed one is not.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NugetPublishWizard.Tests
{
    [Collection("Wizard")]
    public class CreatePackageTests
    {
        [Fact]
        public void CreateFromScratch_BuildsThePackageIntoEveryOutputDirectory()
        {
            string source = WizardDriver.TempFolder();
            string readme = WizardDriver.WriteFile(source, "readme.txt", "read me");
            string extra = WizardDriver.WriteFile(source, "extra.txt", "not packed");
            string output1 = WizardDriver.TempFolder();
            string output2 = WizardDriver.TempFolder();

            using (WizardDriver w = new WizardDriver())
            {
                w.Next();
                w.Type("_page1IdTextBox", "Demo.Package");
                w.Type("_page1VersionTextBox", "1.2.0");
                w.Type("_page1DescriptionTextBox", "A demo package");
                w.Type("_page2AddAuthorTextBox", "Jane Doe");
                w.Click("_page2AddAuthorButton");
                w.Next();
                w.Type("_page3LocalDependencieIdTextBox", "Other.Lib");
                w.Type("_page3LocalDependencieVersionTextBox", "2.0");
                w.Click("_page3AddLocalDependencie");
                w.Next();
                w.Type("_page4ProjectUrlTextBox", "http://example.org/demo");
                w.Next();
                w.Type("_page4AddOwnerTextBox", "Jane");
                w.Click("_page4AddOwnerButton");
                w.Type("_page4AddTagTextBox", "demo");
                w.Click("_page4AddTagButton");
                w.Type("_page4SummaryTextBox", "Demo");
                w.Next();

                TreeView tree = w.Get<TreeView>("_page5PackageContentTreeView");
                TreeNode content = w.Get<TreeNode>("contentNode");
                // The folder is created under the selected node. DirectoryToCreate answers the
                // name prompt, and the new "docs" folder becomes content.Nodes[0].
                tree.SelectedNode = content;
                w.DirectoryToCreate = "docs";
                w.Get<ToolStripButton>("createDirectoryButton").PerformClick();
                WizardDriver.Pump();
                // Files added with addFileButton go under the selected node, here docs.
                tree.SelectedNode = content.Nodes[0];
                w.FileToChoose = readme;
                w.Get<ToolStripButton>("addFileButton").PerformClick();
                w.FileToChoose = extra;
                w.Get<ToolStripButton>("addFileButton").PerformClick();
                WizardDriver.Pump();
                // The asserts below show that Nodes[1] is extra.txt, the second file added.
                // Removing it leaves readme.txt as the only file in docs.
                tree.SelectedNode = content.Nodes[0].Nodes[1];
                w.Get<ToolStripButton>("removeFileButton").PerformClick();
                w.Next();

                w.ChooseFolder(output1);
                w.Click("_page6AddOutputDirectorie");
                w.ChooseFolder(output2);
                w.Click("_page6AddOutputDirectorie");
                w.Next();

                string summary = w.Get<TextBox>("_page7BuildPackageSummary").Text;
                Assert.Contains("Id: Demo.Package", summary);
                Assert.Contains("Other.Lib (2.0)", summary);
                // The summary shows package paths with backslashes, while the zip entries checked
                // at the end use forward slashes.
                Assert.Contains("Content\\docs\\readme.txt", summary);
                Assert.DoesNotContain("extra.txt", summary);

                w.Next();
                // One line for the build and one copy line for each output folder, in the order
                // the folders were added. The file name is id.version.nupkg, here
                // Demo.Package.1.2.0.nupkg.
                Assert.Equal(new[]
                {
                    "Package successfuly created [success]",
                    string.Format("Successfully copied to {0}\\Demo.Package.1.2.0.nupkg [success]", output1),
                    string.Format("Successfully copied to {0}\\Demo.Package.1.2.0.nupkg [success]", output2)
                }, w.BuildPanelLines());
                // An empty Messages list shows that no message was raised anywhere along the path.
                Assert.Empty(w.Messages);
            }

            foreach (string output in new[] { output1, output2 })
                using (ZipArchive package = ZipFile.OpenRead(Path.Combine(output, "Demo.Package.1.2.0.nupkg")))
                {
                    Assert.Contains("Content/docs/readme.txt", package.Entries.Select(e => e.FullName));
                    Assert.DoesNotContain("Content/docs/extra.txt", package.Entries.Select(e => e.FullName));
                }
        }
    }
}
