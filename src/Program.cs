/*
 * Entry point: starts the XAML application on an STA thread and creates App in its initialization
 * callback.
 */
using Microsoft.UI.Xaml;

namespace WhisperUI;

public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        Application.Start(_ => new App());
    }
}
