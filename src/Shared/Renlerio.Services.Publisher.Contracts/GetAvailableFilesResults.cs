/*
 * Reply to GetAvailableFiles: an array header of AvailableFile entries, each a data contract
 * pairing a file name with its sub path.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class GetAvailableFilesResults
    {
        [MessageHeader]
        public AvailableFile[] Files { get; set; }
    }

    [DataContract]
    public sealed class AvailableFile
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string SubPath { get; set; }
    }
}
