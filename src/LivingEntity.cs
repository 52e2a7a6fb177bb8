using UnityEngine;

/// <summary>
/// A creature in the scene, such as the one that uses an Item.
/// </summary>
public class LivingEntity : MonoBehaviour
{
}
