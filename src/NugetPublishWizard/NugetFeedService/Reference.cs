/*
 * Client-side OData types for querying a package feed with WCF Data Services: GalleryFeedContext
 * roots queries at a service URI, and PublishedPackage is the entity that each feed entry is
 * materialized into.
 */
using System;
using System.Data.Services.Client;
using System.Data.Services.Common;

namespace NugetPublishWizard.NugetFeedService
{
    public class GalleryFeedContext : DataServiceContext
    {
        public GalleryFeedContext(Uri serviceRoot)
            : base(serviceRoot)
        {
        }

        public DataServiceQuery<PublishedPackage> Packages
        {
            // Each access builds a fresh, unexecuted query over the "Packages" entity set; LINQ
            // operators on it become URL query options, and it runs only when enumerated.
            get { return CreateQuery<PublishedPackage>("Packages"); }
        }
    }

    [DataServiceKey("Id", "Version")]
    public class PublishedPackage
    {
        public string Id { get; set; }
        public string Version { get; set; }
        public string Title { get; set; }
        public string Authors { get; set; }
        public string Description { get; set; }
        public string Tags { get; set; }
        public string Dependencies { get; set; }
        public string LicenseUrl { get; set; }
        public string ProjectUrl { get; set; }
        public bool RequireLicenseAcceptance { get; set; }
        public DateTime Published { get; set; }
        public DateTime LastUpdated { get; set; }
        public int DownloadCount { get; set; }
        public long PackageSize { get; set; }
    }
}
