using UnityEngine;

/// <summary>
/// Spins in place and bobs vertically around its starting height.
/// </summary>
public class CollectibleSpin : MonoBehaviour
{
    public float spinSpeed;
    /// <summary>
    /// Only y is used, as the bob's centre height.
    /// </summary>
    public Vector3 lowerLimit;
    public Vector3 rotAxis;

    // Start is called before the first frame update
    void Start()
    {
        // set limits for item hover
        lowerLimit = this.transform.position;
        
    }

    // Update is called once per frame
    void Update()
    {
        // spin around own axis
        transform.RotateAround(transform.position, rotAxis , spinSpeed * Time.deltaTime);
        // hover
        float sinTimer = Mathf.Sin(Time.time) / 3;
        // change height according to sin timer
        transform.position = new Vector3(transform.position.x, sinTimer + lowerLimit.y, transform.position.z);

    }
}
