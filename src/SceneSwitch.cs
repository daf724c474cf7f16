/*
 * Button click handler that loads the scene whose name is set in scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SceneSwitch : MonoBehaviour
{
    public string scene;

    public void OnClick()
    {
        SceneManager.LoadScene(scene);
    }
}
