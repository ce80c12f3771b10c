/*
 * Writes each log line to the console and keeps nothing else.
 */
namespace RCPData.Model
{
    public static class MyLogger
    {
        public static void Log(string logInfo)
        {
            System.Console.WriteLine(logInfo);
        }
    }
}
