/*
 * Declares an empty marker interface with no members to implement.
 */
namespace dalnefen.Toolkit14;

public interface ICustomEvent
{
}
