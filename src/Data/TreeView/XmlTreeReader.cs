/*
 * Rebuilds a tree view from a favorites XML file, read as a forward-only stream: folder elements
 * become nested folder nodes and item elements become leaf nodes whose Tag holds the element's
 * text. Read clears the root and wraps the load in BeginUpdate/EndUpdate, so the control repaints
 * once. A current-node pointer moves down on each opening folder element and back up on each
 * closing one. While loading, any item whose local file is missing is fetched and written through
 * ProductUpdate.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BookshelfApplication.Logic;
using BookshelfApplication.Data.WebService;

namespace BookshelfApplication.Data.TreeView
{
	/// <summary>
	/// Favoritesフォルダのロードを扱うクラスです
	/// </summary>
	public class XmlTreeReader
	{

		public static void Read(TreeNode root, string path, UserFolder userFolder)
		{
			root.TreeView.BeginUpdate();
            root.Nodes.Clear();
			ReadXml(root, path, userFolder);
             root.TreeView.EndUpdate();
		}

		/// <summary>
		/// Favoritesフォルダから構成情報を取得する
		/// </summary>
		/// <param name="root"></param>
		///  <param name="xmlFilePath"></param>
		private static void ReadXml(TreeNode root, string xmlFilePath, UserFolder userFolder)
		{
			Favorites favorites = new Favorites(userFolder);
		    
			XmlTextReader reader = null;
			TreeNode currentRoot = null;

			try
			{
				reader =  new XmlTextReader(xmlFilePath);
				reader.XmlResolver = null;
				while(reader.Read())
				{
					if(reader.NodeType == XmlNodeType.Element)
					{
						if(reader.LocalName.Equals("folder"))
						{
							try
							{
								// The outermost folder maps onto the given root itself, so its
								// name attribute is never shown.
								if(currentRoot == null)
								{
									currentRoot = root;
								}
								else
								{
								    int icon = TreeNodeIcon.FOLDER_DEFAULT;
									try
									{
										if(reader.GetAttribute("icon") != null)
										{
											// A non-numeric icon attribute is ignored and the
											// default folder icon is kept.
											icon = Convert.ToInt32(reader.GetAttribute("icon"));
										}
									}	catch{}
									 TreeNode node = new TreeNode(reader.GetAttribute("name"), icon, icon);
									currentRoot.Nodes.Add(node);
									currentRoot = node;
									// A self-closing folder produces no EndElement, so the pointer
									// steps back up here instead.
									if(reader.IsEmptyElement)
									{
										currentRoot = currentRoot.Parent;
									}
								}
							}catch(Exception){ }
						}
						if(reader.LocalName.Equals("item"))
						{
							try
							{
								int icon = TreeNodeIcon.NODE_DEFAULT;
								try
								{
									if(reader.GetAttribute("icon") != null)
									{
										icon = Convert.ToInt32(reader.GetAttribute("icon"));
									}
								}	
								catch{}
								TreeNode node = new TreeNode(reader.GetAttribute("name"), icon, icon);
								node.Tag = reader.ReadString();
								// An item met before any folder finds a null pointer here; the
								// exception is swallowed and the item is dropped.
								currentRoot.Nodes.Add(node);
								if(!File.Exists(favorites.GetItemFileFullPath(node)))
								{
									ProductUpdate.WriteUpdatedItem(node, userFolder);
								}
							}
							catch(Exception){ }
						}
					}
					else if(reader.NodeType == XmlNodeType.EndElement)
					{
						if(reader.LocalName.Equals("folder"))
						{
							currentRoot = currentRoot.Parent;
						}
					}
				}
			} catch(Exception)
			{
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
				}
			}
		}
	}
}
