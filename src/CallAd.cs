/*
 * Switches between two ad objects on each request once at least 150 seconds have passed, storing
 * the last choice in PlayerPrefs so the alternation carries across sessions.
 */
using UnityEngine.Advertisements;
using UnityEngine;

public class CallAd : MonoBehaviour
{
    public GameObject admobInter;
    public GameObject unityVideo;

	private int timerCounter;

    // Start is called before the first frame update
    void Start()
    {
	    timerCounter = 0;
	    // Adds one per second, starting one second after Start.
	    InvokeRepeating("calculateTime", 1.0f, 1.0f);
    }

    private void calculateTime()
    {
	    timerCounter++;
    }

	public void adRequest()
    {
	    if (timerCounter >= 150)
	    {
            // An empty key or a stored "unityVideo" picks the interstitial; any other stored value
            // matches neither branch, yet the timer still resets.
            if (PlayerPrefs.GetString("lastAdCalled") == string.Empty || PlayerPrefs.GetString("lastAdCalled") == "unityVideo")
            {
                admobInter.SetActive(true);
                unityVideo.SetActive(false);

                PlayerPrefs.SetString("lastAdCalled", "admobInter");
            }
            else if (PlayerPrefs.GetString("lastAdCalled") == "admobInter")
            {
                admobInter.SetActive(false);
                unityVideo.SetActive(true);

                PlayerPrefs.SetString("lastAdCalled", "unityVideo");
            }

		    timerCounter = 0;
	    }
    }
}
