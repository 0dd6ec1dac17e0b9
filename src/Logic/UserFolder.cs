/*
 * Works out where per-user data lives: the favorites location comes from the settings, and a fixed
 * directory sits under the user's Personal folder.
 */
using System;
using System.IO;
using XmlProperty;

namespace BookshelfApplication.Logic
{
    public class UserFolder
    {
        private XmlProperty.XmlProperty property;

        public UserFolder(XmlProperty.XmlProperty property)
        {
            this.property = property;
        }

        /// <summary>
        /// "SpecifiedPath" in Options/UserFolder selects Options/FavoriteRootPath, which is empty
        /// when unset. Any other value, including the default "MyDocuments", selects
        /// GetUserDirectory.
        /// </summary>
        public string GetFavoritesDirectory()
        {
            if (property.GetString("Options", "UserFolder", "MyDocuments") == "SpecifiedPath")
            {
                return property.GetString("Options", "FavoriteRootPath", "");
            }
            else
            {
                return GetUserDirectory();
            }
        }

        public string GetUserDirectory()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Bookshelf Application";
        }

        /// <summary>
        /// Creates the user directory and its favorites, images and LocalCart subdirectories when
        /// missing. It always works under GetUserDirectory, even when a specified favorites path is
        /// set.
        /// </summary>
        public void MakeSureUserDirectoryExistance()
        {
            if (!Directory.Exists(GetUserDirectory()))
            {
                Directory.CreateDirectory(GetUserDirectory());
            }

            if (!Directory.Exists(GetUserDirectory() + "\\favorites"))
            {
                Directory.CreateDirectory(GetUserDirectory() + "\\favorites");
            }

            if (!Directory.Exists(GetUserDirectory() + "\\images"))
            {
                Directory.CreateDirectory(GetUserDirectory() + "\\images");
            }

            if (!Directory.Exists(GetUserDirectory() + "\\LocalCart"))
            {
                Directory.CreateDirectory(GetUserDirectory() + "\\LocalCart");
            }
        }
    }
}
