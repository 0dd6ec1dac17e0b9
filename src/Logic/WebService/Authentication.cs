using System.Configuration;
using XmlProperty;
namespace BookshelfApplication.Logic.WebService
{
    /// <summary>
    /// Static home for the API service name, version and namespace, and for the associate ID
    /// lookup.
    /// </summary>
    public class Authentication
    {
        private static string service = "AWSECommerceService";
        private static string version = "2011-08-01";
        /// <summary>
        /// Derived from service and version, so changing the version changes the namespace too.
        /// </summary>
        private static string NAMESPACE = "http://webservices.amazon.com/" + service + "/" + version;
        private static readonly string associateTag = "YOUR_ASSOCIATE_TAG";
        private static readonly string awsAccessKeyId = "";
        /// <summary>
        /// Read once: under Mono, System.Web's first use replaces the configuration system, and
        /// the program's settings can no longer be read after that.
        /// </summary>
        private static readonly string endPoint = ConfigurationManager.AppSettings["ServiceEndPoint"] ?? "www2.proxy-host.example/cgi-bin/amazon-auth-proxy.cgi";

        public Authentication()
        {
        }

        /// <summary>
        /// A non-empty "User/AssociateID" setting wins; an empty or missing one falls back to the
        /// built-in associateTag.
        /// </summary>
        public static string GetAssociateId(XmlProperty.XmlProperty property)
        {
            string associateId = property.GetString("User", "AssociateID", "");

            if (associateId == string.Empty)
            {
                associateId = associateTag;
            }

            return associateId;
        }

        public static string Service
        {
            get
            {
                return service;
            }
        }

        public static string Version
        {
            get
            {
                return version;
            }
        }

        public static string Namespace
        {
            get
            {
                return NAMESPACE;
            }
        }

        /// <summary>
        /// Always the built-in tag, ignoring the user's setting; links use GetAssociateId.
        /// </summary>
        public static string AssociateTag
        {
            get
            {
                return associateTag;
            }
        }

        public static string AWSAccessKeyId
        {
            get
            {
                return awsAccessKeyId;
            }
        }

        /// <summary>
        /// Host and path of the web service, from the "ServiceEndPoint" setting in the program's
        /// config file; the proxy host when the setting is missing.
        /// </summary>
        public static string EndPoint
        {
            get
            {
                return endPoint;
            }
        }
    }
}
