/*
 * Button click handler that closes the running application through Application.Quit.
 */
using UnityEngine;
using UnityEngine.UI;

public class QuitGame : MonoBehaviour
{
    public void OnClick()
    {
        Application.Quit();
    }
}
