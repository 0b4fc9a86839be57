/*
 * Keeps in a static field the last "blocks"-tagged trigger name this object touched, and sounds
 * the shared safe-house audio on names containing "Safe House".
 */
using UnityEngine;

public class BluePlayerIV_Script : MonoBehaviour
{
    public static string bluePlayerIV_ColName;

    // Start is called before the first frame update
    void Start()
    {
        // Holds "none" until the first block is entered.
        bluePlayerIV_ColName = "none";
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "blocks")
        {
            bluePlayerIV_ColName = col.gameObject.name;
            if (col.gameObject.name.Contains("Safe House"))
            {
                SoundManagerScript.safeHouseAudioSource.Play();
            }
        }
    }
}
