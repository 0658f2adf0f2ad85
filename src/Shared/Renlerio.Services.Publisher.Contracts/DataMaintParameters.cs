/*
 * Message contract for the DataMaint operation, which replies with an OperationStatus; its four
 * fields travel as SOAP headers beside the inherited credential headers.
 */
using System;
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class DataMaintParameters : ParametersBase
    {
        [MessageHeader]
        public Guid PublishSetId { get; set; }

        [MessageHeader]
        public bool Compile { get; set; }

        [MessageHeader]
        public bool Optimize { get; set; }

        [MessageHeader]
        public string[] NotificationRecipients { get; set; }
    }
}
