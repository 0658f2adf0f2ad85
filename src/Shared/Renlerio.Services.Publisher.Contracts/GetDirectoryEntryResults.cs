/*
 * Reply to GetDirectoryEntry with a single root DirectoryEntry that is itself a tree: each entry
 * holds a name, path, type, timestamp and size, plus a DirectoryEntries array of children of the
 * same type.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class GetDirectoryEntryResults
    {
        [MessageHeader]
        public DirectoryEntry DirectoryEntry { get; set; }
    }

    [DataContract]
    public sealed class DirectoryEntry
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public DateTime LastModified { get; set; }

        [DataMember]
        public long FileSize { get; set; }

        /// <summary>
        /// Recursive member; the whole tree is serialized inside the one DirectoryEntry header, so
        /// its depth and width set that header's size.
        /// </summary>
        [DataMember]
        public DirectoryEntry[] DirectoryEntries { get; set; }
    }
}
