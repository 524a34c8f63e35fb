// Stand-in for the cloud-storage client (ac.ServiceLibrary.Cloud) that the program uses to list,
// download, upload and delete print formats in a cloud folder. No cloud service can be reached
// here: a connection is refused, so the program runs as it does without a cloud account (no
// cloud folder, no cloud formats).
using System.Collections.Generic;

namespace ac.ServiceLibrary
{
    public class CloudFolder
    {
        public string Id { get; set; } = "";
        public string Name { get; set; } = "";
    }

    public class Cloud
    {
        public CloudFolder ParentFolder { get; private set; } = new CloudFolder();

        /// <summary>Refused: there is no cloud service.</summary>
        public bool CreateCloudConnection(string account, string user, string password)
        {
            return false;
        }

        /// <summary>The files of a folder by id (file id to file name); none without a connection.</summary>
        public Dictionary<string, string> List(string account, string folderId, string filter)
        {
            return new Dictionary<string, string>();
        }

        public byte[] Download(string account, string fileId)
        {
            return new byte[0];
        }

        public bool Upload(string account, string folderId, string fileName, byte[] content, bool overwrite)
        {
            return false;
        }

        public bool Delete(string account, string folderId, string fileName, bool isFolder, bool permanently)
        {
            return false;
        }
    }
}
