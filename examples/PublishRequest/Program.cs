/*
 * Turns an archive file and optional recipient addresses into the SOAP 1.1 request for the Publish
 * operation and prints it as indented XML on standard output. The action and namespace come from
 * the IPublish contract description.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;
using Renlerio.Services.Publisher.Contracts;

namespace PublishRequest
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // With no archive path it prints usage to standard error and exits with code 1.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run --project examples/PublishRequest -- ARCHIVE [RECIPIENT...]");
                return 1;
            }

            ContractDescription contract = ContractDescription.GetContract(typeof(IPublish));
            // Messages[0] is the operation's request message, and its action is the one the
            // converter stamps on the output.
            string action = contract.Operations.Find(nameof(IPublish.Publish)).Messages[0].Action;
            TypedMessageConverter converter = TypedMessageConverter.Create(typeof(PublishParameters), action, contract.Namespace);

            // The archive stays open until WriteMessage has streamed it into the body, and every
            // argument after the first becomes a recipient.
            using (Stream archive = File.OpenRead(args[0]))
            using (Message message = converter.ToMessage(new PublishParameters { NotificationRecipients = args.Skip(1).ToArray(), PublishArchive = archive }, MessageVersion.Soap11))
            using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
            {
                message.WriteMessage(writer);
            }
            Console.WriteLine();
            return 0;
        }
    }
}
