/*
 * Launches the ball diagonally. On touching Goal or Goal(1) it credits the player on the opposite
 * side in GameManager, recentres and stops the ball, and relaunches it three seconds later.
 */
using UnityEngine;

public class BallScript : MonoBehaviour
{
    void Start()
    {
        // Each axis is -3 or 3 independently, so the ball leaves along one of four diagonals.
        int directionX = Random.Range(0, 2) == 0 ? -3 : 3;
        int directionY = Random.Range(0, 2) == 0 ? -3 : 3;
        GetComponent<Rigidbody2D>().velocity = new Vector2(directionX, directionY);
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.name == "Goal" || collision.gameObject.name == "Goal(1)")
        {
            if (transform.position.x < 0)
            {
                GameManager.pp2 += 1;
            }
            else
            {
                GameManager.pp1 += 1;
            }
            transform.position = new Vector3(0, 0);
            GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
            Invoke("Start", 3);
        }
    }
}
