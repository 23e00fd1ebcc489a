/*
 * Moves a Rigidbody2D by the input axes each physics step, and on hitting an object tagged F1, J1
 * or U1 while haskey is true, sets that letter's flag in GameControl.
 */
using UnityEngine;


public class Player : MonoBehaviour
{
    public float speed = 10.0f;
    private float horInput;
    private float vertInput;
    public bool haskey = false;
    public GameControl refTogameC;
    void FixedUpdate()
    {

        horInput = Input.GetAxis("Horizontal") * speed;
        vertInput = Input.GetAxis("Vertical") * speed;

        // Full right input gives axis 1 times speed 10, an x velocity of 10.
        GetComponent<Rigidbody2D>().velocity = new Vector2(horInput, vertInput);
    }


    void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "F1")
        {
            if (haskey == true)
            {
                // Only the flag is set, not Ffn, so the on-screen count does not drop for this
                // match.
                refTogameC.Ff = true;
            }
        }

        if (other.gameObject.tag == "J1")
        {
            if (haskey == true)
            {
                refTogameC.Jj = true;
            }
        }

        if (other.gameObject.tag == "U1")
        {
            if (haskey == true)
            {
                refTogameC.Uu = true;
            }
        }
    }
}
