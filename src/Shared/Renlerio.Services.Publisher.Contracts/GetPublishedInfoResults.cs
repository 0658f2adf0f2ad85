/*
 * Reply to GetPublishedInfo: the target database's name and version, an array of PublishedData
 * records and the license details, all sent as headers.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class GetPublishedInfoResults
    {
        [MessageHeader]
        public string DatabaseName { get; set; }

        [MessageHeader]
        public string DatabaseVersion { get; set; }

        [MessageHeader]
        public PublishedData[] PublishedData { get; set; }

        [MessageHeader]
        public LicenseInfo LicenseInfo { get; set; }
    }
}
