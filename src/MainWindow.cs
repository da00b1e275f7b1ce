/*
 * Makes an agent page the window's whole content and, when the window closes, shuts down that
 * page's view model.
 */
using Microsoft.UI.Xaml;

namespace WhisperUI;

public class MainWindow : Window
{
    public MainWindow()
    {
        var page = new IxrevikCodePage();
        Content = page;
        Closed += (_, _) => page.ViewModel.Shutdown();
    }
}
