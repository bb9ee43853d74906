using System;
using System.Reflection;
using System.ComponentModel;
using System.IO;

namespace SharpRenamer
{
	internal class Utils
	{

		// Returns a Description of an Enumerated Value
		// : Note this must contain a Descritpion Attribute
		public static string GetEnumDesc(Enum e)
		{
			// Finds the field by the name from ToString. The first Description attribute wins,
			// otherwise the plain name is returned.
			FieldInfo fi = e.GetType().GetField(e.ToString());
			DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
			if (attributes.Length > 0)
				return attributes[0].Description;
			else
				return e.ToString();
		}

		// Quick Analysis of an Exception Class to test if it falls within renaming
        // Exceptions that can occur
        public static bool IsRenameError(Exception ex)
        {
            // Order does not change the result: the IOException and ArgumentException checks
            // already cover their subclasses further down. Callers rethrow anything else.
            if (ex is IOException) return true;
            if (ex is NotSupportedException) return true;
            if (ex is PathTooLongException) return true;
            if (ex is ArgumentNullException) return true;
            if (ex is System.Security.SecurityException) return true;
            if (ex is FileNotFoundException) return true;
            if (ex is UnauthorizedAccessException) return true;
            if (ex is ArgumentException) return true;
            if (ex is DirectoryNotFoundException) return true;
            return false;
        }

        // Tests to see if a Path given is a Folder or not
        public static bool IsFolder(string path)
        {
            // The attributes are read from disk, so a path that does not exist throws.
            return ((File.GetAttributes(path) & FileAttributes.Directory) == FileAttributes.Directory);
        }
	}
}
