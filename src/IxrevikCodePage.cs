using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Controls;

namespace WhisperUI;

// The agent chat page. Its XAML view is not part of this project: the view model is reached
// through ViewModel.
public class IxrevikCodePage : Page
{
    private bool _loaded;

    public IxrevikCodePageViewModel ViewModel { get; }

    public IxrevikCodePage()
    {
        ViewModel = new IxrevikCodePageViewModel(null!, null!);
        ViewModel.SetDispatcherQueue(DispatcherQueue.GetForCurrentThread()!);
        Loaded += async (_, _) =>
        {
            if (_loaded) return;
            _loaded = true;
            await ViewModel.LoadAsync();
        };
    }
}
