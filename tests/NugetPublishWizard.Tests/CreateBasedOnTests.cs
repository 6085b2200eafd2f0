/*
 * Tests that the create-from-folder and create-from-project modes fill the id and content tree
 * from disk and pack only the checked files. Each test builds a folder or project layout under a
 * temp folder with WizardDriver.WriteFile and drives the wizard through a WizardDriver. It reads
 * the tree state with Tree and, after the driver is disposed, checks the written .nupkg with
 * Entries. The "Wizard" collection attribute puts these classes into one xUnit collection, so
 * their tests run one after another rather than in parallel.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NugetPublishWizard.Tests
{
    [Collection("Wizard")]
    public class CreateBasedOnTests
    {
        /// <summary>
        /// Flattens every node below node, depth first, into FullPath mapped to Checked. The node
        /// passed in is not included. Keys use a backslash separator, for example
        /// "Content\\sub\\b.txt".
        /// </summary>
        private static Dictionary<string, bool> Tree(TreeNode node)
        {
            Dictionary<string, bool> nodes = new Dictionary<string, bool>();
            foreach (TreeNode child in node.Nodes)
            {
                // Assigning by index rather than calling Add means a repeated path overwrites its
                // entry instead of throwing.
                nodes[child.FullPath] = child.Checked;
                foreach (KeyValuePair<string, bool> n in Tree(child))
                    nodes[n.Key] = n.Value;
            }
            return nodes;
        }

        /// <summary>
        /// Keeps only the Content/ and Lib/ entries and sorts them, so the nuspec and other package
        /// bookkeeping entries stay out of the comparison. Zip entry names use forward slashes,
        /// unlike the tree's backslashes.
        /// </summary>
        private static string[] Entries(string package)
        {
            using (ZipArchive zip = ZipFile.OpenRead(package))
                return zip.Entries.Select(e => e.FullName).Where(e => e.StartsWith("Content/") || e.StartsWith("Lib/")).OrderBy(e => e).ToArray();
        }

        /// <summary>
        /// Returns the .csproj path. Each bin/&lt;build&gt;/&lt;name&gt;.dll holds its build name
        /// as text, so reading Lib/Proj.dll later shows which build was packed. When no builds are
        /// passed, no file is written under bin.
        /// </summary>
        private static string MakeProject(string name, params string[] builds)
        {
            string folder = Path.Combine(WizardDriver.TempFolder(), name);
            WizardDriver.WriteFile(folder, "Class1.cs", "class Class1 { }");
            WizardDriver.WriteFile(folder, "obj/Debug/Class1.o", "");
            foreach (string build in builds)
                WizardDriver.WriteFile(folder, string.Format("bin/{0}/{1}.dll", build, name), build);
            return WizardDriver.WriteFile(folder, name + ".csproj", "<Project />");
        }

        [Fact]
        public void CreateBasedOnFolder_LeavesHiddenAndBuildFoldersAndSolutionFilesOut()
        {
            string folder = Path.Combine(WizardDriver.TempFolder(), "MyLib");
            // Each excluded kind of item gets one file: a build folder, a dot folder, Properties,
            // and solution, project and user files. Only a.txt and sub/b.txt are expected to stay
            // checked.
            foreach (string file in new[] { "a.txt", "sub/b.txt", "bin/x.dll", "obj/y.txt", ".svn/z.txt", ".hidden/h.txt", "Properties/AssemblyInfo.cs", "MyLib.sln", "MyLib.csproj", "MyLib.csproj.user", "MyLib.suo", "Other.vbproj" })
                WizardDriver.WriteFile(folder, file, file);
            string output = WizardDriver.TempFolder();

            using (WizardDriver w = new WizardDriver())
            {
                w.ChooseFolder(folder);
                w.Call("createBasedOnFolderSelect_LinkClicked", null, null);
                w.Next();
                // The default id is the folder name followed by ".Package".
                Assert.Equal("MyLib.Package", w.Get<TextBox>("_page1IdTextBox").Text);

                Dictionary<string, bool> tree = Tree(w.Get<TreeNode>("contentNode"));
                Assert.Equal(new[] { "Content\\a.txt", "Content\\sub", "Content\\sub\\b.txt" }, tree.Where(n => n.Value).Select(n => n.Key).OrderBy(n => n));
                // The 12 files plus 6 folders (sub, bin, obj, .svn, .hidden, Properties) make 18
                // nodes. Excluded items therefore remain in the tree, only unchecked.
                Assert.Equal(18, tree.Count);

                Assert.Contains("Package successfuly created [success]", w.FinishCreation(output));
            }
            Assert.Equal(new[] { "Content/a.txt", "Content/sub/b.txt" }, Entries(Path.Combine(output, "MyLib.Package.1.0.0.0.nupkg")));
        }

        [Fact]
        public void CreateBasedOnProject_ListsTheBuilds_AndPacksTheChosenBuildAsLib()
        {
            string project = MakeProject("Proj", "Debug", "Release");
            string output = WizardDriver.TempFolder();

            using (WizardDriver w = new WizardDriver())
            {
                // NoBin has no bin folder and NoBuild has an empty one. Each choice produces a
                // message and sets no build, so the Next below is refused.
                w.FileToChoose = MakeProject("NoBin");
                w.Call("createBasedOnProjectSelect_LinkClicked", null, null);
                w.FileToChoose = MakeProject("NoBuild");
                Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(w.FileToChoose), "bin"));
                w.Call("createBasedOnProjectSelect_LinkClicked", null, null);
                Assert.Equal(new[] { "The selected project doesnt contain an bin directory", "The selected project´s bin directory doesnt contain a build" }, w.Messages);
                w.Next();
                Assert.Equal("Select a build", w.Error("_pageStartCreateBasedOnProjectBuild"));

                w.FileToChoose = project;
                w.Call("createBasedOnProjectSelect_LinkClicked", null, null);
                ComboBox builds = w.Get<ComboBox>("_pageStartCreateBasedOnProjectBuild");
                // The builds are sorted before comparing, because the order of the folder listing
                // is not fixed.
                Assert.Equal(new[] { "Debug", "Release" }, builds.Items.Cast<string>().OrderBy(b => b));
                builds.SelectedItem = "Release";
                w.Next();
                Assert.Equal("Proj.Package", w.Get<TextBox>("_page1IdTextBox").Text);
                // Only the chosen build's dll goes under Lib, named after the project.
                Assert.Equal(new[] { "Lib\\Proj.dll" }, Tree(w.Get<TreeNode>("libNode")).Keys);

                Assert.Contains("Package successfuly created [success]", w.FinishCreation(output));
            }
            string package = Path.Combine(output, "Proj.Package.1.0.0.0.nupkg");
            // Class1.cs is packed as content, while obj/Debug/Class1.o and the .csproj are not.
            Assert.Equal(new[] { "Content/Class1.cs", "Lib/Proj.dll" }, Entries(package));
            using (ZipArchive zip = ZipFile.OpenRead(package))
                Assert.Equal("Release", new StreamReader(zip.GetEntry("Lib/Proj.dll").Open()).ReadToEnd());
        }

        [Fact]
        public void OpenOnAGivenProject_StartsOnCreateBasedOnProjectWithThatBuild()
        {
            string project = MakeProject("Given", "Debug", "Release");

            // The MainForm constructor takes a project path and a build name, and the wizard opens
            // already set to create from that project.
            using (WizardDriver w = new WizardDriver(new MainForm(project, "Release")))
            {
                Assert.True(w.Get<RadioButton>("_pageStartModeCreateBasedOnProjectRadio").Checked);
                Assert.Equal(project, w.Get<Label>("_pageStartCreateBasedOnProjectPathLabel").Text);
                w.Next();
                Assert.Equal("Given.Package", w.Get<TextBox>("_page1IdTextBox").Text);
                Assert.Contains("Content\\Class1.cs", Tree(w.Get<TreeNode>("contentNode")).Keys);
                TreeNode lib = w.Get<TreeNode>("libNode").Nodes[0];
                // The lib node's Tag holds the NugetPackageFile, whose LocalFile points at the
                // chosen build's dll.
                Assert.Equal("Release", File.ReadAllText(((NugetPublishWizard.Models.NugetPackageFile)lib.Tag).LocalFile.FullName));
            }
        }
    }
}
