/*
 * Holds the settings for a NuGet package and turns them into a .nupkg file. Build writes a .nuspec
 * from MetaData into a fresh temporary folder and copies each Content and Lib file there at its
 * package-relative path. It then runs the pack command through NugetRemote and deletes the folder
 * afterwards. The static Push, Publish and Remove helpers each create their own NugetRemote and
 * forward to it. GetBuildSummary and ToString render the same state as text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;

namespace NugetPublishWizard.Models
{
    [Serializable]
    public class NugetPackage
    {

        /// <summary>
        /// Created together with the instance so the constructor can fill defaults into it;
        /// replacing it through the setter discards those defaults.
        /// </summary>
        private NugetPackageMetaData _metaData = new NugetPackageMetaData();
        public NugetPackageMetaData MetaData
        {
            get { return _metaData; }
            set { _metaData = value; }
        }

        /// <summary>
        /// Each entry pairs a local source file with its relative path inside the package, and
        /// Build uses that path as the copy target under the temporary folder.
        /// </summary>
        public List<NugetPackageFile> Lib { get; set; }
        public List<NugetPackageFile> Content { get; set; }

        public string ProjectFileName { get; set; }
        public string ActiveConfigurationName { get; set; }
        /// <summary>
        /// Read here only by GetBuildSummary, which lists each entry under Output.
        /// </summary>
        public List<string> OutputDirectories { get; set; }

        public bool PushPackage { get; set; }
        public bool PublishPackage { get; set; }

        public NugetPackage()
        {
            MetaData.Id = string.Empty;
            _metaData.Language = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            _metaData.Version = new Version(1, 0, 0, 0).ToString();
            _metaData.Authors = new List<string>();
            _metaData.Owners = new List<string>();
            _metaData.Tags = new List<string>();
            _metaData.Dependencies = new List<NugetDependencie>();
            Content = new List<NugetPackageFile>();
            Lib = new List<NugetPackageFile>();
            OutputDirectories = new List<string>();
        }

        /// <summary>
        /// Returns true only when pack reports success and the expected .nupkg exists, and then
        /// sets output to a fixed message; otherwise output gets the last line NugetRemote kept.
        /// After packing, filePath is set to the current directory plus Id.Version.nupkg, for
        /// example MyLib.1.0.0.0.nupkg, because the package is looked for there rather than in the
        /// temporary folder.
        /// </summary>
        public bool Build(ref string output, ref string filePath)
        {
            //Create tmp Directory
            string tmpDirectory = Path.GetTempPath();
            // A GUID-named subfolder of the temp path gives each build its own folder, so files
            // from other builds do not mix into this package.
            Guid g = Guid.NewGuid();

            tmpDirectory += string.Format("{0}\\", g.ToString());
            Directory.CreateDirectory(tmpDirectory);

            try
            {
                FileInfo nuspecFile = new FileInfo(string.Format("{0}\\Package.nuspec", tmpDirectory));
                CreateNugetspecFile(nuspecFile);

                //copy files to temp Folder
                foreach (NugetPackageFile packageFile in Content)
                {
                    NugetPackageFile d = packageFile;
                    FileInfo destFile = new FileInfo(string.Format("{0}\\{1}", tmpDirectory, d.PackageFile));
                    // PackageFile may contain subfolders, so the target directory is created
                    // before copying; CopyTo overwrites a file that already exists.
                    if (!destFile.Directory.Exists)
                        destFile.Directory.Create();
                    d.LocalFile.CopyTo(destFile.FullName, true);
                }

                foreach (NugetPackageFile packageFile in Lib)
                {
                    NugetPackageFile d = packageFile;
                    FileInfo destFile = new FileInfo(string.Format("{0}\\{1}", tmpDirectory, d.PackageFile));
                    if (!destFile.Directory.Exists)
                        destFile.Directory.Create();
                    d.LocalFile.CopyTo(destFile.FullName, true);
                }

                NugetRemote nugetRemote = new NugetRemote();
                bool result = nugetRemote.Pack(nuspecFile.FullName);
                filePath = string.Format("{0}\\{1}.{2}.nupkg", Environment.CurrentDirectory, MetaData.Id, MetaData.Version);
                if (File.Exists(filePath) && result)
                {
                    output = "Package successfuly created";
                    return true;
                }

                // When packing fails, Output holds either the tool's printed lines or a single
                // exception message, and the last entry is reported.
                output = nugetRemote.Output[nugetRemote.Output.Count - 1];
                return false;
            }
            finally
            {
                // Runs on success, failure and exceptions alike; the .nupkg is looked for outside
                // this folder, so deleting the folder recursively leaves it in place.
                Directory.Delete(tmpDirectory, true);
            }
        }

        /// <summary>
        /// Each helper builds a fresh NugetRemote, so no Output is shared between calls.
        /// </summary>
        public static bool Push(string packagePath, string source, string apiKey, ref string output)
        { 
            NugetRemote nugetRemote = new NugetRemote();
            return nugetRemote.Push(packagePath, source, apiKey, ref output);
        }

        public static bool Publish(string id, string version, string source, string apiKey, ref string output)
        {
            NugetRemote nugetRemote = new NugetRemote();
            return nugetRemote.Publish(id, version, source, apiKey, ref output);
        }

        public static bool Remove(string id, string version, string source, string apiKey, ref string output)
        {
            NugetRemote nugetRemote = new NugetRemote();
            return nugetRemote.Remove(id, version, source, apiKey, ref output);
        }

        /// <summary>
        /// Writes a package/metadata manifest in which id and version are always present and most
        /// optional elements appear only when they hold a value.
        /// </summary>
        private void CreateNugetspecFile(FileInfo filePath)
        {
            XmlTextWriter writer = new XmlTextWriter(filePath.FullName, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            writer.WriteStartDocument();
            writer.WriteStartElement("package");

            writer.WriteStartElement("metadata");

            writer.WriteElementString("id", MetaData.Id);
            writer.WriteElementString("version", MetaData.Version.ToString());

            if (!string.IsNullOrEmpty(MetaData.Title))
                writer.WriteElementString("title", MetaData.Title);

            // Only CRLF pairs are removed, which joins the lines without a space; a lone LF stays
            // in the text.
            if (!string.IsNullOrEmpty(MetaData.Description))
                writer.WriteElementString("description", MetaData.Description.Replace("\r\n",""));

            if (MetaData.Summary != null)
                writer.WriteElementString("summary", MetaData.Summary.Replace("\r\n", ""));
            
            if (MetaData.Language != null)
                writer.WriteElementString("language", MetaData.Language.ToString());

            if (!string.IsNullOrEmpty(MetaData.ProjectUrl))
                writer.WriteElementString("projectUrl", MetaData.ProjectUrl.ToString());

            if (!string.IsNullOrEmpty(MetaData.IconUrl))
                writer.WriteElementString("iconUrl", MetaData.IconUrl.ToString());

            // requireLicenseAcceptance is written only together with a license URL, and the bool's
            // True/False is lowered to the true/false form the manifest uses.
            if (!string.IsNullOrEmpty(MetaData.LicenseUrl))
            {
                writer.WriteElementString("licenseUrl", MetaData.LicenseUrl.ToString());
                writer.WriteElementString("requireLicenseAcceptance", MetaData.RequireLicenseAcceptance.ToString().ToLower());
            }

            // Authors and owners are passed ',' as the separator while tags get a space, matching
            // how the nuspec format delimits these fields.
            if (MetaData.Authors != null && MetaData.Authors.Count != 0)
            {
                writer.WriteElementString("authors",Helper.ListToString(MetaData.Authors, ','));
            }

            if (MetaData.Owners != null && MetaData.Owners.Count != 0)
            {
                writer.WriteElementString("owners",Helper.ListToString(MetaData.Owners, ','));
            }

            if (MetaData.Tags != null && MetaData.Tags.Count != 0)
            {
                writer.WriteElementString("tags", Helper.ListToString(MetaData.Tags, ' '));
            }

            if (MetaData.Dependencies.Count != 0)
            {
                writer.WriteStartElement("dependencies");

                foreach (NugetDependencie dependence in MetaData.Dependencies)
                {
                    writer.WriteStartElement("dependency");
                    writer.WriteAttributeString("id", dependence.Id);

                    // The value newest marks the absence of a constraint: the version attribute is
                    // left out, so any version satisfies the dependency.
                    if (dependence.Version != "newest")
                        writer.WriteAttributeString("version", dependence.Version);

                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            
            // Closes metadata and then package before ending the document, and Close flushes the
            // file so pack can read it.
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
        }
        
        public override string ToString()
        {
            return string.Format("{0} ({1})", MetaData.Id, MetaData.Version.ToString());
        }

        /// <summary>
        /// Starts from the metadata summary and appends the Content and Lib sections only when they
        /// have files. The Output section is always added, even when it is empty.
        /// </summary>
        public string GetBuildSummary()
        {
            StringBuilder o = new StringBuilder(MetaData.GetBuildSummary());

            if (Content.Count != 0)
            {
                o.AppendLine();
                o.AppendLine("Content");
                o.AppendLine("--------------------------------------------------------------------");
                foreach (NugetPackageFile file in Content)
                {
                    NugetPackageFile p = file;
                    o.AppendLine(p.PackageFile);
                }
                o.AppendLine("--------------------------------------------------------------------");
            }

            if (Lib.Count != 0)
            {
                o.AppendLine();
                o.AppendLine("Lib");
                o.AppendLine("--------------------------------------------------------------------");
                foreach (NugetPackageFile file in Lib)
                {
                    NugetPackageFile p = file;
                    o.AppendLine(p.PackageFile);
                }
                o.AppendLine("--------------------------------------------------------------------");
            }

            o.AppendLine();
            o.AppendLine("Output");
            o.AppendLine("--------------------------------------------------------------------");
            foreach (string p in OutputDirectories)
            {
                o.AppendLine(p);
            }
            o.AppendLine("--------------------------------------------------------------------");
            return o.ToString();
            
        }
    }
}
