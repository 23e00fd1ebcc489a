/*
 * Returns to the Menu scene when this object's collider is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CreditCloseClass : MonoBehaviour
{

    void Start()
    {

    }

    private void OnMouseDown()
    {

        SceneManager.LoadScene("Menu");
    }

    void Update()
    {

    }
}
