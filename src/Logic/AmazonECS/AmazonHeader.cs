/*
 * Defines a SOAP header for WCF messages whose element name is given at construction and whose
 * namespace is fixed. The stored value is written as the header's only text content, so the header
 * serializes as an element with that name, in that namespace, wrapping the value.
 */
using System.ServiceModel.Channels;
using System.Xml;

namespace BookshelfApplication.Logic.AmazonECS
{
    public class AmazonHeader : MessageHeader
    {
        private string name;
        private string value;

        /// <summary>
        /// 名前と値のセットで、SOAPヘッダーを作成する
        /// </summary>
        public AmazonHeader(string name, string value)
        {
            this.name = name;
            this.value = value;
        }

        /// <summary>
        /// Amazonが定めたヘッダー名
        /// </summary>
        public override string Name => name;

        /// <summary>
        /// Amazonが定めたヘッダーの名前空間
        /// </summary>
        public override string Namespace => "http://security.amazonaws.com/doc/2007-01-01/";

        /// <summary>
        /// ヘッダーコンテンツの書き出し
        /// </summary>
        /// <param name="xmlDictionaryWriter">書き出す場所指定</param>
        /// <param name="messageVersion">書き出すメッセージのバージョン</param>
        protected override void OnWriteHeaderContents(XmlDictionaryWriter xmlDictionaryWriter, MessageVersion messageVersion)
        {
            // WriteString escapes the text, so the value is sent as character data and never as
            // markup.
            xmlDictionaryWriter.WriteString(value);
        }
    }


}
