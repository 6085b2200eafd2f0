/*
 * Tests the dependency page, first against a gallery started by GalleryServer and then against an
 * address where the search fails. The first test pushes three packages, searches for "Finder", and
 * checks adding, refusal of duplicates, validation of local ids and versions, and removal, all the
 * way into the package's Dependencies. The second test checks the spinner's end state and the
 * exception kept in its Tag. The find button is enabled again when a search ends, and both tests
 * wait on that with Until.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NugetPublishWizard.Models;
using NugetPublishWizard.UI;
using Xunit;

namespace NugetPublishWizard.Tests
{
    [Collection("Wizard")]
    public class DependencyTests
    {
        [Fact]
        public void FindAndAddDependencies_RefusesDuplicatesAndBadLocalOnes()
        {
            using (GalleryServer gallery = new GalleryServer())
            using (WizardDriver w = new WizardDriver())
            {
                // All three packages are pushed with the same key. "Unrelated" does not match the
                // search text, so it must not be listed.
                gallery.Push("Finder.Core", "1.0", "8a1f4c3e-2b5d-4e6f-9a7b-1c2d3e4f5a6b");
                gallery.Push("Finder.Extras", "2.1", "8a1f4c3e-2b5d-4e6f-9a7b-1c2d3e4f5a6b");
                gallery.Push("Unrelated", "1.0", "8a1f4c3e-2b5d-4e6f-9a7b-1c2d3e4f5a6b");

                w.Type("_pageStartNugetServerTextBox", gallery.Url);
                w.Next();
                w.Type("_page2AddAuthorTextBox", "Jane Doe");
                w.Click("_page2AddAuthorButton");
                w.Next();

                ListBox available = w.Get<ListBox>("_page3AvailableDependencies");
                ListBox dependencies = w.Get<ListBox>("dependenciesListBox");
                w.Type("_page3FindDependencieTextBox", "Finder");
                w.Click("_page3FindDependencieButton");
                WizardDriver.Until(() => w.Get<Button>("_page3FindDependencieButton").Enabled);
                // Found versions are shown with three parts: "1.0" as pushed becomes "1.0.0".
                Assert.Equal(new[] { "Finder.Core (1.0.0)", "Finder.Extras (2.1.0)" }, available.Items.Cast<object>().Select(d => d.ToString()).OrderBy(d => d));

                available.SelectedIndex = available.FindStringExact("Finder.Core (1.0.0)");
                w.Click("_page3AddDependencieButton");
                // Finder.Core is already in the list from the button above, so adding it again
                // with a version is refused with this message. The final list shows it as
                // "newest", which is what the plain add button gives.
                w.Click("_page3AddDependencieVersionButton");
                Assert.Equal(new[] { "The package is already in your dependencie list" }, w.Messages);
                available.SelectedIndex = available.FindStringExact("Finder.Extras (2.1.0)");
                w.Click("_page3AddDependencieVersionButton");

                // A space makes the id invalid, as IsValidId rejects "Demo Package" in
                // PackageModelTests.
                w.Type("_page3LocalDependencieIdTextBox", "bad id");
                w.Click("_page3AddLocalDependencie");
                Assert.NotEqual(string.Empty, w.Error("_page3LocalDependencieIdTextBox"));
                w.Type("_page3LocalDependencieIdTextBox", "Local.Lib");
                w.Type("_page3LocalDependencieVersionTextBox", "one");
                w.Click("_page3AddLocalDependencie");
                // The id error is cleared once the id is valid, even though this add fails on the
                // version "one".
                Assert.Equal(string.Empty, w.Error("_page3LocalDependencieIdTextBox"));
                Assert.NotEqual(string.Empty, w.Error("_page3LocalDependencieVersionTextBox"));
                w.Type("_page3LocalDependencieVersionTextBox", "1.5");
                w.Click("_page3AddLocalDependencie");
                Assert.Equal(string.Empty, w.Error("_page3LocalDependencieVersionTextBox"));

                dependencies.SelectedIndex = dependencies.FindStringExact("Finder.Extras (2.1.0)");
                w.Click("_page3RemoveDependencieButton");
                w.Next();
                // Finder.Extras is gone after the removal. The local dependency keeps the version
                // exactly as typed, "1.5", not "1.5.0".
                Assert.Equal(new[] { "Finder.Core (newest)", "Local.Lib (1.5)" }, w.Get<NugetPackage>("_package").MetaData.Dependencies.Select(d => d.ToString()));
            }
        }

        [Fact]
        public void FindDependencies_ShowsTheFailure_AndAClickShowsTheMessage()
        {
            using (WizardDriver w = new WizardDriver())
            {
                // The asserts below expect the search against this address to fail.
                w.Type("_pageStartNugetServerTextBox", "http://127.0.0.1:9/v1/");
                w.Next();
                w.Type("_page2AddAuthorTextBox", "Jane Doe");
                w.Click("_page2AddAuthorButton");
                w.Next();
                w.Type("_page3FindDependencieTextBox", "Finder");
                w.Click("_page3FindDependencieButton");
                WizardDriver.Until(() => w.Get<Button>("_page3FindDependencieButton").Enabled);

                SpinningProgress spinning = w.Get<SpinningProgress>("_page3FindDependencieSpinning");
                Assert.Equal(ProcessResult.Failed, spinning.Result);
                // The spinner is back at NotStarted but keeps Failed as its result, so the failure
                // stays visible after the search ends.
                Assert.Equal(ProcessState.NotStarted, spinning.State);
                w.Call("findDependencieSpinning_Click", spinning, EventArgs.Empty);
                // Clicking the spinner shows the message of the exception stored in its Tag.
                Assert.Equal(new[] { ((Exception)spinning.Tag).Message }, w.Messages);

                w.Get<TextBox>("_pageStartNugetServerTextBox").Text = string.Empty;
                w.Click("_page3FindDependencieButton");
                WizardDriver.Until(() => w.Get<Button>("_page3FindDependencieButton").Enabled);
                // An empty server text fails while the address is built, and each search replaces
                // the exception held in Tag.
                Assert.IsType<UriFormatException>(spinning.Tag);
            }
        }
    }
}
