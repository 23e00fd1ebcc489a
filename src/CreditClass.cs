/*
 * Loads the SceneCredit scene when this object's collider is clicked with the mouse.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CreditClass : MonoBehaviour
{

    void Start()
    {

    }

    private void OnMouseDown()
    {
        SceneManager.LoadScene("SceneCredit");
    }

    void Update()
    {

    }
}
