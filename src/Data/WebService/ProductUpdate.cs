/*
 * Refreshes one favorite's local item file from the web search while keeping the user's memo from
 * the old file.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using BookshelfApplication.Logic;
using BookshelfApplication.Data.Entity;

namespace BookshelfApplication.Data.WebService
{
	internal class ProductUpdate
	{
		/// <summary>
		/// These static instances are shared across all calls rather than created per call.
		/// </summary>
		static AmazonItem itemOldCache = new AmazonItem();
		static AmazonItem itemUpdated = new AmazonItem();

		static AmazonSearch search = new AmazonSearch();

		#region UTILITY
		/// <summary>
		/// アマゾンから取得した情報でローカルデータを上書きします。
		/// </summary>
		/// <param name="node"></param>
		/// <param name="userFolder"></param>
		public static void WriteUpdatedItem(TreeNode node, UserFolder userFolder)
		{
			Favorites favorites = new Favorites(userFolder);
		    
		    //Memoを退避
			string path = favorites.GetItemFileFullPath(node);
			string cache = string.Empty;
			if(File.Exists(path))
			{
				itemOldCache.Read(path);
				cache = itemOldCache.Memo;
			}
		    
		    //アマゾン情報をリモートサーバから取得して上書き
			try
			{
				itemUpdated = search.AsinSearch(Path.GetFileNameWithoutExtension((string)node.Tag), userFolder);
				// An item with an empty ASIN is not written, which leaves any old file untouched;
				// otherwise the saved memo is copied over before writing.
				if(itemUpdated.ASIN != string.Empty)
				{
					itemUpdated.Memo = cache;
					favorites.CreateTargetDirectory(node);
					itemUpdated.Write(path);
				}
			}
			catch(Exception){}
		}
		#endregion
	}
}
