/*
 * Starts Gallery.exe from the test output folder with a loopback URL and a new temp data folder,
 * and waits for its first output line before any test uses it. Push builds and pushes a package
 * through the same NugetPackage calls the wizard uses. Dispose kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using NugetPublishWizard.Models;
using Xunit;

namespace NugetPublishWizard.Tests
{
    // Runs the gallery stand-in (stubs/Gallery) on a free loopback port for one test.
    internal sealed class GalleryServer : IDisposable
    {
        private readonly Process _process;

        public readonly string Url;

        public GalleryServer()
        {
            // Port 0 lets the system pick a free port. The listener is stopped right away so
            // Gallery.exe can bind the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = string.Format("http://127.0.0.1:{0}/v1/", ((IPEndPoint)probe.LocalEndpoint).Port);
            probe.Stop();

            // The arguments are the URL followed by the quoted data folder. A fresh temp folder
            // gives each server an empty store.
            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Gallery.exe"), string.Format("{0} \"{1}\"", Url, WizardDriver.TempFolder()));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            _process = Process.Start(start);
            // ReadLine blocks until the gallery writes its first line, so no request is sent
            // before it is listening.
            Assert.StartsWith("Gallery listening", _process.StandardOutput.ReadLine());
        }

        // Builds a package with NugetPackage.Build and pushes it with NugetPackage.Push, as the wizard does.
        public string Push(string id, string version, string apiKey, params NugetDependencie[] dependencies)
        {
            NugetPackage package = new NugetPackage();
            package.MetaData.Id = id;
            package.MetaData.Version = version;
            package.MetaData.Description = "Package " + id;
            package.MetaData.Authors.Add("Jane Doe");
            package.MetaData.Dependencies.AddRange(dependencies);
            package.Content.Add(new NugetPackageFile() { LocalFile = new FileInfo(WizardDriver.WriteFile(WizardDriver.TempFolder(), "readme.txt", id)), PackageFile = "Content\\readme.txt" });

            string output = null, file = null;
            // Build fills output with its text and file with the .nupkg path. output also serves
            // as the assert message when a call fails.
            Assert.True(package.Build(ref output, ref file), output);
            string pushed = Path.Combine(WizardDriver.TempFolder(), Path.GetFileName(file.Replace('\\', '/')));
            // The package is moved into its own temp folder, and that path is returned so tests
            // can push the same file again through the wizard.
            File.Move(file, pushed);
            Assert.True(NugetPackage.Push(pushed, Url, apiKey, ref output), output);
            return pushed;
        }

        public void Dispose()
        {
            // Kill ends the process immediately, without any shutdown request.
            _process.Kill();
            _process.Dispose();
        }
    }
}
