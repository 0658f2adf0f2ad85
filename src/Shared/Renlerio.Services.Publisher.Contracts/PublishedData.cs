/*
 * Data contract for one entry in GetPublishedInfoResults: set id, name, publish time, who
 * published it and from where, a publish-required flag and source database name.
 */
using System;
using System.Runtime.Serialization;

namespace Renlerio.Services.Publisher.Contracts
{
    [DataContract]
    public sealed class PublishedData
    {
        [DataMember]
        public Guid PublishSetId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime DatePublished { get; set; }

        [DataMember]
        public string PublishedBy { get; set; }

        [DataMember]
        public string PublishedFrom { get; set; }

        [DataMember]
        public bool PublishRequired { get; set; }

        [DataMember]
        public string SourceDbName { get; set; }
    }
}
