using UnityEngine;
using UnityEngine.InputSystem;

/// <summary>
/// Orbits mainCamera around camRig about world up, then moves the rig to this object's position.
/// </summary>
public class CameraController : MonoBehaviour
{
    public Camera mainCamera;
    public GameObject camRig;
    public Vector3 offset;
    [SerializeField] private float rotSpeed = 10;
    private float deltaX;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // move camera being pointed ahead of player
        mainCamera.transform.RotateAround(camRig.transform.position, Vector3.up, deltaX * Time.deltaTime * rotSpeed);
        // The rig moves after the rotation, so each frame orbits around the previous frame's rig
        // position.
        camRig.transform.position = this.transform.position;

    }

    /// <summary>
    /// Input System message for the CameraMove action. deltaX is zero while the right button is up.
    /// </summary>
    private void OnCameraMove(InputValue value)
    {
        deltaX = 0;
        // check if right mouse button is pressed
        if (Mouse.current.rightButton.isPressed)
        {
            Debug.Log("input");
            // get float x value in relation to mouse movement on xy plane
            Vector2 moveVector = value.Get<Vector2>();
            // make float deltaX x vector value
            deltaX = moveVector.x;
        }
    }
}
