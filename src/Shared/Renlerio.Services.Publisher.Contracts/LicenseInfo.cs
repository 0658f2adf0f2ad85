/*
 * Data contract for the license on the target: holder, user count, key and licensed ProductSku,
 * sent inside GetPublishedInfoResults.
 */
using Renlerio.Common;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [DataContract]
    public sealed class LicenseInfo
    {
        [DataMember]
        public string LicensedTo { get; set; }

        [DataMember]
        public int UserCount { get; set; }

        [DataMember]
        public string LicenseKey { get; set; }

        [DataMember]
        public ProductSku LicensedSku { get; set; }
    }
}
