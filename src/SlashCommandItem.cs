/*
 * Name and description of one slash command, both nullable.
 */
namespace WhisperUI;

public class SlashCommandItem
{
    public string? Name { get; set; }
    public string? Description { get; set; }
}
