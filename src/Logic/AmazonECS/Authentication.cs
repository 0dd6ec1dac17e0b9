/*
 * Exposes fixed service credentials through static read-only properties and chooses the associate
 * ID to send: the user's stored setting when it is non-empty, otherwise the built-in tag.
 */
using System;
using System.Text;

namespace BookshelfApplication.Logic.AmazonECS
{
    public class Authentication
    {
        private static readonly String associateTag = "YOUR_ASSOCIATE_TAG";
        private static readonly String awsAccessKeyId = "YOUR_AWS_ACCESS_KEY_ID";

        private static readonly String secretKey = "YOUR_AWS_SECRET_KEY";

        public static string AssociateTag
        {
            get { return Authentication.associateTag; }
        }

        public static string AWSAccessKeyId
        {
            get { return Authentication.awsAccessKeyId; }
        }

        public static string SecretKey
        {
            get { return Authentication.secretKey; }
        }

        /// <summary>
        /// Reads key AssociateID from section User with an empty default; an empty result is
        /// replaced by associateTag, while any other value is returned unchanged.
        /// </summary>
        public static string GetAssociateId(XmlProperty.XmlProperty property)
        {

            string associateId = property.GetString("User", "AssociateID", "");

            //何も入力されていない場合、ソフトのデフォルトを使用する
            if (associateId == String.Empty)
            {
                associateId = associateTag;
            }

            return associateId;
        }
    }
}
