using UnityEngine;
using UnityEngine.SceneManagement;

public class AbouttheGameClose : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    void OnMouseDown()
    {
        // Single mode unloads the about screen when returning to the menu.
        SceneManager.LoadScene("Menu", LoadSceneMode.Single);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
