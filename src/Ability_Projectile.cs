/*
 * Projectile ability asset that adds a projectile object, a throw sound, a speed and a lifetime.
 */
using UnityEngine;

[CreateAssetMenu(fileName ="New Ability", menuName = "Custom/Abilities/Projectile")]
public class Ability_Projectile : Ability
{
    public GameObject projectileObject;
    public AudioClip onThrowSFX;

    public float speed;
    public float lifetime;
}
