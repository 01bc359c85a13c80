/*
 * Moves this paddle vertically at speed 2 while W or S is held and stops it when that key is
 * released.
 */
using UnityEngine;

public class Player1Script : MonoBehaviour
{
    void Update() 
    {       
        // W takes priority if both keys are held.
        if (Input.GetKey(KeyCode.W))
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 2);
        }
        else if (Input.GetKey(KeyCode.S))
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, -2);
        }
        if (Input.GetKeyUp(KeyCode.W))
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
        }
        else if (Input.GetKeyUp(KeyCode.S))
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
        }
    }
}
