/*
 * Asset listing object spawn settings, creatable from the asset menu.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "New MOP-Data", menuName = "BrireLin/MOP Data")]
public class MOPData : ScriptableObject
{
    [SerializeField] public ObjectSpawnData[] objectsToPlace;
}
