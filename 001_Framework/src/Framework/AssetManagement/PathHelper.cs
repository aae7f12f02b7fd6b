using System;

namespace Framework.AssetManagement
{
	internal static class PathHelper
	{
		internal const string FileScheme = "file://";

		/// <summary>
		/// Escapes each part of a URL between slashes ("%" becomes "%25"), the scheme aside.
		/// </summary>
		public static string EscapeURL(string url)
		{
			var parts = url.Split('/');
			for (int i = 0; i < parts.Length; i++)
			{
				if (!parts[i].EndsWith(":")) parts[i] = Uri.EscapeDataString(parts[i]);
			}
			return string.Join("/", parts);
		}

		/// <summary>
		/// The plain file path of a file URL; a path is returned as it is.
		/// </summary>
		public static string CleanPath(string path)
		{
			return path.StartsWith(FileScheme) ? Uri.UnescapeDataString(path.Substring(FileScheme.Length)) : path;
		}
	}
}
