// Replacement for the Firebase Analytics service: prints each event as one line.
namespace Firebase.Analytics
{
    public static class FirebaseAnalytics
    {
        public const string EventJoinGroup = "join_group";
        public const string ParameterGroupId = "group_id";

        public static void LogEvent(string name, string parameterName, string parameterValue)
        {
            System.Console.WriteLine(name + " " + parameterName + "=" + parameterValue);
        }
    }
}
