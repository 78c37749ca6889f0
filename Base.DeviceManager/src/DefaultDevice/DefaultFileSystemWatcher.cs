namespace Base.DeviceManager.DefaultDevice {
	/// <summary>
	/// IFileSystemWatcher over the framework's FileSystemWatcher.
	/// </summary>
	public class DefaultFileSystemWatcher : IFileSystemWatcher {
		private readonly System.IO.FileSystemWatcher watcher;

		public event FileSystemEventHandler Changed;
		public event FileSystemEventHandler Created;
		public event FileSystemEventHandler Deleted;
		public event RenamedEventHandler Renamed;

		public DefaultFileSystemWatcher(string path, string filter) {
			// The framework watcher raises nothing until EnableRaisingEvents is set to true.
			watcher = new System.IO.FileSystemWatcher(path, filter);
			// Each event is raised again with this wrapper as sender and with the project's own
			// args, which carry the change type, full path and name.
			watcher.Changed += (s, e) => Raise(Changed, WatcherChangeTypes.Changed, e);
			watcher.Created += (s, e) => Raise(Created, WatcherChangeTypes.Created, e);
			watcher.Deleted += (s, e) => Raise(Deleted, WatcherChangeTypes.Deleted, e);
			watcher.Renamed += (s, e) => {
				// Renamed also carries the old name.
				if (Renamed != null) Renamed(this, new RenamedEventArgs(WatcherChangeTypes.Renamed, e.FullPath, e.Name, e.OldName));
			};
		}

		private void Raise(FileSystemEventHandler handler, WatcherChangeTypes type, System.IO.FileSystemEventArgs e) {
			// With no subscriber the event is dropped. Handlers run on whichever thread the
			// framework watcher raises on.
			if (handler != null) handler(this, new FileSystemEventArgs(type, e.FullPath, e.Name));
		}

		public bool EnableRaisingEvents {
			get { return watcher.EnableRaisingEvents; }
			set { watcher.EnableRaisingEvents = value; }
		}

		public string Filter {
			get { return watcher.Filter; }
			set { watcher.Filter = value; }
		}

		public bool IncludeSubdirectories {
			get { return watcher.IncludeSubdirectories; }
			set { watcher.IncludeSubdirectories = value; }
		}

		public string Path {
			get { return watcher.Path; }
			set { watcher.Path = value; }
		}
	}
}
