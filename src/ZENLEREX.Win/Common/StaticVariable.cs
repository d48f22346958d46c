/*
 * Shared state: the web-service client, which stays null until assigned, and a message-box title.
 */
namespace ZENLEREX.Win.Common
{
    public class StaticVariable
    {
        public static ZENLEREXWebService sZENLEREXWebService;
        public static string MessageBoxTitle = "ZENLEREX";
    }
}
