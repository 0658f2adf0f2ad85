/*
 * Data contract returned by GetIntegrationInfo, the one IPublish operation that takes no
 * parameters and uses plain data contract serialization instead of a message contract.
 * IntegrationType sits beside groups of fields that share a name prefix, one group per kind of
 * backend system, plus configurator and OAuth settings; nothing in this type ties IntegrationType
 * to which group is filled.
 */
using System;
using System.Runtime.Serialization;

namespace Renlerio.Services.Publisher.Contracts
{
    [DataContract]
    public class GetIntegrationInfoResults
    {
        [DataMember]
        public string IntegrationType { get; set; }

        [DataMember]
        public string CrmVersion { get; set; }

        [DataMember]
        public string CrmUrl { get; set; }

        /// <summary>
        /// A Guid value type: when unset it is sent as Guid.Empty rather than left out.
        /// </summary>
        [DataMember]
        public Guid CrmOrgId { get; set; }

        [DataMember]
        public string CrmOrgName { get; set; }

        [DataMember]
        public string NetSuiteVersion { get; set; }

        [DataMember]
        public string NetSuiteAccount { get; set; }
        
        [DataMember]
        public bool NetSuiteIsSandbox { get; set; }

        [DataMember]
        public bool NetSuiteIsBeta { get; set; }

        /// <summary>
        /// An int, so an unset port is sent as 0, since DataMember emits default values unless told
        /// otherwise.
        /// </summary>
        [DataMember]
        public int MSAxNetTcpPort { get; set; }

        [DataMember]
        public string MSAxVersion { get; set; }

        [DataMember]
        public string MSAxUrl { get; set; }

        [DataMember]
        public string NavVersion { get; set; }

        [DataMember]
        public string NavUrl { get; set; }

        [DataMember]
        public string NavCompany { get; set; } 

        [DataMember]
        public string ConfiguratorUrl { get; set; }

        [DataMember]
        public string OAuthClientId { get; set; }

        [DataMember]
        public string OAuthUri { get; set; }

        [DataMember]
        public string SalesforceVersion { get; set; }

        [DataMember]
        public string SalesforceAppId { get; set; }

        [DataMember]
        public string SalesforceAppSecret { get; set; }

        [DataMember]
        public bool SalesforceIsSandbox { get; set; }
    }
}
