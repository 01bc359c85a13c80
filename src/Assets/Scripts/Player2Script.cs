/*
 * Moves this paddle vertically at speed 3 while an arrow key is held and stops it when that key is
 * released.
 */
using UnityEngine;

public class Player2Script : MonoBehaviour
{
    void Update()
    {
        // Down takes priority when both arrows are held.
        if (Input.GetKey(KeyCode.DownArrow))
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, -3);
        }
        else if (Input.GetKey(KeyCode.UpArrow))
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 3);
        }

        if (Input.GetKeyUp(KeyCode.DownArrow))
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0,0);
        }
        else if (Input.GetKeyUp(KeyCode.UpArrow))
        {
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
        }
    }
}
