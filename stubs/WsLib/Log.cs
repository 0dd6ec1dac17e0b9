// Stand-in for the WsLib.Log namespace of the outside WsLib library: the program names it in its
// usings but calls nothing from it, so it only has to exist.
namespace WsLib.Log
{
    internal static class Log
    {
    }
}
