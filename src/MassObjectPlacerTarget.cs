/*
 * Component with hidden sampling settings: bias, two bounds, radius 50 and frequency factor 1 by
 * default.
 */
using UnityEngine;

public class MassObjectPlacerTarget : MonoBehaviour
{
    [HideInInspector] public float samplePointBias;

    [HideInInspector] public Bound xBound;
    [HideInInspector] public Bound yBound;

    [HideInInspector] public float radius = 50;
    [HideInInspector] public float globalFrequencyFactor = 1;
}
