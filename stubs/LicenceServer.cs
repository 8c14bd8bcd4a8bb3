// Stand-in for the licence server the program asks before guarded actions. None can be reached
// from this machine, so every query is refused; there is no key, setting or bypass.
namespace Licensing
{
    public static class LicenceServer
    {
        public static bool Query(string product, out string reason)
        {
            reason = "No licence server is reachable from this machine";
            return false;
        }
    }
}
