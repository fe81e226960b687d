/*
 * Moves the object upward at a speed that grows in score-based steps, and fills the in-app price
 * labels. Update raises y by deltaTime times cameraSpeed, but only during gameplay started by a
 * first tap and never after game over.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CameraFollow : MonoBehaviour {
    public static CameraFollow instance;
    public Text[] inappPriceTexts;
    
    public float cameraSpeed = 10f;

    public bool isCameraMoving;
    bool shouldFollowSmooth;

    float frameRise;
    void Awake() {
        instance = this;
        shouldFollowSmooth = true;
    }

    public void ChangePriceText(List<string> localizedPriceString) {
        for(int i = 0; i < localizedPriceString.Count; i++) {
            // Labels are matched to strings by index, so inappPriceTexts needs at least as many
            // entries as the list.
            inappPriceTexts[i].text = localizedPriceString[i];
        }
    }
    void Update() {
        if(GameManager.instance.isGameOver) {
            return;
        }

        if(GameManager.instance.isGameplay && GameManager.instance.isStartedByFirstTap && shouldFollowSmooth) {
            frameRise = Time.deltaTime * cameraSpeed;
            transform.position = new Vector3(transform.position.x, transform.position.y + frameRise, transform.position.z);
        }
    }

    public void StartGameplay() {
        shouldFollowSmooth = true;
    }

    public void IncreaseSpeed() {
        // The check comes before adding, so the speed can pass 30 by one step, e.g. 29.5 + 0.9 =
        // 30.4.
        if(cameraSpeed <= 30) {
            cameraSpeed += GetSpeedIncreaser();
        }
    }

    float GetSpeedIncreaser() {
        int score = GameManager.instance.CurrentScore;
        // The step shrinks as the score rises: a score of 100 gives 0.5, and 151 gives 0.1.
        if(score < 70) {
            return 0.9f;
        }
        else if(score >=70 && score <= 120) {
            return 0.5f;
        }
        else if(score > 120 && score <= 150) {
            return 0.25f;
        }
        else {
            return 0.1f;
        }
    }
}
