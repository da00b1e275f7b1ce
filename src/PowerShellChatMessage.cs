/*
 * Plain data for one bubble without change notification, so later edits are not pushed to
 * bindings; texts default to empty, the font to Segoe UI at 14.
 */
using Microsoft.UI.Xaml.Media;

namespace WhisperUI;

// One chat bubble.
public class PowerShellChatMessage
{
    public string Header { get; set; } = "";
    public string Content { get; set; } = "";
    public string Icon { get; set; } = "";
    public SolidColorBrush? IconColor { get; set; }
    public SolidColorBrush? ContentColor { get; set; }
    public string Timestamp { get; set; } = "";
    public string FontFamily { get; set; } = "Segoe UI";
    public double FontSize { get; set; } = 14;
    public string? Role { get; set; }
    public string? ImagePath { get; set; }
}
