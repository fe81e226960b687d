/*
 * Holds the score and game-state flags; Awake publishes the instance through the static field.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
    public static GameManager instance;

    public bool isGameOver, isGameplay, isStartedByFirstTap;

    public int CurrentScore { get; set; }

    void Awake() {
        instance = this;
    }
}
