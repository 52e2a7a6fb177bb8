/*
 * Component holding a list of ISavableData entries, empty at start.
 */
using System.Collections.Generic;
using UnityEngine;

public class SceneData : MonoBehaviour
{
    public List<ISavableData> savableDataList = new List<ISavableData>();
}
