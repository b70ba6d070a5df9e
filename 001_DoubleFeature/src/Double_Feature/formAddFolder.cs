using System;
using System.Collections.Generic;
using System.IO;

namespace Double_Feature
{
    /// <summary>
    /// Adds the video files of a folder, without its subfolders, through the add movie form.
    /// </summary>
    public class formAddFolder : formAddMovie
    {
        /// <summary>
        /// The types the main window's open file dialog offers.
        /// </summary>
        private static readonly string[] VideoExtensions = { ".avi", ".mpg", ".mpeg", ".wmv", ".mkv" };

        public formAddFolder(string folderPath)
            : base(VideoFiles(folderPath))
        {
        }

        private static string[] VideoFiles(string folderPath)
        {
            List<string> files = new List<string>();
            foreach (string file in Directory.GetFiles(folderPath))
            {
                if (Array.IndexOf(VideoExtensions, Path.GetExtension(file).ToLower()) >= 0)
                    files.Add(file);
            }
            return files.ToArray();
        }
    }
}
