/*
 * Reply to FileExists with the file's name, size and last-modified time as headers.
 */
using System;
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class GetFileExistsResults
    {
        [MessageHeader]
        public string FileName { get; set; }

        [MessageHeader]
        public int FileSize { get; set; }

        /// <summary>
        /// Nullable, so the reply can carry no timestamp at all.
        /// </summary>
        [MessageHeader]
        public DateTime? FileLastModified { get; set; }
    }
}
