/*
 * Child-element lookup helpers; a null node or a missing child returns null, so callers can chain
 * several lookups without checking each level.
 */
using System;
using System.Xml;

namespace BookshelfApplication.Component
{
    /// <summary>
    /// XmlUtil の概要の説明です。
    /// </summary>
    internal class XmlUtil
    {
        public static XmlNode GetNodeByTagName( XmlNode node, string name )
        {
            if ( node == null ) return null;

            // Only direct children are searched and the first match wins. Name includes any
            // namespace prefix, so a child written as p:Title does not match Title.
            foreach ( XmlNode n in node.ChildNodes )
            {
                if ( name.CompareTo( n.Name ) == 0 ) return n;
            }

            return null;
        }

        public static string GetStringByTagName( XmlNode node, string name )
        {
            if ( node == null ) return null;

            foreach ( XmlNode n in node.ChildNodes )
            {
                // InnerText joins the text of all descendants of the matched child.
                if ( name.CompareTo( n.Name ) == 0 ) return n.InnerText;
            }

            return null;
        }
    }
}
