/*
 * Serializable pairing of a local file with a package-side file string.
 */
using System;
using System.IO;

namespace NugetPublishWizard.Models
{
    [Serializable]
    public class NugetPackageFile
    {
        public FileInfo LocalFile { get; set; }
        public string PackageFile { get; set; }
    }
}
