/*
 * Holds the application name as a shared, writable static string.
 */
namespace Sofia
{
    public static class AppName
    {
        public static string Name = "Sofía";
    }
}
