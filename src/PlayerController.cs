using UnityEngine;

using UnityEngine.InputSystem;

/// <summary>
/// Needs a Rigidbody on the same object, fetched in Start.
/// </summary>
public class PlayerController : MonoBehaviour
{
    private Rigidbody playerRb;
    private Vector3 moveIntention;
    public Camera playerCam;
    public float speed = 5;
    
    // Start is called before the first frame update
    void Start()
    {
        playerRb = GetComponent<Rigidbody>();

    }

    // Fixed update is called once per consistent time interval
    void FixedUpdate() 
    {
        // Input is turned into camera space, so "forward" follows where the camera faces.
        Vector3 relativeMove = playerCam.transform.TransformDirection(moveIntention);
        
        // Input (0,1) with speed 5 pushes 5 units of force along camera forward every physics
        // step.
        playerRb.AddForce(relativeMove * speed);
    }

    
    private void OnPlayerMove(InputValue input)
    {
        Vector2 vector = input.Get<Vector2>();
        moveIntention.x = vector.x;
        moveIntention.z = vector.y;
    }
    
}
