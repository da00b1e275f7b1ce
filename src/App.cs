/*
 * Registers HttpStartServer as the singleton IHttpStartServer in the shared container on
 * construction, then on launch creates, stores and activates the main window.
 */
using DORTAREL.Toolkit.Std;
using Microsoft.UI.Xaml;
using SimpleInjector;

namespace WhisperUI;

public class App : Application
{
    public static Window? MainWindow { get; private set; }

    public App()
    {
        IOC.Container.Register<IHttpStartServer, HttpStartServer>(Lifestyle.Singleton);
    }

    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        MainWindow = new MainWindow();
        MainWindow.Activate();
    }
}
