// Stand-in for the Windows App SDK's XAML types (Microsoft.UI.*, Windows.UI) that src calls.
// Nothing is drawn: windows and pages only carry content and raise their events.
using System.Runtime.InteropServices;
using Microsoft.UI.Dispatching;
using Windows.Foundation;

namespace Windows.UI
{
    public struct Color
    {
        public byte A, R, G, B;
    }
}

namespace Microsoft.UI
{
    using Windows.UI;

    public static class ColorHelper
    {
        public static Color FromArgb(byte a, byte r, byte g, byte b) => new Color { A = a, R = r, G = g, B = b };
    }

    public static class Colors
    {
        public static Color Orange => ColorHelper.FromArgb(255, 255, 165, 0);
        public static Color LightGray => ColorHelper.FromArgb(255, 211, 211, 211);
        public static Color Gray => ColorHelper.FromArgb(255, 128, 128, 128);
        public static Color Red => ColorHelper.FromArgb(255, 255, 0, 0);
        public static Color OrangeRed => ColorHelper.FromArgb(255, 255, 69, 0);
        public static Color CornflowerBlue => ColorHelper.FromArgb(255, 100, 149, 237);
    }
}

namespace Microsoft.UI.Xaml.Media
{
    public class SolidColorBrush
    {
        public SolidColorBrush(Windows.UI.Color color) => Color = color;
        public Windows.UI.Color Color { get; set; }
    }
}

namespace Microsoft.UI.Xaml.Media.Imaging
{
    public class BitmapImage
    {
        public BitmapImage(System.Uri uriSource) => UriSource = uriSource;
        public System.Uri UriSource { get; set; }
    }
}

namespace Microsoft.UI.Xaml
{
    public enum Visibility { Visible = 0, Collapsed = 1 }

    public class RoutedEventArgs { }
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class UIElement { }

    public class FrameworkElement : UIElement
    {
        public event RoutedEventHandler? Loaded;
        /// <summary>
        /// Only Window.Activate calls this, for the window's direct content; in WinUI each element
        /// raises Loaded when it enters the live visual tree.
        /// </summary>
        internal void RaiseLoaded() => Loaded?.Invoke(this, new RoutedEventArgs());
    }

    public sealed class WindowEventArgs { }

    public class Window
    {
        internal static readonly List<Window> Open = new();
        public UIElement? Content { get; set; }
        public event TypedEventHandler<object, WindowEventArgs>? Closed;

        // Shows the window: its content is loaded once, from the dispatcher queue, as after a layout pass.
        public void Activate()
        {
            // Activating an open window does nothing here, while WinUI brings it to the foreground
            // and gives it focus.
            if (Open.Contains(this)) return;
            Open.Add(this);
            if (Content is FrameworkElement element)
                DispatcherQueue.GetForCurrentThread()?.TryEnqueue(element.RaiseLoaded);
        }

        public void Close()
        {
            Open.Remove(this);
            Closed?.Invoke(this, new WindowEventArgs());
        }
    }

    public sealed class LaunchActivatedEventArgs { }
    public sealed class ApplicationInitializationCallbackParams { }
    public delegate void ApplicationInitializationCallback(ApplicationInitializationCallbackParams p);

    public class Application
    {
        public static Application? Current { get; private set; }

        public Application() => Current = this;

        protected virtual void OnLaunched(LaunchActivatedEventArgs args) { }

        // Runs the calling thread's dispatcher queue until the process ends. SIGINT or SIGTERM
        // closes the open windows (as a user closing them would) and ends the queue.
        public static void Start(ApplicationInitializationCallback callback)
        {
            var queue = DispatcherQueue.CreateForCurrentThread();
            queue.TryEnqueue(() =>
            {
                callback(new ApplicationInitializationCallbackParams());
                Current?.OnLaunched(new LaunchActivatedEventArgs());
            });
            void CloseAll(PosixSignalContext context)
            {
                context.Cancel = true;
                queue.TryEnqueue(() =>
                {
                    foreach (var window in Window.Open.ToArray()) window.Close();
                    queue.Stop();
                });
            }
            using var sigint = PosixSignalRegistration.Create(PosixSignal.SIGINT, CloseAll);
            using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, CloseAll);
            queue.Run();
        }
    }
}

namespace Microsoft.UI.Xaml.Controls
{
    public class Page : FrameworkElement { }
}
