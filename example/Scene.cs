// Does Unity's part: builds a small scene, turns typed lines into Input System messages and runs frames.
using UnityEngine;
using UnityEngine.InputSystem;

public class Scene
{
    public GameObject player = new(), camRig = new(), cam = new(), coin = new();
    Rigidbody body;

    public Scene(params string[] lines)
    {
        body = player.AddComponent<Rigidbody>();
        var camera = cam.AddComponent<Camera>();
        var cameraController = player.AddComponent<CameraController>();
        cameraController.mainCamera = camera;
        cameraController.camRig = camRig;
        player.AddComponent<PlayerController>().playerCam = camera;
        cam.transform.position = new(0, 2, -5);
        coin.transform.position = new(0, 0, 3);
        var spin = coin.AddComponent<CollectibleSpin>();
        spin.spinSpeed = 90;
        spin.rotAxis = Vector3.up;
        coin.AddComponent<ObjectPickup>();
        // Start is sent only after every component is added and wired, and SendMessage calls it on
        // each component that declares it.
        player.SendMessage("Start");
        coin.SendMessage("Start");
        foreach (var line in lines) Run(line);
    }

    public void Run(string line)
    {
        var words = line.Split(' ');
        // A line "frames N" runs N frames of 1/50 s each, so "frames 50" moves Time.time on by one
        // second; any other line becomes an input message.
        if (words[0] == "frames")
            for (var frame = 0; frame < int.Parse(words[1]); frame++) Frame();
        else
        {
            // Each input line sets the right button anew: "CameraMove 15 0 right" holds it, while
            // "PlayerMove 0 1" ends in "1" and releases it.
            Mouse.current.rightButton.isPressed = words[^1] == "right";
            player.SendMessage("On" + words[0], new InputValue { value = new Vector2 { x = float.Parse(words[1]), y = float.Parse(words[2]) } });
        }
    }

    void Frame()
    {
        Time.time += Time.deltaTime;
        player.SendMessage("FixedUpdate");
        // The stub Rigidbody only changes velocity, so position is stepped here by velocity times
        // 1/50 after FixedUpdate; the cast supplies the + operator that the stub Vector3 lacks.
        player.transform.position = (System.Numerics.Vector3)player.transform.position + body.velocity * Time.deltaTime;
        // Within 1 unit of the coin, the trigger is sent again on every frame that the player
        // stays in range.
        if (System.Numerics.Vector3.Distance(player.transform.position, coin.transform.position) <= 1)
            coin.SendMessage("OnTriggerEnter", new Collider());
        player.SendMessage("Update");
        coin.SendMessage("Update");
    }

    public static void Main()
    {
        var scene = new Scene();
        while (Console.ReadLine() is { } line)
        {
            scene.Run(line);
            Console.WriteLine($"player {scene.player.transform.position} camera {scene.cam.transform.position} coin {scene.coin.transform.position}{(scene.coin.destroyed ? " taken" : "")}");
        }
    }
}
