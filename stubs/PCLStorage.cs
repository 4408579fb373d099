// Replacement for the PCLStorage library, which no registry here serves: the folder and file
// calls that the app makes, done over System.IO. LocalStorage is the folder named by the
// MIRIVEL_STORAGE environment variable, else "mirivel" under this machine's local application data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace PCLStorage
{
	public enum CreationCollisionOption { GenerateUniqueName, ReplaceExisting, FailIfExists, OpenIfExists }

	public enum ExistenceCheckResult { NotFound, FileExists, FolderExists }

	public interface IFile
	{
		string Name { get; }
		Task WriteAllTextAsync(string contents);
		Task<string> ReadAllTextAsync();
		Task DeleteAsync();
	}

	public interface IFolder
	{
		Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option);
		Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option);
		Task<ExistenceCheckResult> CheckExistsAsync(string name);
		Task<IFile> GetFileAsync(string name);
		Task<IList<IFile>> GetFilesAsync();
	}

	public sealed class FileSystem
	{
		public static FileSystem Current { get; } = new FileSystem();

		public IFolder LocalStorage
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("MIRIVEL_STORAGE");
				if (string.IsNullOrEmpty(path))
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "mirivel");
				Directory.CreateDirectory(path);
				return new LocalFolder(path);
			}
		}
	}

	sealed class LocalFolder : IFolder
	{
		readonly string path;

		public LocalFolder(string path)
		{
			this.path = path;
		}

		public Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option)
		{
			string folder = Path.Combine(path, desiredName);
			if (Directory.Exists(folder) && option == CreationCollisionOption.FailIfExists)
				throw new IOException("Folder already exists: " + folder);
			// GenerateUniqueName opens an existing folder here, unlike PCLStorage, which creates a
			// new folder under a unique name.
			if (Directory.Exists(folder) && option == CreationCollisionOption.ReplaceExisting)
				Directory.Delete(folder, true);
			Directory.CreateDirectory(folder);
			return Task.FromResult<IFolder>(new LocalFolder(folder));
		}

		public Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option)
		{
			string file = Path.Combine(path, desiredName);
			if (File.Exists(file) && option == CreationCollisionOption.FailIfExists)
				throw new IOException("File already exists: " + file);
			// GenerateUniqueName keeps and returns an existing file here, as OpenIfExists does,
			// whereas PCLStorage creates a new file under a unique name.
			if (!File.Exists(file) || option == CreationCollisionOption.ReplaceExisting)
				File.WriteAllBytes(file, new byte[0]);
			return Task.FromResult<IFile>(new LocalFile(file));
		}

		public Task<ExistenceCheckResult> CheckExistsAsync(string name)
		{
			string target = Path.Combine(path, name);
			if (File.Exists(target))
				return Task.FromResult(ExistenceCheckResult.FileExists);
			return Task.FromResult(Directory.Exists(target) ? ExistenceCheckResult.FolderExists : ExistenceCheckResult.NotFound);
		}

		public Task<IFile> GetFileAsync(string name)
		{
			string file = Path.Combine(path, name);
			if (!File.Exists(file))
				throw new FileNotFoundException("File not found", file);
			return Task.FromResult<IFile>(new LocalFile(file));
		}

		public Task<IList<IFile>> GetFilesAsync()
		{
			IList<IFile> files = Directory.GetFiles(path).Select(f => (IFile)new LocalFile(f)).ToList();
			return Task.FromResult(files);
		}
	}

	sealed class LocalFile : IFile
	{
		readonly string path;

		public LocalFile(string path)
		{
			this.path = path;
		}

		public string Name => Path.GetFileName(path);

		public Task WriteAllTextAsync(string contents) => File.WriteAllTextAsync(path, contents);

		public Task<string> ReadAllTextAsync() => File.ReadAllTextAsync(path);

		public Task DeleteAsync()
		{
			File.Delete(path);
			return Task.CompletedTask;
		}
	}
}
