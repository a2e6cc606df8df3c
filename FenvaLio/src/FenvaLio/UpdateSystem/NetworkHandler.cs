/*
 * Supplies the available plugin versions and their files to the updater, from either an FTP server
 * or a local folder, through the same INetworkHandler methods. Both sources treat each sub-folder
 * whose name parses as a System.Version as one release. Both return versions sorted ascending, so
 * the last element is the newest. VersionDTO pairs a version with its file entries, and File
 * carries a file name with its bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;

namespace FenvaLio.UpdateSystem
{

    public class VersionDTO
    {
        public VersionDTO(Version version, IEnumerable<FileInfo> filesName)
        {
            Version = version;
            // Materialized into a list so the passed sequence is enumerated only once.
            FilesName = filesName.ToList();
        }

        public Version Version { get; }

        public List<FileInfo> FilesName { get; set; }

    }

    public class File
    {
        public File(string name, byte[] body)
        {
            Body = body;
            Name = name;
        }

        public string Name { get; }
        public byte[] Body { get; }
    }

    public class NetworkHandler : INetworkHandler
    {
        private readonly string _url;
        /// <summary>
        /// Anonymous FTP login shared by every NetworkHandler instance.
        /// </summary>
        private static NetworkCredential _creds = new NetworkCredential("anonymous", "anonymous@anonymous.com");

        public NetworkHandler(string url)
        {
            _url = url;
        }

        public IOrderedEnumerable<VersionDTO> GetAllVersions()
        {
            // An empty path lists the root of _url. Version.TryParse keeps names like "1.2.3" and
            // skips "readme.txt" or "1", since it needs at least major and minor parts.
            var info = GetInfoFromDirectory("");
            var mainDirectories = info.Where(x => Version.TryParse(x, out var version));

            var versions = new List<VersionDTO>();

            foreach (var directory in mainDirectories)
            {
                var versionsInfo = GetInfoFromDirectory(directory);
                // The listing gives bare names, so these FileInfo objects resolve against the
                // local working folder and only their Name is meaningful.
                versions.Add(new VersionDTO(Version.Parse(directory), versionsInfo.Select(x => new FileInfo(x))));
            }

            return versions.OrderBy(x => x.Version);
        }

        private List<string> GetInfoFromDirectory(string path)
        {
            // Relative Uri resolution appends path only when _url ends with "/". Otherwise the
            // last segment of _url is replaced, so a base of "/updates" with "1.2" becomes "/1.2".
            var ftp = (FtpWebRequest)WebRequest.Create(new Uri(new Uri(_url), path).ToString());
            // NLST lists bare entry names, one per line, which the loop below reads into the list.
            ftp.Method = "NLST";
            ftp.Credentials = _creds;

            var stringList = new List<string>();
            using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
            {
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    while (!reader.EndOfStream)
                    {
                        try
                        {
                            stringList.Add(reader.ReadLine());
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

            }
            return stringList;
        }


        public List<File> GetFilesForVersion(Version versionData)
        {
            var files = new List<File>();
            var filesInfo = GetInfoFromDirectory(versionData.ToString());

            foreach (var fileName in filesInfo)
            {
                using (var client = new WebClient())
                {
                    client.Credentials = _creds;
                    // The file name is escaped for the URL. The version string, made of digits and
                    // dots, is used as it is.
                    byte[] fileBytes = client.DownloadData(_url + "/" + versionData.ToString() + "/" + Uri.EscapeDataString(fileName));
                    files.Add(new File(fileName, fileBytes));
                }
            }
            return files;
        }
    }

    public class LocalDirectoryHandler : INetworkHandler
    {
        private readonly string _path;

        public LocalDirectoryHandler(string path)
        {
            _path = path;
        }

        public IOrderedEnumerable<VersionDTO> GetAllVersions()
        {
            return Directory.GetDirectories(_path)
                .Where(x => Version.TryParse(new DirectoryInfo(x).Name, out var version))
                .Select(x => new VersionDTO(Version.Parse(new DirectoryInfo(x).Name), new DirectoryInfo(x).GetFiles()))
                .ToList()
                .OrderBy(x => x.Version);
        }

        public List<File> GetFilesForVersion(Version versionData)
        {
            // Rescans the whole folder on each call. An unknown version throws ArgumentException
            // with the version string as its parameter name.
            var version = GetAllVersions().FirstOrDefault(x => x.Version == versionData);
            if (version == null)
                throw new ArgumentException("not found", versionData.ToString());
            return version.FilesName.Select(x => new File(x.Name, System.IO.File.ReadAllBytes(x.FullName))).ToList();
        }
    }
}
