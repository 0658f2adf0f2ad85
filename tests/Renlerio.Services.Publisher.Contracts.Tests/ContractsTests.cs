/*
 * Checks that the publisher contract types survive serialization unchanged. Most tests build a
 * value, pass it through RoundTrip, and compare the value that comes back with a strict
 * Assert.Equivalent. RoundTrip writes the value as a typed WCF message and reads a fresh instance
 * back. Request types first go through WithCredentials, so their inherited credential members are
 * covered too. Stream members are compared by their bytes through ReadAll, and one result type
 * goes through DataContractSerializer instead of a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using Xunit;

namespace Renlerio.Services.Publisher.Contracts.Tests
{
    public sealed class ContractsTests
    {
        /// <summary>
        /// A fixed UTC timestamp shared by the tests, so expected and returned DateTime values can
        /// be compared exactly.
        /// </summary>
        private static readonly DateTime When = new DateTime(2026, 12, 10, 8, 30, 15, DateTimeKind.Utc);

        /// <summary>
        /// Serializes the value into a message whose action is "urn:" plus the type name, such as
        /// "urn:PublishParameters". A Message can be read only once, so it is buffered and a new
        /// message is created from the buffer for FromMessage to read. int.MaxValue lets the buffer
        /// hold a message of any size.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            TypedMessageConverter converter = TypedMessageConverter.Create(typeof(T), "urn:" + typeof(T).Name);
            Message message = converter.ToMessage(value).CreateBufferedCopy(int.MaxValue).CreateMessage();
            return (T)converter.FromMessage(message);
        }

        /// <summary>
        /// Fills the three ParametersBase credential members and returns the same instance, so a
        /// request can be built inline and its inherited members checked in the same round trip.
        /// </summary>
        private static T WithCredentials<T>(T parameters) where T : ParametersBase
        {
            parameters.UseIntegratedCredentials = true;
            parameters.ServiceAccountUserName = "publisher";
            parameters.ServiceAccountPassword = "secret";
            return parameters;
        }

        /// <summary>
        /// Copies the stream from its current position to the end into a byte array, so stream
        /// members can be compared by content.
        /// </summary>
        private static byte[] ReadAll(Stream stream)
        {
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            return buffer.ToArray();
        }

        [Fact]
        public void ServiceContractBuildsAClientChannelWithAllItsOperations()
        {
            // Building a channel shows that the contract loads for BasicHttpBinding, and since no
            // call is made, nothing has to listen at the address.
            var factory = new ChannelFactory<IPublish>(new BasicHttpBinding(), new EndpointAddress("http://localhost/publish"));
            Assert.NotNull(factory.CreateChannel());

            ContractDescription contract = ContractDescription.GetContract(typeof(IPublish));
            Assert.Equal("http://services.renlerio.com/2011/07/publisher", contract.Namespace);
            // Adding or removing an operation on IPublish changes this count.
            Assert.Equal(19, contract.Operations.Count);
        }

        [Fact]
        public void PublishAndUnpublishTravelWithHeadersAndArchive()
        {
            byte[] archive = Encoding.UTF8.GetBytes("zipped site");
            var sent = WithCredentials(new PublishParameters { PurgeAll = true, NotificationRecipients = new[] { "a@example.com", "b@example.com" }, PublishArchive = new MemoryStream(archive) });
            PublishParameters publish = RoundTrip(sent);
            // The archive is checked by content first, and the next line nulls the stream on both
            // objects so the strict comparison covers only the remaining members.
            Assert.Equal(archive, ReadAll(publish.PublishArchive));
            sent.PublishArchive = publish.PublishArchive = null;
            Assert.Equivalent(sent, publish, true);

            var unpublish = WithCredentials(new UnpublishParameters { PublishSetId = Guid.NewGuid(), PurgeAll = true, NotificationRecipients = new[] { "a@example.com", "b@example.com" } });
            Assert.Equivalent(unpublish, RoundTrip(unpublish), true);

            // The nested QueuedItem gets two timestamps a minute apart, so a swap between its two
            // date members would fail the comparison.
            var status = new OperationStatus { QueuePosition = 3, RequestBeingProcessed = new QueuedItem { QueuedDateTime = When, BeginProcessingDateTime = When.AddMinutes(1) } };
            Assert.Equivalent(status, RoundTrip(status), true);

            var result = new PublishResult { PublishStatus = PublishStatus.Success, Message = "published" };
            Assert.Equivalent(result, RoundTrip(result), true);
        }

        [Fact]
        public void PublishStatusIsSetOnlyFromAStatusName()
        {
            var result = new PublishResult { PublishStatus = PublishStatus.Error };
            // The lower-case "cancelled" still sets Cancelled, so the name match ignores case.
            result.SetPublishStatusFromString("cancelled");
            Assert.Equal(PublishStatus.Cancelled, result.PublishStatus);

            // "Published" and the empty string are expected to leave the status as it was rather
            // than throw.
            result.SetPublishStatusFromString("Published");
            Assert.Equal(PublishStatus.Cancelled, result.PublishStatus);
            result.SetPublishStatusFromString("");
            Assert.Equal(PublishStatus.Cancelled, result.PublishStatus);
        }

        [Fact]
        public void TargetSiteAndPublishedInfoComeBackAsSent()
        {
            // These requests are built with only the credentials set, so just the inherited
            // members are checked.
            var verify = WithCredentials(new VerifyTargetSiteParameters());
            Assert.Equivalent(verify, RoundTrip(verify), true);
            var verified = new VerifyTargetSiteResults { Result = true, Message = "site found" };
            Assert.Equivalent(verified, RoundTrip(verified), true);

            var info = WithCredentials(new GetPublishedInfoParameters());
            Assert.Equivalent(info, RoundTrip(info), true);
            // The two PublishedData entries hold different values, and the second leaves
            // PublishRequired at its default, so both set and default members are checked inside
            // an array.
            var published = new GetPublishedInfoResults
            {
                DatabaseName = "Renlerio",
                DatabaseVersion = "4.2",
                PublishedData = new[]
                {
                    new PublishedData { PublishSetId = Guid.NewGuid(), Name = "Main", DatePublished = When, PublishedBy = "ann", PublishedFrom = "studio", PublishRequired = true, SourceDbName = "Source" },
                    new PublishedData { PublishSetId = Guid.NewGuid(), Name = "Parts", DatePublished = When.AddDays(-1), PublishedBy = "bob", PublishedFrom = "laptop", SourceDbName = "Parts" }
                },
                LicenseInfo = new LicenseInfo { LicensedTo = "Acme", UserCount = 25, LicenseKey = "key" }
            };
            Assert.Equivalent(published, RoundTrip(published), true);

            var integration = new GetIntegrationInfoResults
            {
                IntegrationType = "Salesforce", CrmVersion = "9", CrmUrl = "https://crm.example.com", CrmOrgId = Guid.NewGuid(), CrmOrgName = "Org",
                NetSuiteVersion = "2024.1", NetSuiteAccount = "1234", NetSuiteIsSandbox = true, NetSuiteIsBeta = true,
                MSAxNetTcpPort = 8201, MSAxVersion = "2012", MSAxUrl = "net.tcp://ax.example.com", NavVersion = "2018", NavUrl = "https://nav.example.com", NavCompany = "Cronus",
                ConfiguratorUrl = "https://configurator.example.com", OAuthClientId = "client", OAuthUri = "https://login.example.com",
                SalesforceVersion = "60.0", SalesforceAppId = "app", SalesforceAppSecret = "app secret", SalesforceIsSandbox = true
            };
            // This result type is written to memory with DataContractSerializer rather than
            // through RoundTrip.
            var serializer = new DataContractSerializer(typeof(GetIntegrationInfoResults));
            var buffer = new MemoryStream();
            serializer.WriteObject(buffer, integration);
            // Rewinding is needed, because otherwise ReadObject would start at the end of what was
            // just written.
            buffer.Position = 0;
            Assert.Equivalent(integration, serializer.ReadObject(buffer), true);
        }

        [Fact]
        public void LogsTravelAsCountsAndStreamedText()
        {
            var parameters = WithCredentials(new LogParameters());
            Assert.Equivalent(parameters, RoundTrip(parameters), true);

            byte[] text = Encoding.UTF8.GetBytes("first line\nsecond line\n");
            // Length is the byte count of the text: 11 bytes for the first line with its newline
            // plus 12 for the second, giving 23. The Logs stream is then compared by content, not
            // by Equivalent.
            GetLogsResults logs = RoundTrip(new GetLogsResults { LogFileCount = 2, Length = text.Length, Logs = new MemoryStream(text) });
            Assert.Equal(2, logs.LogFileCount);
            Assert.Equal(text.Length, logs.Length);
            Assert.Equal(text, ReadAll(logs.Logs));
        }

        [Fact]
        public void DataMaintenanceTravelsAsHeaders()
        {
            // The set id, both flags and two recipients are set, and all of them must come back
            // equal.
            var parameters = WithCredentials(new DataMaintParameters { PublishSetId = Guid.NewGuid(), Compile = true, Optimize = true, NotificationRecipients = new[] { "a@example.com", "b@example.com" } });
            Assert.Equivalent(parameters, RoundTrip(parameters), true);
        }

        [Fact]
        public void ConfigsComeBackAndASavedConfigGoesOutWhole()
        {
            var parameters = WithCredentials(new GetConfigsParameters());
            Assert.Equivalent(parameters, RoundTrip(parameters), true);
            // Two configs check that an array of nested ConfigInfo values returns, and the saved
            // config then goes out as a single nested ConfigInfo.
            var configs = new GetConfigsResults { Configs = new[] { new ConfigInfo { Name = "web.config", Contents = "<configuration />" }, new ConfigInfo { Name = "app.json", Contents = "{}" } } };
            Assert.Equivalent(configs, RoundTrip(configs), true);
            var save = WithCredentials(new SaveConfigParameters { Config = new ConfigInfo { Name = "web.config", Contents = "<configuration />" } });
            Assert.Equivalent(save, RoundTrip(save), true);
        }

        [Fact]
        public void FilesTravelWhole()
        {
            // Filters is a dictionary with two entries, so string-keyed maps are covered alongside
            // the scalar members.
            var directory = WithCredentials(new GetDirectoryEntryParameters { RootDirectory = "site", Filters = new Dictionary<string, string> { ["Extension"] = ".aspx", ["Type"] = "File" } });
            Assert.Equivalent(directory, RoundTrip(directory), true);
            var leaf = new DirectoryEntry { Name = "a.aspx", FilePath = "site/a.aspx", Type = "File", LastModified = When, FileSize = 42 };
            // A directory whose DirectoryEntries holds two file entries checks that the nested
            // structure comes back one level deep.
            var entries = new GetDirectoryEntryResults { DirectoryEntry = new DirectoryEntry { Name = "site", FilePath = "site", Type = "Directory", LastModified = When, FileSize = 84, DirectoryEntries = new[] { leaf, new DirectoryEntry { Name = "b.aspx", FilePath = "site/b.aspx", Type = "File", LastModified = When, FileSize = 42 } } } };
            Assert.Equivalent(entries, RoundTrip(entries), true);

            var exists = WithCredentials(new GetFileExistsParameters { File = "site/a.aspx" });
            Assert.Equivalent(exists, RoundTrip(exists), true);
            var found = new GetFileExistsResults { FileName = "a.aspx", FileSize = 42 };
            // The result is round-tripped once with FileLastModified left at its default and again
            // after setting it, so both states must survive.
            Assert.Equivalent(found, RoundTrip(found), true);
            found.FileLastModified = When;
            Assert.Equivalent(found, RoundTrip(found), true);

            // These two NewFileInfo values, with string arrays and raw byte contents, are reused
            // in the upload, bulk upload and download checks below.
            var first = new NewFileInfo { File = "a.aspx", Extensions = new[] { ".aspx", ".cs" }, Contents = new byte[] { 1, 2, 3 } };
            var second = new NewFileInfo { File = "b.aspx", Extensions = new[] { ".aspx" }, Contents = new byte[] { 4, 5 } };
            var upload = WithCredentials(new UploadFileParameters { FileInfo = first });
            Assert.Equivalent(upload, RoundTrip(upload), true);
            var uploads = WithCredentials(new UploadFilesParameters { FileInfos = new[] { first, second } });
            Assert.Equivalent(uploads, RoundTrip(uploads), true);

            // RequestingDelete is the only member set on this request besides the credentials.
            var available = WithCredentials(new GetAvailableFilesParameters { RequestingDelete = true });
            Assert.Equivalent(available, RoundTrip(available), true);
            var availableFiles = new GetAvailableFilesResults { Files = new[] { new AvailableFile { Name = "a.aspx", SubPath = "site" }, new AvailableFile { Name = "b.aspx", SubPath = "site" } } };
            Assert.Equivalent(availableFiles, RoundTrip(availableFiles), true);

            // Download and delete take the same list of paths, sent as a string array.
            var download = WithCredentials(new DownloadFilesParameters { Files = new[] { "site/a.aspx", "site/b.aspx" } });
            Assert.Equivalent(download, RoundTrip(download), true);
            var downloaded = new DownloadFilesResults { FileInfos = new[] { first, second } };
            Assert.Equivalent(downloaded, RoundTrip(downloaded), true);
            var delete = WithCredentials(new DeleteFilesParameters { Files = new[] { "site/a.aspx", "site/b.aspx" } });
            Assert.Equivalent(delete, RoundTrip(delete), true);
        }
    }
}
