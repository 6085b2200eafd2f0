// Stand-in for NuGet.exe 1.x, the command line that NugetRemote runs from the current directory.
// It takes exactly the arguments NugetRemote passes (pack, push, publish, delete) and prints the texts
// NugetRemote looks for; the server side is the gallery stand-in in stubs/Gallery.
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using NuGet.Packaging;

namespace NuGet
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // NugetRemote starts this program as "<current directory>\NuGet.exe": under Mono that path hides
            // the folder that the NuGet.Packaging assemblies lie in, so they are looked up beside this file.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/')), new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            int code = Run(args);
            // Mono 6.8 now and then aborts at its own shutdown while it stops the I/O thread that HttpWebRequest
            // started ("Assertion at mono-threads.c"), and that text would join the output NugetRemote lists:
            // on Unix the stand-in leaves at once, its output written.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Console.Out.Flush();
                _exit(code);
            }
            return code;
        }

        [DllImport("libc")]
        private static extern void _exit(int status);

        private static int Run(string[] args)
        {
            try
            {
                switch (args[0])
                {
                    case "pack":
                        return Pack(args[1]);
                    case "push":
                        string id = Send("PUT", args[2], "api/packages", args[4], File.ReadAllBytes(args[3]));
                        Console.WriteLine("Publishing {0} to the live feed...", id.Replace('/', ' '));
                        Send("POST", args[2], string.Format("api/packages/{0}/publish", id), args[4], null);
                        Console.WriteLine("Your package was published to the feed.");
                        return 0;
                    case "publish":
                        Console.WriteLine("Publishing {0} {1} to the live feed...", args[3], args[4]);
                        Send("POST", args[2], string.Format("api/packages/{0}/{1}/publish", args[3], args[4]), args[5], null);
                        Console.WriteLine("Your package was published to the feed.");
                        return 0;
                    case "delete":
                        Send("DELETE", args[3], string.Format("api/packages/{0}/{1}", args[4], args[5]), args[6], null);
                        Console.WriteLine("{0} {1} was deleted from the server.", args[4], args[5]);
                        return 0;
                }
                Console.WriteLine("Unknown command: {0}", args[0]);
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                Console.WriteLine(response == null ? ex.Message : new StreamReader(response.GetResponseStream()).ReadToEnd());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return 1;
        }

        private static int Pack(string nuspecPath)
        {
            FileInfo nuspec = new FileInfo(nuspecPath);
            PackageBuilder builder = new PackageBuilder(nuspec.FullName, nuspec.DirectoryName, null, false);
            NuspecReader reader = new NuspecReader(nuspec.FullName);
            string fileName = Path.Combine(Environment.CurrentDirectory, string.Format("{0}.{1}.nupkg", reader.GetId(), reader.GetMetadataValue("version")));
            using (Stream stream = File.Create(fileName))
                builder.Save(stream);
            Console.WriteLine("Successfully created package '{0}'.", fileName);
            return 0;
        }

        private static string Send(string method, string server, string path, string apiKey, byte[] body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(server + path);
            request.Method = method;
            request.Headers["X-NuGet-ApiKey"] = apiKey;
            request.ContentLength = body == null ? 0 : body.Length;
            if (body != null)
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            using (WebResponse response = request.GetResponse())
                return new StreamReader(response.GetResponseStream()).ReadToEnd();
        }
    }
}
