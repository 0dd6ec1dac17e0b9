/*
 * Builds a SOAP client for the product advertising service over an HTTPS transport binding and
 * attaches a request-signing endpoint behavior; callers then use that configured client through
 * GetClient.
 */
using System.ServiceModel;
using System.ServiceModel.Description;
using BookshelfApplication.com.amazon.webservices;

namespace BookshelfApplication.Logic.AmazonECS
{
    class AmazonECS
    {
        /** クライアント */
        private AWSECommerceServicePortTypeClient client;

        // SOAPバインディング作成 HTTPS/UTF-8
        private BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);

        /// constructor
        public AmazonECS()
        {
            //https://ecs.amazonaws.jp/onca/soap?Service=AWSECommerceService
            binding.MaxReceivedMessageSize = 2147483647;
            //AWS AccessKeyIdとPrivateKeyを用いて認証を行う
            client = new AWSECommerceServicePortTypeClient(binding,
                new EndpointAddress("https://ecs.amazonaws.jp/onca/soap?Service=AWSECommerceService"));

            // The behavior is attached in the constructor, before the client is handed out, so
            // calls made through GetClient carry it.
            client.ChannelFactory.Endpoint.Behaviors.Add(new AmazonSigningEndpointBehavior());
        }

        /// <summary>
        /// Returns the single client created for this instance, not a new one.
        /// </summary>
        public AWSECommerceServicePortTypeClient GetClient
        {
            get { return client; }
        }
    }
}
