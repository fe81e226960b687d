/*
 * Runs the example session, then checks the camera's final speed, height and price texts, and its
 * speed increases from 30.
 */
using Xunit;

public class CameraFollowTests {
    [Theory]
    [InlineData("69", 10.9f)]
    [InlineData("120", 10.5f)]
    [InlineData("150", 10.25f)]
    [InlineData("151", 10.1f)]
    public void ClimbsAtScoreStepFromTapToGameOver(string score, float speed) {
        Program.Main([score, "$0.99", "$4.99"]);
        Assert.Equal(speed, CameraFollow.instance.cameraSpeed, 3);
        Assert.Equal(speed, CameraFollow.instance.transform.position.y, 3);
        // The score argument is skipped, so the second text holds the second price.
        Assert.Equal("$4.99", CameraFollow.instance.inappPriceTexts[1].text);
    }

    [Fact]
    public void SpeedCapsPastThirty() {
        Program.Main(["151"]);
        var camera = CameraFollow.instance;
        camera.cameraSpeed = 30f;
        // The first call from 30 should reach 30.1; the second must not raise it further.
        camera.IncreaseSpeed();
        Assert.Equal(30.1f, camera.cameraSpeed, 3);
        camera.IncreaseSpeed();
        Assert.Equal(30.1f, camera.cameraSpeed, 3);
    }
}
