/*
 * Logs a Firebase join-group event with the configured screen name as its group id, once on Start
 * and again on each LogScreenEvent call.
 */
using Firebase.Analytics;
using UnityEngine;

public class LogScreenNameEvent : MonoBehaviour
{
    public string screenName;

    // Start is called before the first frame update
    void Start()
    {
        LogScreenEvent();
    }

    public void LogScreenEvent()
    {
        FirebaseAnalytics.LogEvent(
                FirebaseAnalytics.EventJoinGroup,
                FirebaseAnalytics.ParameterGroupId,
                screenName);
    }
}
