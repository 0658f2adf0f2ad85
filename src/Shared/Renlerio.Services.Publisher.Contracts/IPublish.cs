/*
 * WCF service contract for the publisher endpoint. Publish, Unpublish and DataMaint return an
 * OperationStatus with a queue position and the item being processed, while PublishSynchronous and
 * UnpublishSynchronous take the same parameters and return a PublishResult with a final status and
 * message. The other operations read and clear logs, read and save configs, browse directories,
 * and check, upload, list, download and delete files. Each parameter type here derives from
 * ParametersBase, so credentials travel in headers on every call that takes one.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [ServiceContract(Namespace = "http://services.renlerio.com/2011/07/publisher")]
    public interface IPublish
    {
        [OperationContract]
        VerifyTargetSiteResults VerifyTargetSite(VerifyTargetSiteParameters parameters);

        /// <summary>
        /// Takes no argument, so no credential headers are sent with this call.
        /// </summary>
        [OperationContract]
        GetIntegrationInfoResults GetIntegrationInfo();

        [OperationContract]
        GetPublishedInfoResults GetPublishedInfo(GetPublishedInfoParameters parameters);

        [OperationContract]
        OperationStatus Publish(PublishParameters parameters);

        [OperationContract]
        PublishResult PublishSynchronous(PublishParameters parameters);

        [OperationContract]
        OperationStatus Unpublish(UnpublishParameters parameters);

        [OperationContract]
        PublishResult UnpublishSynchronous(UnpublishParameters parameters);

        [OperationContract]
        GetLogsResults GetLogs(LogParameters parameters);

        [OperationContract]
        void ClearLogs(LogParameters parameters);

        [OperationContract]
        OperationStatus DataMaint(DataMaintParameters parameters);

        [OperationContract]
        GetConfigsResults GetConfigs(GetConfigsParameters parameters);

        [OperationContract]
        void SaveConfig(SaveConfigParameters parameters);

        [OperationContract]
        GetDirectoryEntryResults GetDirectoryEntry(GetDirectoryEntryParameters parameters);
        
        [OperationContract]
        GetFileExistsResults FileExists(GetFileExistsParameters parameters);

        [OperationContract]
        void UploadFile(UploadFileParameters parameters);

        [OperationContract]
        GetAvailableFilesResults GetAvailableFiles(GetAvailableFilesParameters parameters);

        [OperationContract]
        DownloadFilesResults DownloadFiles(DownloadFilesParameters parameters);

        [OperationContract]
        void DeleteFiles(DeleteFilesParameters parameters);

        [OperationContract]
        void UploadFiles(UploadFilesParameters parameters);
    }
}
