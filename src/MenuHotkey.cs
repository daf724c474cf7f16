using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuHotkey : MonoBehaviour
{
    // Start is called before the first frame update
    void Start() { }

    // Update is called once per frame
    void Update()
    {
        // GetKeyDown fires only on the frame the key is pressed, so holding Escape loads once.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Loads by name, so a scene called "MainMenu" must be in the build.
            SceneManager.LoadScene("MainMenu");
        }
    }
}
