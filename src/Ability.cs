/*
 * Base ability asset with visuals and impact sound; OnUse is empty unless overridden.
 */
using UnityEngine;

public abstract class Ability : ScriptableObject
{
    public GameObject GFX;
    public AudioClip onImpactSFX;

    public virtual void OnUse()
    {
    }
}
