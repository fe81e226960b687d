/*
 * Scripts a session for a GameManager and a CameraFollow: wakes both, sets price texts, runs 150
 * fixed frames with a tap at frame 50 and game over at 100, then prints the texts.
 */
using System;
using System.Linq;
using UnityEngine;

// Plays the engine: wakes the scripts, runs the frames.
static class Program {
    internal static void Main(string[] args) {
        var gameManager = new GameManager { isGameplay = true, CurrentScore = int.Parse(args[0]) };
        var prices = args.Skip(1).ToList();
        // One Text per price argument, so the array matches the list given to ChangePriceText.
        var camera = new CameraFollow { inappPriceTexts = prices.Select(price => new UnityEngine.UI.Text()).ToArray() };
        gameManager.SendMessage("Awake");
        camera.SendMessage("Awake");
        camera.ChangePriceText(prices);
        camera.IncreaseSpeed();
        Time.deltaTime = 0.02f;
        // At 0.02 s per frame this is 3 seconds; frame 50 prints before the tap, since Update runs
        // first.
        for(int frame = 1; frame <= 150; frame++) {
            camera.SendMessage("Update");
            if(frame % 50 == 0) {
                Console.WriteLine($"frame {frame}: y {camera.transform.position.y}, speed {camera.cameraSpeed}");
            }
            if(frame == 50) {
                gameManager.isStartedByFirstTap = true;
                camera.StartGameplay();
            }
            if(frame == 100) {
                gameManager.isGameOver = true;
            }
        }
        foreach(var priceText in camera.inappPriceTexts) {
            Console.WriteLine(priceText.text);
        }
    }
}
