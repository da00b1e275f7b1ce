/*
 * Holds the one SimpleInjector container shared by the app, created when the class is first used.
 */
using SimpleInjector;

namespace DORTAREL.Toolkit.Std;

public static class IOC
{
    public static Container Container { get; } = new();
}
