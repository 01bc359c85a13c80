using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayAgainScript : MonoBehaviour
{
    public void pressionar() //função do botão de Play Again
    {
        // Loading by name needs "Jogo" in the build's scene list.
        SceneManager.LoadScene("Jogo"); //após apertar jogar novamente, volta ao jogo
    }
}
