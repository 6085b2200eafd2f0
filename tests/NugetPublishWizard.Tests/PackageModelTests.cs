/*
 * Tests the model classes without the form: the IsValidId rules, the per-property error text
 * returned by the metadata indexer, and NugetPackage.Build writing authors, tags and dependencies
 * into the nuspec. Build reports failure through its return value and the text left in output.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using NugetPublishWizard.Models;
using Xunit;

namespace NugetPublishWizard.Tests
{
    [Collection("Wizard")]
    public class PackageModelTests
    {
        [Fact]
        public void MetaData_IdUrlAndLicenseRules()
        {
            // Valid ids are runs of letters and digits joined by single ".", "-" or "_"
            // characters.
            foreach (string id in new[] { "Demo", "Demo.Package", "my-lib_2", "A.B-C_D" })
                Assert.True(NugetPackageMetaData.IsValidId(id), id);
            // Each case is rejected: empty, null, a space, a doubled separator, a leading or
            // trailing separator, two different separators in a row, and a slash.
            foreach (string id in new[] { "", null, "Demo Package", "Demo..Package", ".Demo", "Demo.", "Demo-.x", "Demo/x" })
                Assert.False(NugetPackageMetaData.IsValidId(id), id);

            NugetPackageMetaData metaData = new NugetPackageMetaData() { Id = "Demo", ProjectUrl = "http://example.org/", IconUrl = "", LicenseUrl = null };
            // The indexer returns an empty string when the named property has no error. An empty
            // Description is not flagged here, but Build refuses it below.
            Assert.Equal(string.Empty, metaData["Id"]);
            Assert.Equal(string.Empty, metaData["ProjectUrl"]);
            Assert.Equal(string.Empty, metaData["IconUrl"]);
            Assert.Equal(string.Empty, metaData["RequireLicenseAcceptance"]);
            Assert.Equal(string.Empty, metaData["Description"]);

            metaData.Id = "Demo Package";
            metaData.IconUrl = "not a url";
            metaData.RequireLicenseAcceptance = true;
            Assert.NotEqual(string.Empty, metaData["Id"]);
            Assert.NotEqual(string.Empty, metaData["IconUrl"]);
            // Requiring license acceptance while LicenseUrl is null is an error, and setting a URL
            // clears it.
            Assert.NotEqual(string.Empty, metaData["RequireLicenseAcceptance"]);
            metaData.LicenseUrl = "http://example.org/license";
            Assert.Equal(string.Empty, metaData["RequireLicenseAcceptance"]);
        }

        [Fact]
        public void Build_WritesAuthorsTagsAndDependencies_AndReportsAnInvalidPackage()
        {
            string folder = WizardDriver.TempFolder();
            NugetPackage package = new NugetPackage();
            package.MetaData.Id = "Model.Package";
            package.MetaData.Version = "2.0.1";
            package.MetaData.Authors.AddRange(new[] { "Jane", "John" });
            package.MetaData.Tags.AddRange(new[] { "demo", "wizard" });
            package.MetaData.Dependencies.Add(new NugetDependencie() { Id = "Newest.Lib", Version = "newest" });
            package.MetaData.Dependencies.Add(new NugetDependencie() { Id = "Fixed.Lib", Version = "1.5" });
            package.Lib.Add(new NugetPackageFile() { LocalFile = new FileInfo(WizardDriver.WriteFile(folder, "Model.dll", "dll")), PackageFile = "Lib\\Model.dll" });

            string output = null, file = null;
            // Without a description, Build returns false and output names the missing field.
            Assert.False(package.Build(ref output, ref file));
            Assert.Contains("description", output);

            package.MetaData.Description = "A model package";
            Assert.True(package.Build(ref output, ref file), output);
            using (ZipArchive zip = ZipFile.OpenRead(file))
            {
                Assert.NotNull(zip.GetEntry("Lib/Model.dll"));
                // Single asserts that the nuspec root has exactly one child element, the metadata.
                XElement metadata = XDocument.Load(zip.GetEntry("Model.Package.nuspec").Open()).Root.Elements().Single();
                XNamespace ns = metadata.Name.Namespace;
                // Authors are joined with a comma and no space, and tags with a single space.
                Assert.Equal("Jane,John", metadata.Element(ns + "authors").Value);
                Assert.Equal("demo wizard", metadata.Element(ns + "tags").Value);
                // A "newest" dependency is written without a version attribute, so the cast gives
                // null and the key ends in ":". "1.5" is written as "1.5.0".
                Assert.Equal(new[] { "Newest.Lib:", "Fixed.Lib:1.5.0" }, metadata.Descendants(ns + "dependency").Select(d => d.Attribute("id").Value + ":" + (string)d.Attribute("version")));
            }
            // Build wrote the package to a path it chose, so the file is deleted here.
            File.Delete(file);
        }
    }
}
