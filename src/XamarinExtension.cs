using System.Resources;

namespace dalnefen.UIExtension.Toolkit;

public static class XamarinExtension
{
    private static readonly ResourceManager Resources = new("WhisperUI.Strings.Resources", typeof(XamarinExtension).Assembly);

    // The text for a key from the app's string resources; the key itself when none is there.
    public static string Translate(string key) => Resources.GetString(key) ?? key;
}
