/*
 * Item asset with display data, a stacking rule turned into slot space, a Use hook that only logs
 * unless overridden, and a prefab path.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "New Item", menuName = "Custom/Item")]
public class Item : ScriptableObject
{
    public new string name;
    public string prefabName;
    /// <summary>
    /// When set, SpaceCost is a whole slot whatever itemsPerSlot holds.
    /// </summary>
    public bool nonStackable = false;
    [Range(1, 20)] public int itemsPerSlot;
    public Sprite icon;
    [TextArea(5, 20)]
    public string description;

    /// <summary>
    /// A slot holds 20: itemsPerSlot 3 gives 20 / 3 = 6.67 each, so three fill one slot.
    /// </summary>
    public float SpaceCost => nonStackable ? 20 : 20f / itemsPerSlot;

    public virtual void Use(LivingEntity user)
    {
        Debug.Log("Using item");
    }

    public string PrefabPath()
    {
        return "Item Prefabs/" + prefabName;
    }
}
