/*
 * Exercises the wizard's persistence paths through WizardDriver: the API key kept in application
 * settings, package templates saved and loaded through file dialogs, and the binder that limits
 * which types a template file may contain. Each test opens real MainForm instances and drives them
 * by private control names. It then reads private fields back to check both the model and the
 * controls. Settings are reloaded between wizards so the assertions see stored values rather than
 * in-memory ones.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using NugetPublishWizard.Models;
using Xunit;

namespace NugetPublishWizard.Tests
{
    /// <summary>
    /// Tests in the "Wizard" collection do not run in parallel with each other; these show forms
    /// and write shared user settings.
    /// </summary>
    [Collection("Wizard")]
    public class SettingsAndTemplateTests
    {
        [Fact]
        public void ApiKey_AGuidIsKeptForTheNextStart_AndOtherTextStaysUnsaved()
        {
            // A GUID-shaped key, which the first wizard should accept and persist.
            const string key = "0f8fad5b-d9cb-469f-a165-70867728950e";
            using (WizardDriver w = new WizardDriver())
            {
                // Typing on page 6 must mirror into the start page's key box and enable pushing to
                // a server.
                w.Type("_page6ApiKeyTextBox", key);
                Assert.Equal(key, w.Get<TextBox>("_pageStartApiKeyTextBox2").Text);
                Assert.True(w.Get<CheckBox>("_page6PushToServerCheckBox").Enabled);
            }

            // The Settings type is found by name and its Default instance is read through
            // reflection. Reload rereads the stored values, so the second wizard starts from what
            // was saved.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("NugetPublishWizard.Properties.Settings").GetProperty("Default").GetValue(null);
            settings.Reload();
            using (WizardDriver w = new WizardDriver())
            {
                Assert.Equal(key, w.Get<TextBox>("_page6ApiKeyTextBox").Text);
                Assert.Equal(key, w.Get<TextBox>("_pageStartApiKeyTextBox2").Text);

                // Text that is not a whole GUID still mirrors into both boxes but disables
                // pushing.
                w.Type("_pageStartApiKeyTextBox2", "0f8fad5b");
                Assert.Equal("0f8fad5b", w.Get<TextBox>("_page6ApiKeyTextBox").Text);
                Assert.Equal("0f8fad5b", w.Get<TextBox>("_pageStartApiKeyTextBox2").Text);
                Assert.False(w.Get<CheckBox>("_page6PushToServerCheckBox").Enabled);
            }
            // After reloading, the stored key is still the GUID, so the shorter text was never
            // saved.
            settings.Reload();
            Assert.Equal(key, settings["ApiKey"]);
        }

        [Fact]
        public void Template_SavedOnPage6_LoadsBackIntoANewWizard()
        {
            string folder = WizardDriver.TempFolder();
            WizardDriver.WriteFile(folder, "readme.txt", "read me");
            string template = Path.Combine(folder, "demo.nupkgtmpl");
            using (WizardDriver w = new WizardDriver())
            {
                w.ChooseFolder(folder);
                // Invokes the create-from-folder link handler directly, using the folder preset in
                // the folder browser.
                w.Call("createBasedOnFolderSelect_LinkClicked", null, null);
                w.Next();
                w.Type("_page1IdTextBox", "Template.Package");
                w.Type("_page1VersionTextBox", "3.1");
                w.Type("_page2AddAuthorTextBox", "Jane Doe");
                w.Click("_page2AddAuthorButton");
                w.Next();
                w.Type("_page3LocalDependencieIdTextBox", "Other.Lib");
                w.Type("_page3LocalDependencieVersionTextBox", "2.0");
                w.Click("_page3AddLocalDependencie");
                w.Next();
                // The language is chosen by the item's display name and checked again on the same
                // page after loading.
                w.Get<ComboBox>("_page4LanguageComboBox").SelectedItem = "German (Germany)";
                w.Next();
                w.Type("_page4AddTagTextBox", "demo");
                w.Click("_page4AddTagButton");
                w.NextTo("_Page6");
                // The same temporary folder doubles as the output directory, so the loaded
                // template must list it on page 6.
                w.ChooseFolder(folder);
                w.Click("_page6AddOutputDirectorie");
                w.Next();
                w.Back();
                // The save dialog opened by the link handler is answered with this path by the
                // driver's dialog timer.
                w.FileToChoose = template;
                w.Call("_page6SaveTemplatePath_LinkClicked", null, null);
            }

            using (WizardDriver w = new WizardDriver())
            {
                w.Next();
                w.FileToChoose = template;
                w.Call("_page1LoadTemplatePath_LinkClicked", null, null);
                // Checks both the loaded model and each page's controls; a dependency prints as
                // its id followed by its version in parentheses.
                NugetPackageMetaData metaData = w.Get<NugetPackage>("_package").MetaData;
                Assert.Equal("Template.Package", metaData.Id);
                Assert.Equal(new[] { "Jane Doe" }, metaData.Authors);
                Assert.Equal("Other.Lib (2.0)", metaData.Dependencies.Single().ToString());
                Assert.Equal("Template.Package", w.Get<TextBox>("_page1IdTextBox").Text);
                Assert.Equal("3.1", w.Get<TextBox>("_page1VersionTextBox").Text);
                Assert.Equal(new object[] { "Jane Doe" }, w.Get<ListBox>("_page1AuthorslistBox").Items.Cast<object>());
                Assert.Equal(new object[] { "demo" }, w.Get<ListBox>("_page4TagsListBox").Items.Cast<object>());
                Assert.Equal("Other.Lib (2.0)", w.Get<ListBox>("dependenciesListBox").Items.Cast<object>().Single().ToString());
                w.Next();
                w.Next();
                Assert.Equal("German (Germany)", w.Get<ComboBox>("_page4LanguageComboBox").SelectedItem);
                w.NextTo("_Page6");
                Assert.Equal(new object[] { folder }, w.Get<ListBox>("_page6OutputDirectories").Items.Cast<object>());
            }
        }

        [Fact]
        public void Template_TheBinderRefusesATypeOutsideItsList()
        {
            // The binder is a non-public nested type of MainForm, created with its non-public
            // constructor allowed.
            SerializationBinder binder = (SerializationBinder)Activator.CreateInstance(typeof(MainForm).GetNestedType("TemplateSerializationBinder", BindingFlags.NonPublic), true);
            Assert.Equal(typeof(NugetPackage), binder.BindToType(typeof(NugetPackage).Assembly.FullName, typeof(NugetPackage).FullName));
            Assert.Equal(typeof(FileInfo), binder.BindToType(typeof(FileInfo).Assembly.FullName, typeof(FileInfo).FullName));
            // Hashtable, Form and a List of Form are all refused with SerializationException, so a
            // generic type whose argument is not listed is rejected too.
            Assert.Throws<SerializationException>(() => binder.BindToType(typeof(AppDomain).Assembly.FullName, typeof(System.Collections.Hashtable).FullName));
            Assert.Throws<SerializationException>(() => binder.BindToType(typeof(Form).Assembly.FullName, typeof(Form).FullName));
            Assert.Throws<SerializationException>(() => binder.BindToType(typeof(AppDomain).Assembly.FullName, typeof(System.Collections.Generic.List<Form>).FullName));

            // A template file written with BinaryFormatter that holds only a Hashtable, a type
            // outside the binder's list.
            string template = Path.Combine(WizardDriver.TempFolder(), "foreign.nupkgtmpl");
            using (FileStream stream = File.Create(template))
                new BinaryFormatter().Serialize(stream, new System.Collections.Hashtable());
            using (WizardDriver w = new WizardDriver())
            {
                NugetPackage before = w.Get<NugetPackage>("_package");
                // Loading the foreign file must leave the current package instance in place rather
                // than replacing it.
                w.Form.LoadTemplate(template);
                Assert.Same(before, w.Get<NugetPackage>("_package"));
            }
        }
    }
}
