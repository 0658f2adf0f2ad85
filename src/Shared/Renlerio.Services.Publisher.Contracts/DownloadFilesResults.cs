/*
 * Reply to DownloadFiles, returning a header array of NewFileInfo, each with name, extensions and
 * bytes.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class DownloadFilesResults
    {
        [MessageHeader]
        public NewFileInfo[] FileInfos { get; set; }
    }
}
