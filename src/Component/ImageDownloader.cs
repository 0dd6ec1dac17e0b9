/*
 * Keeps a per-user image cache in the images subfolder of the user folder. Images are fetched by
 * URL and saved under the URL's last path segment, loaded back by that name, and removed either
 * all at once or by age. Each path built from a file name is checked with IsInsideImageRoot before
 * a download or a load. Download failures are swallowed, and a missing image gives back a shared
 * 1x1 bitmap instead of null.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using BookshelfApplication.Logic;

namespace BookshelfApplication.Component
{
	internal class ImageDownloader
	{
		/// <summary>
		/// GetImage returns this one shared placeholder for every missing image, so callers must
		/// not dispose it.
		/// </summary>
		static readonly Image defaultImage = new Bitmap(1, 1);

		/// <summary>
		/// 取得した画像をユーザーフォルダ/imagesにダウンロードする。
		/// </summary>
		/// <param name="URI">URIまたはURL</param>
		public static void DownloadImage(string URI, UserFolder userFolder)
		{
			string imagePath = ImageDownloader.GetImageRoot(userFolder) + @"\" + ImageDownloader.GetFilename(URI);
			// If a file with that name already exists, nothing is fetched, even when the content
			// at the URL has changed.
			if(!File.Exists(imagePath))
			{
				// Any failure, such as a network error or a path that cannot be written, is
				// swallowed and leaves no file behind.
				try
				{
					if(!ImageDownloader.IsInsideImageRoot(imagePath, userFolder))
					{
						return;
					}
					using(WebClient webClient = new WebClient())
					{
						webClient.DownloadFile(URI, imagePath);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// URIまたはURLからファイル名を取り出す。
		/// </summary>
		/// <param name="URL">URIまたはURL</param>
		public static string GetFilename(string URL)
		{
			if(URL == null)
			{
				return "";
			}
			// With no slash, LastIndexOf returns -1 and the whole string comes back. For
			// a/b/c.jpg, i is 3 and the result is c.jpg.
			int i = URL.LastIndexOf("/");
			return URL.Substring(i + 1, URL.Length - i - 1);
		}

		/// <returns>Imageファイルまたはデフォルトのからのイメージ</returns>
		public static System.Drawing.Image GetImage(string imageFileName, UserFolder userFolder)
		{
			if(File.Exists(ImageDownloader.GetImageRoot(userFolder) + @"\" + imageFileName)
				&& ImageDownloader.IsInsideImageRoot(ImageDownloader.GetImageRoot(userFolder) + @"\" + imageFileName, userFolder))
			{
				return Image.FromFile(Path.GetFullPath(ImageDownloader.GetImageRoot(userFolder) + @"\" + imageFileName));
			}
			return ImageDownloader.defaultImage;
		}

		public static string GetImageRoot(UserFolder userFolder)
		{
			return userFolder.GetUserDirectory() + @"\images";
		}

		private static bool IsInsideImageRoot(string path, UserFolder userFolder)
		{
			try
			{
				// The root gets exactly one trailing separator so that a sibling such as images2
				// does not pass the prefix test.
				string root = Path.GetFullPath(GetImageRoot(userFolder)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
				// GetFullPath resolves .. segments first, so a name that climbs out of the root
				// fails the prefix test. Paths that GetFullPath rejects also return false.
				return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
			}
			catch
			{
				return false;
			}
		}
		public static void ClearImageCache(UserFolder userFolder)
		{
			// Deletes subfolders recursively, then the top-level files. Items that are in use
			// raise IOException and are skipped; other exceptions are not caught here.
			DirectoryInfo root = new DirectoryInfo(GetImageRoot(userFolder));
			if(root.Exists)
			{
				DirectoryInfo[] subdirs = root.GetDirectories();
				foreach(DirectoryInfo subdir in subdirs)
				{
					try
					{
						subdir.Delete(true);
					}
					catch(IOException)
					{
						// ファイルやフォルダが開かれていた。。どうしょうもないので無視
					}
				}
				FileInfo[] files = root.GetFiles();
				foreach(FileInfo file in files)
				{
					try
					{
						file.Delete();
					}
					catch(IOException)
					{
						// ファイルやフォルダが開かれていた。。どうしょうもないので無視
					}
				}
			}
		}
		public static void DeleteAgedImageChache(DirectoryInfo directoryInfo)
		{
			if(directoryInfo.Exists)
			{
				DirectoryInfo[] subdirs = directoryInfo.GetDirectories();
				foreach(DirectoryInfo subdir in subdirs)
				{
					DeleteAgedImageChache(subdir);
				}

				FileInfo[] files = directoryInfo.GetFiles();
				foreach(FileInfo file in files)
				{
					// TimeSpan.Days truncates, so a file 47 hours old (Days 1) is kept and one 48
					// hours old (Days 2) is deleted. Only files are deleted; the folders
					// themselves remain.
					if(DateTime.Now.Subtract(file.CreationTime).Days > 1)
					{
						try
						{
							file.Delete();
						}
						catch
						{
						}
					}
				}
			}
		}
	}
}
