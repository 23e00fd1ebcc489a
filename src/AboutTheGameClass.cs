using UnityEngine;
using UnityEngine.SceneManagement;

public class AboutTheGameClass : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Needs a collider on this object for mouse clicks to register.
    /// </summary>
    void OnMouseDown()
    {
        // Single mode unloads the current scenes before opening the about screen.
        SceneManager.LoadScene("SceneAbout", LoadSceneMode.Single);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
