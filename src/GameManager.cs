using UnityEngine;

public class GameManager : MonoBehaviour {
    public static GameManager intance;

    public bool isGameOver, isGameplay, isStartedByFirstTap;

    public int CurrentScore { get; set; }

    void Awake() {
        intance = this;
    }
}
