/*
 * Copies the shared static scores into two UI texts every frame and ends the match when either
 * score reaches 7.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    [SerializeField]
    Text ppt1;
    [SerializeField]
    Text ppt2;

    public static int pp1;
    public static int pp2;

    void Update()
    {
        ppt1.text = pp1.ToString();
        ppt2.text = pp2.ToString();

        if (pp1 >= 7)
        {
            SceneManager.LoadScene("EndGameP1");
            // Statics survive the scene load, so they are zeroed for the next match.
            pp1 = 0; pp2 = 0;
        }
        else if (pp2 >= 7)
        {
            SceneManager.LoadScene("EndGameP2");
            pp1 = 0; pp2 = 0;
        }
    }
}
