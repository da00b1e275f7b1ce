// Stand-in for the WinRT storage, picker, package and window-interop types that src calls.
// LocalSettings persists to <LocalApplicationData>/Platform/LocalSettings.json; the folder picker
// returns the folder named by the environment variable PICKED_FOLDER, or null (cancelled) when unset.
using System.Text.Json;

namespace Windows.Storage
{
    public sealed class StorageFolder
    {
        internal StorageFolder(string path) => Path = path;
        public string Path { get; }
    }

    public sealed class ApplicationData
    {
        public static ApplicationData Current { get; } = new();
        public ApplicationDataContainer LocalSettings { get; } = new(System.IO.Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Platform", "LocalSettings.json"));
    }

    public sealed class ApplicationDataContainer
    {
        internal ApplicationDataContainer(string file) => Values = new ApplicationDataContainerSettings(file);
        public ApplicationDataContainerSettings Values { get; }
    }

    public sealed class ApplicationDataContainerSettings
    {
        private readonly string _file;
        private readonly Dictionary<string, object> _values = new();

        internal ApplicationDataContainerSettings(string file)
        {
            _file = file;
            if (!File.Exists(file)) return;
            foreach (var (key, value) in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file))!)
            {
                _values[key] = value.ValueKind switch
                {
                    JsonValueKind.Number when value.TryGetInt32(out var i) => i,
                    JsonValueKind.Number => value.GetDouble(),
                    JsonValueKind.True or JsonValueKind.False => value.GetBoolean(),
                    _ => value.GetString()!,
                };
            }
        }

        public bool TryGetValue(string key, out object value)
        {
            lock (_values) return _values.TryGetValue(key, out value!);
        }

        public object this[string key]
        {
            // A missing key throws KeyNotFoundException here, while the WinRT settings return null
            // for it.
            get { lock (_values) return _values[key]; }
            set
            {
                lock (_values)
                {
                    _values[key] = value;
                    Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_file)!);
                    File.WriteAllText(_file, JsonSerializer.Serialize(_values));
                }
            }
        }
    }
}

namespace Windows.Storage.Pickers
{
    public enum PickerLocationId { DocumentsLibrary = 0 }

    public sealed class FolderPicker
    {
        public PickerLocationId SuggestedStartLocation { get; set; }
        public IList<string> FileTypeFilter { get; } = new List<string>();

        public Task<StorageFolder?> PickSingleFolderAsync()
        {
            var picked = Environment.GetEnvironmentVariable("PICKED_FOLDER");
            return Task.FromResult(picked == null ? null : new StorageFolder(picked));
        }
    }
}

namespace Windows.ApplicationModel
{
    public sealed class Package
    {
        private Package() { }
        /// <summary>
        /// Throws on every call here; in a packaged app the real property returns the app's
        /// package.
        /// </summary>
        public static Package Current => throw new InvalidOperationException("The process has no package identity.");
        public Windows.Storage.StorageFolder InstalledLocation => throw new InvalidOperationException();
    }
}

namespace WinRT.Interop
{
    public static class WindowNative
    {
        /// <summary>
        /// Gives the object's hash code, not a window handle as the Windows App SDK does.
        /// </summary>
        public static IntPtr GetWindowHandle(object target) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(target);
    }

    public static class InitializeWithWindow
    {
        // No window system here: a picker needs no owner window.
        public static void Initialize(object target, IntPtr hwnd) { }
    }
}
