/*
 * Start copies the assigned AudioSource into a static field shared across scripts.
 */
using UnityEngine;

public class SoundManagerScript : MonoBehaviour
{
    public AudioSource safeHouseSound;
    public static AudioSource safeHouseAudioSource;

    void Start()
    {
        safeHouseAudioSource = safeHouseSound;
    }
}
