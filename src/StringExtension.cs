/*
 * IsEmptyItems is true for null, empty or whitespace-only text, such as "  ".
 */
namespace dalnefen.WindowsAPICodePack.Extension;

public static class StringExtension
{
    public static bool IsEmptyItems(this string? text) => string.IsNullOrWhiteSpace(text);
}
