/*
 * Delegate types for handlers with no argument or one string.
 */
namespace Obrefen.EIPDDK.WebServiceUis
{
    public delegate void VoidEvent();
    public delegate void StringEvent(string Value);
}
