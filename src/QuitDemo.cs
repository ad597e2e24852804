/*
 * Checks each frame for the Escape key's press and quits the running application when it occurs.
 */
using UnityEngine;

public class QuitDemo : MonoBehaviour {

    private void Update()
    {
        if (Input.GetKeyDown (KeyCode.Escape))
        {
            Application.Quit();
        }
    }
}
