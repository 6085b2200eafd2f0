/*
 * Holds the metadata of a package being prepared, renders it as a plain-text summary and validates
 * fields for data binding through IDataErrorInfo. IsValidId and the "Id" column check share one
 * static pattern, so both accept the same ids. GetBuildSummary routes every field through
 * AppendField, which drops null or empty values, so the summary lists only what was filled in. The
 * indexer answers an empty string for a valid or unchecked column and a message otherwise. Error
 * is always empty, so no whole-object error is reported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace NugetPublishWizard.Models
{
    [Serializable]
    public class NugetPackageMetaData : IDataErrorInfo
    {
        /// <summary>
        /// One or more word characters, optionally joined by single '_', '.' or '-': "My.Package-2"
        /// matches, while ".Pkg", "a..b", "a-" and "my pkg" fail. Since '_' is itself a word
        /// character, "a__b" also passes.
        /// </summary>
        private static readonly Regex _idPattern = new Regex(@"^\w+([_.-]\w+)*$");

        public string Id { get; set; }
        public string Version { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Summary { get; set; }
        public string ProjectUrl { get; set; }
        public string IconUrl { get; set; }
        public string LicenseUrl { get; set; }
        public bool RequireLicenseAcceptance { get; set; }
        public CultureInfo Language { get; set; }
        public List<string> Authors { get; set; }
        public List<string> Owners { get; set; }
        public List<string> Tags { get; set; }
        public List<NugetDependencie> Dependencies { get; set; }

        public static bool IsValidId(string id)
        {
            // Null is rejected before matching; an empty string fails because \w+ needs at least
            // one character.
            return id != null && _idPattern.IsMatch(id);
        }

        public string GetBuildSummary()
        {
            StringBuilder o = new StringBuilder();
            o.AppendLine("Package");
            o.AppendLine("--------------------------------------------------------------------");
            AppendField(o, "Id", Id);
            AppendField(o, "Version", Version);
            AppendField(o, "Title", Title);
            AppendField(o, "Description", Description);
            AppendField(o, "Summary", Summary);
            // Authors and owners are comma-joined without spaces and tags are space-joined, so
            // ["a","b"] prints as "a,b" for authors.
            AppendField(o, "Authors", Authors == null ? null : Helper.ListToString(Authors, ','));
            AppendField(o, "Owners", Owners == null ? null : Helper.ListToString(Owners, ','));
            AppendField(o, "Tags", Tags == null ? null : Helper.ListToString(Tags, ' '));
            AppendField(o, "Project Url", ProjectUrl);
            AppendField(o, "Icon Url", IconUrl);
            AppendField(o, "License Url", LicenseUrl);
            // Listed only when true; otherwise AppendField would print "False", since a boxed
            // false is neither null nor empty.
            if (RequireLicenseAcceptance)
                AppendField(o, "Require License Acceptance", RequireLicenseAcceptance);
            // Prints the culture name, such as "en-US"; the invariant culture's name is empty, so
            // it is left out.
            AppendField(o, "Language", Language);

            if (Dependencies != null && Dependencies.Count != 0)
            {
                o.AppendLine("Dependencies:");
                foreach (NugetDependencie d in Dependencies)
                    o.AppendLine(d.ToString());
            }
            o.AppendLine("--------------------------------------------------------------------");
            return o.ToString();
        }

        private static void AppendField(StringBuilder o, string name, object value)
        {
            if (value != null && value.ToString() != string.Empty)
                o.AppendLine(string.Format("{0}: {1}", name, value));
        }

        #region IDataErrorInfo

        public string Error
        {
            get { return string.Empty; }
        }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "Id":
                        return IsValidId(Id) ? string.Empty : "Please provide a valid package id (letters, digits, '.', '-' and '_', no spaces)";
                    case "ProjectUrl":
                        return GetUrlError(ProjectUrl);
                    case "IconUrl":
                        return GetUrlError(IconUrl);
                    case "LicenseUrl":
                        return GetUrlError(LicenseUrl);
                    case "RequireLicenseAcceptance":
                        // The error sits on the checkbox rather than on LicenseUrl, and it fires
                        // when acceptance is required but no license url is set.
                        return RequireLicenseAcceptance && string.IsNullOrEmpty(LicenseUrl) ? "A license acceptance requires a license url" : string.Empty;
                }
                return string.Empty;
            }
        }

        private static string GetUrlError(string url)
        {
            Uri uri;
            if (string.IsNullOrEmpty(url) || Uri.TryCreate(url, UriKind.Absolute, out uri))
                return string.Empty;
            return "Please provide an absolute url (http://...)";
        }

        #endregion
    }
}
