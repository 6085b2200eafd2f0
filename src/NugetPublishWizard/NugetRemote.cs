/*
 * Runs NuGet.exe from the current working directory to pack, push, publish and delete packages.
 * Each operation resets Output and calls process, which collects standard output and error lines
 * as they arrive. The operation then judges success from the last collected line. A failure leaves
 * its message in Output, and every operation except Pack also copies it into the caller's output
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;

using NugetPublishWizard.Models;
using System.IO;

namespace NugetPublishWizard
{
    public class NugetRemote
    {
        /// <summary>
        /// Filled by the output handler while the tool runs and replaced at the start of each
        /// operation, so it holds only the latest run.
        /// </summary>
        public List<string> Output { get; private set; }
        private string DefaultNugetExePath = Environment.CurrentDirectory + "\\NuGet.exe";

        public NugetRemote()
        {
        }

        public bool Pack(string path)
        {
            Output = new List<string>();
            try
            {
                process(DefaultNugetExePath, string.Format("pack {0}", QuoteArgument(path)));

                // Only the last line decides success, compared case-insensitively; if nothing was
                // printed, the indexing throws and the catch reports the exception text instead.
                if (Output[Output.Count -1].ToLower().Contains("success"))
                    return true;
            }
            catch (Exception ex)
            {
                Output.Clear();
                Output.Add(ex.Message);
            }
            return false;
        }

        public bool Publish(string id, string version, string source, string apikey, ref string output)
        {
            Output = new List<string>();
            try
            {
                process(DefaultNugetExePath, string.Format("publish -source {0} {1} {2} {3}", QuoteArgument(source), QuoteArgument(id), QuoteArgument(version), QuoteArgument(apikey)));
                if (Output.Count != 0)
                    output = GetOutputString();
                // Publish and Push require an exact match of the final line, while Pack and Remove
                // look for a lower-case substring.
                if (Output[Output.Count -1] == "Your package was published to the feed.")
                    return true;
            }
            catch (Exception ex)
            {
                Output.Clear();
                Output.Add(ex.Message);
                output = ex.Message;
            }
            return false;
        }

        public bool Remove(string id, string version, string source, string apikey, ref string output)
        {
            Output = new List<string>();
            try
            {
                // -np suppresses the confirmation prompt, which matters because standard input is
                // redirected and never written to.
                process(DefaultNugetExePath, string.Format("delete -np -source {0} {1} {2} {3}", QuoteArgument(source), QuoteArgument(id), QuoteArgument(version), QuoteArgument(apikey)));
                if (Output.Count != 0)
                    output = GetOutputString();
                if (Output[Output.Count - 1].ToLower().Contains("was deleted from the server"))
                    return true;
            }
            catch (Exception ex)
            {
                Output.Clear();
                Output.Add(ex.Message);
                output = ex.Message;
            }
            return false;
        }

        public bool Push(string path, string source, string apikey, ref string output)
        {
            Output = new List<string>();
            try
            {
                FileInfo packageFile = new FileInfo(path);
                // Only the file name is passed to push, so the package is first copied into the
                // current directory where the tool runs; the finally block deletes that copy.
                FileInfo newPackageFile = new FileInfo(string.Format("{0}\\{1}", Environment.CurrentDirectory, packageFile.Name));
                
                packageFile.CopyTo(newPackageFile.FullName, true);
                
                try
                {
                    process(Environment.CurrentDirectory + "\\NuGet.exe", string.Format("push -source {0} {1} {2}", QuoteArgument(source), QuoteArgument(packageFile.Name), QuoteArgument(apikey)));
                    if (Output.Count != 0)
                        output = GetOutputString();
                    if (Output[Output.Count - 1] == "Your package was published to the feed.")
                        return true;
                }
                catch (Exception ex)
                {
                    Output.Clear();
                    Output.Add(ex.Message);
                    output = ex.Message;
                }
                finally
                {
                    newPackageFile.Delete();
                }
            }
            catch (Exception ex)
            {
                Output.Clear();
                Output.Add(ex.Message);
                output = ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Joins each collected line with a line break so the caller receives the tool's full
        /// transcript.
        /// </summary>
        private string GetOutputString()
        { 
            StringBuilder o = new StringBuilder();
            foreach (string line in Output)
                o.AppendLine(line);
            return o.ToString();          
        }

        /// <summary>
        /// Quotes a value by the Windows command-line convention, in which backslashes are doubled
        /// only before a quote or the closing quote. For example, C:\My Dir\ becomes "C:\My Dir\\":
        /// the inner backslash is kept as is, and the trailing one is doubled so it does not escape
        /// the closing quote. Null or empty input yields an empty string, so that argument drops
        /// out of the command line.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            StringBuilder quoted = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    quoted.Append('\\', backslashes * 2 + 1);
                    quoted.Append('"');
                }
                else
                {
                    quoted.Append('\\', backslashes);
                    quoted.Append(c);
                }
                backslashes = 0;
            }
            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }

        /// <summary>
        /// Both streams go to one handler, so Output interleaves them in arrival order. WaitForExit
        /// without a timeout also waits for the asynchronous readers to drain, so Output is
        /// complete when this returns.
        /// </summary>
        private void process(string nugetEXEPath, string arguments)
        { 
            Process p = new Process();
            p.StartInfo.FileName = nugetEXEPath;  
            p.StartInfo.Arguments = arguments;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.ErrorDialog = false;
            p.StartInfo.UseShellExecute = false;

            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.EnableRaisingEvents = true;

            p.OutputDataReceived += new DataReceivedEventHandler(process_OutputDataReceived);
            p.ErrorDataReceived += new DataReceivedEventHandler(process_OutputDataReceived);

            p.Start();
            p.BeginErrorReadLine();
            p.BeginOutputReadLine();

            p.WaitForExit();
            p.Dispose();
        }

        /// <summary>
        /// A null Data marks the end of a stream and is skipped; the lock is needed because output
        /// and error events can fire on different threads at once.
        /// </summary>
        private void process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data == null)
                return;
            lock (Output)
                Output.Add(e.Data);
        }
    }
}
