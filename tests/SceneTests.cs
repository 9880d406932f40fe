/*
 * Builds scenes from command lines and checks where the camera, player and coin end up; Near
 * allows 0.1 units of error because positions come from 1/50 s steps.
 */
using UnityEngine;
using Xunit;

public class SceneTests
{
    static void Near(Vector3 expected, Vector3 actual) => Assert.True(System.Numerics.Vector3.Distance(expected, actual) < 0.1f);

    [Fact]
    public void CameraOrbitsOnlyWhileTheRightButtonIsHeld()
    {
        Near(new(0, 2, 5), new Scene("CameraMove 15 0 right", "frames 60").cam.transform.position);
        // The middle CameraMove has no "right", so it releases the button before any frame runs.
        Near(new(0, 2, -5), new Scene("CameraMove 15 0 right", "CameraMove 15 0", "frames 60").cam.transform.position);
    }

    [Fact]
    public void PlayerIsPushedWhereTheCameraFaces()
    {
        var scene = new Scene("CameraMove 15 0 right", "frames 30", "CameraMove 0 0 right", "PlayerMove 0 1", "frames 50");
        Near(new(2.55f, 0, 0), scene.player.transform.position);
        Near(scene.player.transform.position, scene.camRig.transform.position);
    }

    [Fact]
    public void CollectibleSpinsAndBobs()
    {
        var coin = new Scene("frames 50").coin.transform;
        // Time.time is static and keeps growing across scenes, so the expected height is read from
        // it rather than fixed.
        Assert.Equal(Mathf.Sin(Time.time) / 3, coin.position.y);
        Near(new(1, 0, 0), coin.TransformDirection(new(0, 0, 1)));
    }

    [Fact]
    public void PlayerTakesTheCoin() => Assert.True(new Scene("PlayerMove 0 1", "frames 100").coin.destroyed);
}
