/*
 * Stores in a static field the name of the last "blocks"-tagged trigger entered, and plays the
 * shared safe-house sound when that name contains "Safe House".
 */
using UnityEngine;

public class BluePlayerIII_Script : MonoBehaviour
{
    public static string bluePlayerIII_ColName;

    // Start is called before the first frame update
    void Start()
    {
        // Holds "none" until the first block is entered.
        bluePlayerIII_ColName = "none";
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "blocks")
        {
            bluePlayerIII_ColName = col.gameObject.name;
            if (col.gameObject.name.Contains("Safe House"))
            {
                SoundManagerScript.safeHouseAudioSource.Play();
            }
        }
    }
}
