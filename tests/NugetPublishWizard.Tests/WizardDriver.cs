/*
 * Drives a real MainForm for the tests by showing it, reaching its private controls, fields and
 * handlers through reflection, and simulating clicks and typing. Each action ends with Pump so
 * queued window messages run before the next assertion. A timer started in the constructor polls
 * for modal forms and answers them: message box text goes into Messages, the directory prompt gets
 * DirectoryToCreate, and file dialogs get FileToChoose. Tests therefore set these fields, or the
 * folder browser path, before the action that opens the dialog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CristiPotlog.Controls;
using Xunit;

namespace NugetPublishWizard.Tests
{
    // Drives the program's MainForm as a user would: shown on screen (Xvfb), buttons clicked, message boxes answered.
    internal sealed class WizardDriver : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, even inside a modal dialog's own message
        /// loop, so it can answer dialogs that block the calling code.
        /// </summary>
        private readonly System.Windows.Forms.Timer _dialogWatch = new System.Windows.Forms.Timer();

        public readonly MainForm Form;
        /// <summary>
        /// Text of each message box answered, in the order the boxes appeared.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        public string DirectoryToCreate;
        public string FileToChoose;

        static WizardDriver()
        {
            // Makes relative paths resolve against the test output folder for every driver.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        public WizardDriver()
            : this(new MainForm())
        {
        }

        public WizardDriver(MainForm form)
        {
            Form = form;
            // The form is shown and events are pumped before the first action, so its startup
            // handling has run.
            Form.Show();
            _dialogWatch.Interval = 50;
            _dialogWatch.Tick += delegate { AnswerDialogs(); };
            _dialogWatch.Start();
            Pump();
        }

        public Wizard Wizard
        {
            get { return Get<Wizard>("_wizard"); }
        }

        public T Get<T>(string field)
        {
            // Reads a private instance field by name. A misspelled name makes GetField return
            // null, so the call throws NullReferenceException, and a wrong T throws
            // InvalidCastException.
            return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Call(string method, params object[] arguments)
        {
            // Exceptions thrown by the handler arrive wrapped in TargetInvocationException.
            typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, arguments);
            Pump();
        }

        public void Type(string textBox, string text)
        {
            TextBox box = Get<TextBox>(textBox);
            box.Text = text;
            // Pushes the new text into each bound source at once, since bindings normally write
            // back only on validation.
            foreach (Binding binding in box.DataBindings)
                binding.WriteValue();
            Pump();
        }

        public void Check(string radio)
        {
            Get<RadioButton>(radio).PerformClick();
            Pump();
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Pump();
        }

        public void Next()
        {
            // Single throws if neither label is present, or more than one matches, so a page
            // without a forward button stops the test here.
            Wizard.Controls.OfType<Button>().Single(b => b.Text == "Next >" || b.Text == "Finish").PerformClick();
            Pump();
        }

        public void Back()
        {
            Wizard.Controls.OfType<Button>().Single(b => b.Text == "< Back").PerformClick();
            Pump();
        }

        public void NextTo(string page)
        {
            // Clicks Next at most ten times and stops as soon as the page is selected; the
            // assertion fails if it was never reached.
            for (int i = 0; i < 10 && Wizard.SelectedPage != Get<WizardPage>(page); i++)
                Next();
            Assert.Same(Get<WizardPage>(page), Wizard.SelectedPage);
        }

        public string Error(string control)
        {
            // Returns the error text the provider holds for the control.
            return Get<ErrorProvider>("errorProvider1").GetError(Get<Control>(control));
        }

        // From page 1 of a create mode: a description and an author, Next up to the output directories, then build.
        public List<string> FinishCreation(string outputFolder)
        {
            Type("_page1DescriptionTextBox", "A package");
            Type("_page2AddAuthorTextBox", "Jane Doe");
            Click("_page2AddAuthorButton");
            NextTo("_Page6");
            ChooseFolder(outputFolder);
            Click("_page6AddOutputDirectorie");
            NextTo("_Page8");
            return BuildPanelLines();
        }

        public List<string> BuildPanelLines()
        {
            // Each label's trimmed text gets a status from its icon's pixel at (8, 8). A green
            // component above 100 adds " [success]", and any other value adds " [failure]"; for
            // example, G = 180 gives success and G = 40 gives failure. A label without an image
            // stays bare.
            return Get<FlowLayoutPanel>("_page6BuildPanel").Controls.Cast<Label>().Select(l => l.Text.Trim() + (l.Image == null ? "" : ((Bitmap)l.Image).GetPixel(8, 8).G > 100 ? " [success]" : " [failure]")).ToList();
        }

        public static void Pump()
        {
            // Several rounds let messages posted by earlier handlers be processed too, not only
            // those already queued.
            for (int i = 0; i < 10; i++)
                Application.DoEvents();
        }

        public static void Until(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Fails the test after 30 seconds instead of hanging. Between checks it pumps
                // messages and sleeps 20 ms.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // The next file dialog is answered with FileToChoose, the next folder browser with the folder chosen here.
        public void ChooseFolder(string path)
        {
            Get<FolderBrowserDialog>("folderBrowserDialog").SelectedPath = path;
        }

        private void AnswerDialogs()
        {
            // The modal forms are copied to a list first because closing one changes
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                ComboBox fileName = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                // A form with a private msgbox_text field is taken as a message box: its text is
                // recorded and it is closed without pressing a button.
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(f));
                    f.Close();
                }
                else if (f is CreateDirectoryForm)
                {
                    // The directory prompt's single text box gets DirectoryToCreate, and the
                    // prompt is confirmed with OK.
                    f.Controls.OfType<TextBox>().Single().Text = DirectoryToCreate;
                    f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                }
                else
                {
                    // Any other modal form is treated as a file or folder dialog. An editable
                    // combo box, if present, receives FileToChoose, and then the first Open, Save
                    // or OK button is pressed.
                    if (fileName != null)
                        fileName.Text = FileToChoose;
                    f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save" || b.Text == "OK").PerformClick();
                }
            }
        }

        public void Dispose()
        {
            // The timer is disposed before the form, so no later tick tries to answer dialogs for
            // a disposed form.
            _dialogWatch.Dispose();
            Form.Dispose();
        }

        public static string TempFolder()
        {
            // Each call makes a new GUID-named folder under the system temp path, so tests do not
            // share files.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "NugetPublishWizard.Tests", Guid.NewGuid().ToString())).FullName;
        }

        public static string WriteFile(string folder, string relativePath, string text)
        {
            string path = Path.Combine(folder, relativePath);
            // Creates any parent folders named in relativePath first, so a path such as
            // sub/file.txt works.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }
    }
}
