/*
 * Tests the wizard against a gallery from GalleryServer: package information lookup, create with
 * push and publish, and push, publish and delete under the owning key and another key.
 * RunFromStartPage runs one start-page mode in a fresh WizardDriver and returns the build panel
 * lines followed by any messages. That single list covers both success output and errors shown as
 * messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NugetPublishWizard.Models;
using NugetPublishWizard.NugetFeedService;
using Xunit;

namespace NugetPublishWizard.Tests
{
    [Collection("Wizard")]
    public class ServerTests
    {
        private const string ApiKey = "8a1f4c3e-2b5d-4e6f-9a7b-1c2d3e4f5a6b";
        /// <summary>
        /// Packages are pushed with ApiKey. The tests expect OtherApiKey to be refused for push and
        /// delete on them.
        /// </summary>
        private const string OtherApiKey = "11111111-2222-3333-4444-555555555555";

        private static List<string> RunFromStartPage(GalleryServer gallery, string mode, string id, string version, string apiKey)
        {
            using (WizardDriver w = new WizardDriver())
            {
                w.Check(mode);
                w.Type("_pageStartNugetServerTextBox", gallery.Url);
                w.Type("_pageStartApiKeyTextBox2", apiKey);
                w.Type("_pageStartPublishRemoveId", id);
                w.Type("_pageStartPublishRemoveVersion", version);
                w.Next();
                List<string> lines = w.BuildPanelLines();
                // Messages follow the panel lines, so a lookup that finds nothing returns just its
                // message.
                lines.AddRange(w.Messages);
                return lines;
            }
        }

        [Fact]
        public void ShowPackageInformation_ListsEachVersionAndThePackagesDependingOnIt()
        {
            using (GalleryServer gallery = new GalleryServer())
            {
                gallery.Push("Base.Lib", "1.0", ApiKey);
                gallery.Push("Base.Lib", "2.0", ApiKey);
                gallery.Push("App.Lib", "1.5", ApiKey, new NugetDependencie() { Id = "Base.Lib", Version = "2.0" });

                // An empty version lists every pushed version, one line each, oldest first in this
                // test.
                List<string> lines = RunFromStartPage(gallery, "_pageStartModePackageStat", "Base.Lib", "", "");
                Assert.Equal(2, lines.Count);
                Assert.Contains("Version: 1.0.0\n", lines[0]);
                Assert.Contains("Version: 2.0.0\n", lines[1]);
                Assert.Contains("Authors: Jane Doe", lines[0]);
                // Carriage returns are removed so the comparison holds whether lines end with \r\n
                // or \n.
                Assert.Contains("Packages Depend on \"Base.Lib\":\n   + App.Lib (1.5.0)", lines[0].Replace("\r", ""));

                // With a version given, only that version is shown. A package with no dependents
                // reports "none".
                lines = RunFromStartPage(gallery, "_pageStartModePackageStat", "App.Lib", "1.5", "");
                Assert.Single(lines);
                Assert.Contains("Packages Depend on \"App.Lib\": none", lines[0]);

                lines = RunFromStartPage(gallery, "_pageStartModePackageStat", "Base.Lib", "3.0", "");
                // Version 3.0 was never pushed, so the only line is the not-found message naming
                // the server URL.
                Assert.Equal(new[] { "Package not found on " + gallery.Url }, lines);
            }
        }

        [Fact]
        public void CreateThenPushAndPublish_PutsTheNewPackageOnTheFeed()
        {
            string folder = Path.Combine(WizardDriver.TempFolder(), "Fresh");
            WizardDriver.WriteFile(folder, "readme.txt", "read me");

            using (GalleryServer gallery = new GalleryServer())
            using (WizardDriver w = new WizardDriver())
            {
                w.Type("_pageStartNugetServerTextBox", gallery.Url);
                w.ChooseFolder(folder);
                w.Call("createBasedOnFolderSelect_LinkClicked", null, null);
                w.Next();
                w.Type("_page6ApiKeyTextBox", ApiKey);
                w.Get<CheckBox>("_page6PushToServerCheckBox").Checked = true;
                w.Get<CheckBox>("_page6PublishToServerCheckBox").Checked = true;

                List<string> lines = w.FinishCreation(WizardDriver.TempFolder());
                Assert.Equal(4, lines.Count);
                Assert.Equal("Publishing Fresh.Package 1.0.0 to the live feed...\nYour package was published to the feed. [success]", lines[2].Replace("\r", ""));
                Assert.Equal("Publishing Fresh.Package 1.0.0.0 to the live feed...\nYour package was published to the feed. [success]", lines[3].Replace("\r", ""));
                // A query of the feed service shows that exactly one package is on the feed.
                Assert.Equal("Fresh.Package", new GalleryFeedContext(new Uri(gallery.Url + "FeedService.svc")).Packages.ToList().Single().Id);
            }
        }

        [Fact]
        public void PushPublishAndRemove_ChangeTheFeed_AndAnotherApiKeyIsRefused()
        {
            using (GalleryServer gallery = new GalleryServer())
            {
                string package = gallery.Push("Owned.Lib", "1.0", ApiKey);

                using (WizardDriver w = new WizardDriver())
                {
                    w.Check("_pageStartModePushRadio");
                    w.Type("_pageStartNugetServerTextBox", gallery.Url);
                    w.Type("_pageStartApiKeyTextBox2", OtherApiKey);
                    w.FileToChoose = package;
                    w.Call("selectExistingPackageSelect_LinkClicked", null, null);
                    w.Next();
                    // The server refuses the push for a key other than the owner's, and its
                    // response text becomes the failure line.
                    Assert.Equal(new[] { "The API key is not allowed to push Owned.Lib. [failure]" }, w.BuildPanelLines());
                }

                List<string> lines = RunFromStartPage(gallery, "_pageStartModePublishRadio", "Owned.Lib", "1.0", ApiKey);
                // The publish line echoes the version exactly as typed, "1.0".
                Assert.Equal("Publishing Owned.Lib 1.0 to the live feed...\nYour package was published to the feed. [success]", lines.Single().Replace("\r", ""));

                lines = RunFromStartPage(gallery, "_pageStartModeRemoveFromLiveFeedRadio", "Owned.Lib", "1.0", OtherApiKey);
                Assert.Equal("The API key is not allowed to change Owned.Lib. [failure]", lines.Single());

                lines = RunFromStartPage(gallery, "_pageStartModeRemoveFromLiveFeedRadio", "Owned.Lib", "1.0", ApiKey);
                Assert.Equal("Owned.Lib 1.0 was deleted from the server. [success]", lines.Single());

                lines = RunFromStartPage(gallery, "_pageStartModePublishRadio", "Owned.Lib", "1.0", ApiKey);
                // Once the package is deleted, publishing it again fails with a not-found line.
                Assert.Contains("was not found on the server. [failure]", lines.Single());
            }
        }
    }
}
