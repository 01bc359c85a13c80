/*
 * Drives the game scripts from standard input, one step per line. Key names in a line become the
 * held keys, "Jogar" and "pressionar" call the button handlers, and any other word reaches the
 * ball as a collision with an object of that name. Each step then advances time by one second,
 * updates the players and the manager, and prints the scene, score, ball position and velocities.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

class Program
{
    static void Main()
    {
        var ball = new BallScript();
        var player1 = new Player1Script();
        var player2 = new Player2Script();
        var manager = new GameManager();
        var ppt1 = new Text();
        var ppt2 = new Text();
        // Fills the manager's non-public score fields so that the printed score comes from these
        // two Text objects.
        typeof(GameManager).GetField("ppt1", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(manager, ppt1);
        typeof(GameManager).GetField("ppt2", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(manager, ppt2);
        ball.SendMessage("Start");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var keys = new List<KeyCode>();
            foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                if (Enum.IsDefined(typeof(KeyCode), word))
                {
                    keys.Add(Enum.Parse<KeyCode>(word));
                }
                else if (word == "Jogar")
                {
                    new PlayButtonScript().Jogar();
                }
                else if (word == "pressionar")
                {
                    new PlayAgainScript().pressionar();
                }
                else
                {
                    if (word.StartsWith("Goal"))
                    {
                        // A word that is exactly Goal puts the ball at x -1 and any other word
                        // starting with Goal puts it at x 1, before the collision is sent.
                        ball.transform.position = new Vector3(word == "Goal" ? -1 : 1, 0);
                    }
                    ball.SendMessage("OnCollisionEnter2D", new Collision2D(new GameObject(word)));
                }
            }
            Input.Hold(keys);
            MonoBehaviour.Tick(1);
            player1.SendMessage("Update");
            player2.SendMessage("Update");
            manager.SendMessage("Update");
            // Prints - while no scene has been loaded.
            Console.WriteLine($"{SceneManager.loaded ?? "-"} {ppt1.text}-{ppt2.text} ball {ball.transform.position.x},{ball.transform.position.y} {Velocity(ball)} players {Velocity(player1)} {Velocity(player2)}");
        }
    }

    static string Velocity(MonoBehaviour script)
    {
        var velocity = script.GetComponent<Rigidbody2D>().velocity;
        return velocity.x + "," + velocity.y;
    }
}
