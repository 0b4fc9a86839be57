/*
 * Logs a Firebase join-group event that carries the given button name as its group id.
 */
using Firebase.Analytics;
using UnityEngine;

public class LogButtonHitEvent : MonoBehaviour
{
    public void ButtonHit(string buttonName)
    {
        FirebaseAnalytics.LogEvent(
                FirebaseAnalytics.EventJoinGroup,
                FirebaseAnalytics.ParameterGroupId,
                buttonName);
    }
}
