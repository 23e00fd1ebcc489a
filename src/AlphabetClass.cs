/*
 * Drags a letter: while held it follows refToMouse at z -1; on release it stays put at z 0.
 */
using UnityEngine;

public class AlphabetClass : MonoBehaviour
{

    public GameObject refToMouse;

    void OnMouseDrag()
    {
       
        transform.position = new Vector3(refToMouse.transform.position.x, refToMouse.transform.position.y, -1);
    }

    void OnMouseUp()
    {
             transform.position = new Vector3(transform.position.x, transform.position.y, 0);
            
    }
}
