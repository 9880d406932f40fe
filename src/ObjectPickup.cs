using UnityEngine;

/// <summary>
/// Needs a trigger collider on this object.
/// </summary>
public class ObjectPickup : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        // this object is removed when anything enters its trigger space
        Debug.Log(other.ToString() + "detected in collision space");
        // Runs for any collider, not only the player.
        Destroy(this.gameObject);
    }
}
