/*
 * Data contract for one transferred file: name, an extensions array and raw bytes, used by uploads
 * and downloads.
 */
using System.Runtime.Serialization;

namespace Renlerio.Services.Publisher.Contracts
{
    [DataContract]
    public sealed class NewFileInfo
    {
        [DataMember]
        public string File { get; set; }

        [DataMember]
        public string[] Extensions { get; set; }

        [DataMember]
        public byte[] Contents { get; set; }
    }
}
