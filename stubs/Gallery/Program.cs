// Stand-in for the NuGet gallery server (FeedService.svc and its push, publish and delete API),
// which can't be had. Start: mono Gallery.exe <url prefix> <data folder>, e.g. http://127.0.0.1:8765/v1/
// It listens on that prefix only: the OData feed of the published packages at <prefix>FeedService.svc/Packages()
// (and /$count), filtered by substringof('x',Field), Field eq 'x', and, parentheses; and for the NuGet.exe
// stand-in: PUT <prefix>api/packages (a .nupkg), POST <prefix>api/packages/<id>/<version>/publish,
// DELETE <prefix>api/packages/<id>/<version>, each with the API key in the X-NuGet-ApiKey header.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using NuGet.Packaging;
using NuGet.Versioning;

namespace Gallery
{
    public static class Program
    {
        /// <summary>
        /// Packages and owners are kept only in memory in this stub, so everything but the written
        /// .nupkg files is lost when the process ends, unlike a gallery server, which keeps them.
        /// </summary>
        private static readonly List<Dictionary<string, object>> _packages = new List<Dictionary<string, object>>();
        private static readonly Dictionary<string, string> _owners = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static string _prefix;
        private static string _dataFolder;

        public static void Main(string[] args)
        {
            _prefix = args[0];
            _dataFolder = Directory.CreateDirectory(args[1]).FullName;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(_prefix);
            listener.Start();
            Console.WriteLine("Gallery listening on {0}", _prefix);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                int status = 200;
                string contentType = "text/plain";
                string body;
                try
                {
                    body = Handle(context.Request, ref status, ref contentType);
                }
                catch (Exception ex)
                {
                    status = 400;
                    body = ex.Message;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = contentType;
                context.Response.AddHeader("DataServiceVersion", "2.0;");
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static string Handle(HttpListenerRequest request, ref int status, ref string contentType)
        {
            string path = request.Url.AbsolutePath.Substring(new Uri(_prefix).AbsolutePath.Length);
            string[] parts = path.Split('/').Select(Uri.UnescapeDataString).ToArray();

            if (parts[0] == "FeedService.svc" && parts.Length > 1 && (parts[1] == "Packages()" || parts[1] == "Packages"))
            {
                List<Dictionary<string, object>> found = _packages.Where(p => p.ContainsKey("Published")).ToList();
                // Only $filter is read here; other OData query options such as $top, $skip and
                // $orderby are ignored, whereas an OData service applies them.
                string filter = request.QueryString["$filter"];
                if (filter != null)
                    found = found.Where(p => { int position = 0; return Evaluate(filter, ref position, p); }).ToList();
                if (parts.Length > 2 && parts[2] == "$count")
                    return found.Count.ToString();
                contentType = "application/atom+xml;charset=utf-8";
                return Feed(found);
            }

            if (parts[0] != "api" || parts.Length < 2 || parts[1] != "packages")
            {
                status = 404;
                return "Not found: " + path;
            }

            string apiKey = request.Headers["X-NuGet-ApiKey"];
            if (request.HttpMethod == "PUT")
                return Push(request.InputStream, apiKey, ref status);

            Dictionary<string, object> package = Find(parts[2], parts[3]);
            if (package == null)
            {
                status = 404;
                return string.Format("The package {0} {1} was not found on the server.", parts[2], parts[3]);
            }
            if (_owners[parts[2]] != apiKey)
            {
                status = 403;
                return string.Format("The API key is not allowed to change {0}.", parts[2]);
            }
            if (request.HttpMethod == "DELETE")
            {
                _packages.Remove(package);
                File.Delete(FileName(package));
                return "Deleted";
            }
            package["Published"] = DateTime.UtcNow;
            return "Published";
        }

        private static string Push(Stream input, string apiKey, ref int status)
        {
            MemoryStream data = new MemoryStream();
            input.CopyTo(data);
            data.Position = 0;
            NuspecReader nuspec = new PackageArchiveReader(data).NuspecReader;
            string id = nuspec.GetId();
            string version = nuspec.GetMetadataValue("version");

            string owner;
            if (_owners.TryGetValue(id, out owner) && owner != apiKey)
            {
                status = 403;
                return string.Format("The API key is not allowed to push {0}.", id);
            }
            _owners[id] = apiKey;

            Dictionary<string, object> package = Find(id, version);
            if (package == null)
                _packages.Add(package = new Dictionary<string, object>());
            package["Id"] = id;
            package["Version"] = version;
            package["Title"] = nuspec.GetTitle();
            package["Authors"] = nuspec.GetAuthors();
            package["Description"] = nuspec.GetDescription();
            package["Tags"] = nuspec.GetTags();
            package["Dependencies"] = string.Join("|", nuspec.GetDependencyGroups().SelectMany(g => g.Packages).Select(d => string.Format("{0}:{1}", d.Id, d.VersionRange.OriginalString)));
            package["LicenseUrl"] = nuspec.GetLicenseUrl();
            package["ProjectUrl"] = nuspec.GetProjectUrl();
            package["RequireLicenseAcceptance"] = nuspec.GetRequireLicenseAcceptance();
            package["LastUpdated"] = DateTime.UtcNow;
            package["DownloadCount"] = 0;
            package["PackageSize"] = data.Length;
            File.WriteAllBytes(FileName(package), data.ToArray());
            return string.Format("{0}/{1}", id, version);
        }

        private static Dictionary<string, object> Find(string id, string version)
        {
            return _packages.FirstOrDefault(p => (string)p["Id"] == id && SameVersion((string)p["Version"], version));
        }

        private static bool SameVersion(string a, string b)
        {
            NuGetVersion va, vb;
            return NuGetVersion.TryParse(a, out va) && NuGetVersion.TryParse(b, out vb) ? va == vb : a == b;
        }

        private static string FileName(Dictionary<string, object> package)
        {
            return Path.Combine(_dataFolder, string.Format("{0}.{1}.nupkg", package["Id"], package["Version"]));
        }

        #region $filter: substringof('x',Field), Field eq 'x', and, parentheses

        /// <summary>
        /// Understands only substringof, eq, and, and parentheses, unlike OData, which also defines
        /// or, not, ne and further functions.
        /// </summary>
        private static bool Evaluate(string filter, ref int position, Dictionary<string, object> package)
        {
            bool result = Term(filter, ref position, package);
            // The separator must be exactly " and " with single spaces, unlike OData, which allows
            // any run of whitespace there.
            while (Accept(filter, ref position, " and "))
                result &= Term(filter, ref position, package);
            return result;
        }

        private static bool Term(string filter, ref int position, Dictionary<string, object> package)
        {
            bool result;
            if (Accept(filter, ref position, "("))
                result = Evaluate(filter, ref position, package);
            else if (Accept(filter, ref position, "substringof("))
            {
                string text = Literal(filter, ref position);
                Expect(filter, ref position, ",");
                result = Value(package, Name(filter, ref position)).Contains(text);
            }
            else
            {
                string name = Name(filter, ref position);
                Expect(filter, ref position, " eq ");
                string text = Literal(filter, ref position);
                return name == "Version" ? SameVersion(Value(package, name), text) : Value(package, name) == text;
            }
            Expect(filter, ref position, ")");
            return result;
        }

        private static string Value(Dictionary<string, object> package, string name)
        {
            object value;
            package.TryGetValue(name, out value);
            return Convert.ToString(value) ?? string.Empty;
        }

        private static bool Accept(string filter, ref int position, string token)
        {
            if (string.CompareOrdinal(filter, position, token, 0, token.Length) != 0)
                return false;
            position += token.Length;
            return true;
        }

        private static void Expect(string filter, ref int position, string token)
        {
            if (!Accept(filter, ref position, token))
                throw new FormatException(string.Format("'{0}' expected at {1} in $filter", token.Trim(), position));
        }

        private static string Name(string filter, ref int position)
        {
            int start = position;
            while (position < filter.Length && char.IsLetterOrDigit(filter[position]))
                position++;
            if (start == position)
                throw new FormatException(string.Format("Property name expected at {0} in $filter", start));
            return filter.Substring(start, position - start);
        }

        private static string Literal(string filter, ref int position)
        {
            Expect(filter, ref position, "'");
            StringBuilder text = new StringBuilder();
            while (position < filter.Length)
            {
                if (Accept(filter, ref position, "''"))
                    text.Append('\'');
                else if (Accept(filter, ref position, "'"))
                    return text.ToString();
                else
                    text.Append(filter[position++]);
            }
            throw new FormatException("Unterminated string in $filter");
        }

        #endregion

        private static string Feed(IEnumerable<Dictionary<string, object>> packages)
        {
            string feedUri = _prefix + "FeedService.svc/";
            StringBuilder o = new StringBuilder();
            o.AppendFormat("<?xml version=\"1.0\" encoding=\"utf-8\"?><feed xml:base=\"{0}\" xmlns=\"http://www.w3.org/2005/Atom\" xmlns:d=\"http://schemas.microsoft.com/ado/2007/08/dataservices\" xmlns:m=\"http://schemas.microsoft.com/ado/2007/08/dataservices/metadata\">", feedUri);
            o.AppendFormat("<title type=\"text\">Packages</title><id>{0}Packages</id><updated>{1:s}Z</updated><link rel=\"self\" title=\"Packages\" href=\"Packages\" />", feedUri, DateTime.UtcNow);
            foreach (Dictionary<string, object> p in packages)
            {
                string key = string.Format("Packages(Id='{0}',Version='{1}')", Escape(p["Id"]), Escape(p["Version"]));
                o.AppendFormat("<entry><id>{0}{1}</id><title type=\"text\">{2}</title><updated>{3:s}Z</updated><author><name /></author>", feedUri, key, Escape(p["Id"]), p["LastUpdated"]);
                o.AppendFormat("<link rel=\"edit\" title=\"PublishedPackage\" href=\"{0}\" /><category term=\"Gallery.PublishedPackage\" scheme=\"http://schemas.microsoft.com/ado/2007/08/dataservices/scheme\" />", key);
                o.Append("<content type=\"application/xml\"><m:properties>");
                foreach (KeyValuePair<string, object> field in p)
                {
                    string type = field.Value is bool ? "Edm.Boolean" : field.Value is DateTime ? "Edm.DateTime" : field.Value is int ? "Edm.Int32" : field.Value is long ? "Edm.Int64" : null;
                    if (field.Value == null)
                        o.AppendFormat("<d:{0} m:null=\"true\" />", field.Key);
                    else if (type == null)
                        o.AppendFormat("<d:{0}>{1}</d:{0}>", field.Key, Escape(field.Value));
                    else
                        o.AppendFormat("<d:{0} m:type=\"{1}\">{2}</d:{0}>", field.Key, type, field.Value is DateTime ? ((DateTime)field.Value).ToString("s") : field.Value is bool ? field.Value.ToString().ToLower() : field.Value);
                }
                o.Append("</m:properties></content></entry>");
            }
            o.Append("</feed>");
            return o.ToString();
        }

        private static string Escape(object value)
        {
            return SecurityElement.Escape(Convert.ToString(value));
        }
    }
}
