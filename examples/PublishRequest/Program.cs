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
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run --project examples/PublishRequest -- ARCHIVE [RECIPIENT...]");
                return 1;
            }

            ContractDescription contract = ContractDescription.GetContract(typeof(IPublish));
            string action = contract.Operations.Find(nameof(IPublish.Publish)).Messages[0].Action;
            var parameters = new PublishParameters
            {
                NotificationRecipients = args.Skip(1).ToArray(),
                PublishArchive = File.OpenRead(args[0])
            };

            TypedMessageConverter converter = TypedMessageConverter.Create(typeof(PublishParameters), action, contract.Namespace);
            using (Message message = converter.ToMessage(parameters, MessageVersion.Soap11))
            using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
            {
                message.WriteMessage(writer);
            }
            Console.WriteLine();
            return 0;
        }
    }
}
