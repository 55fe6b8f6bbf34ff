// Replacement of the VB runtime for Mono: My.Computer.FileSystem as Sharp Slope uses it.
using System;
using System.IO;

namespace Microsoft.VisualBasic.Devices
{
	public class Computer
	{
		public MyServices.FileSystemProxy FileSystem { get; } = new MyServices.FileSystemProxy();
	}
}

namespace Microsoft.VisualBasic.FileIO
{
	public enum DeleteDirectoryOption
	{
		DeleteAllContents = 5
	}
}

namespace Microsoft.VisualBasic.MyServices
{
	public class FileSystemProxy
	{
		public SpecialDirectoriesProxy SpecialDirectories { get; } = new SpecialDirectoriesProxy();

		public void CreateDirectory(string directory)
		{
			Directory.CreateDirectory(directory);
		}

		/// <summary>
		/// Copies the whole tree, merged into the destination
		/// </summary>
		public void CopyDirectory(string sourceDirectoryName, string destinationDirectoryName, bool overwrite)
		{
			Directory.CreateDirectory(destinationDirectoryName);
			foreach (var File in Directory.GetFiles(sourceDirectoryName))
			{
				System.IO.File.Copy(File, Path.Combine(destinationDirectoryName, Path.GetFileName(File)), overwrite);
			}
			foreach (var Folder in Directory.GetDirectories(sourceDirectoryName))
			{
				CopyDirectory(Folder, Path.Combine(destinationDirectoryName, Path.GetFileName(Folder)), overwrite);
			}
		}

		public void DeleteDirectory(string directory, FileIO.DeleteDirectoryOption onDirectoryNotEmpty)
		{
			Directory.Delete(directory, true);
		}

		/// <summary>
		/// New name, same folder (the path may be joined with backslashes, as on Windows)
		/// </summary>
		public void RenameFile(string file, string newName)
		{
			File.Move(file, file.Substring(0, file.LastIndexOfAny(new[] { '\\', '/' }) + 1) + newName);
		}
	}

	public class SpecialDirectoriesProxy
	{
		public string MyDocuments
		{
			get { return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); }
		}
	}
}
