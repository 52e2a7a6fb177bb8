using UnityEngine;

[CreateAssetMenu(fileName = "New Item", menuName = "Custom/Item")]
public class Item : ScriptableObject
{
    public new string name;
    public string prefabName;
    public bool nonStackable = false;
    [Range(1, 20)] public int itemsPerSlot;
    public Sprite icon;
    [TextArea(5, 20)]
    public string description;

    /// <summary>
    /// Integer division: itemsPerSlot 3 gives 20 / 3 = 6, not 6.67. Stacks of 20 cost 1 each.
    /// </summary>
    public float SpaceCost => nonStackable ? 20 : 20 / itemsPerSlot;

    public virtual void Use(LivingEntity user)
    {
        Debug.Log("Using item");
    }

    /// <summary>
    /// Relative path under a Resources folder, e.g. prefabName "Sword" gives "Item Prefabs/Sword".
    /// </summary>
    public string PrefabPath()
    {
        return "Item Prefabs/" + prefabName;
    }
}
