/*
 * Named asset with a flag recording whether the checkpoint is reached.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Story Checkpoint", menuName = "Custom/Story Checkpoint")]
public class StoryCheckpoint : ScriptableObject
{
    public new string name;
    public bool isReached;
}
