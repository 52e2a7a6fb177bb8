/*
 * Serializable spawn settings per object: relative frequency, slope threshold with optional
 * inversion, random rotation and scale range, and an editor foldout flag. Invalid builds a
 * sentinel whose instanceName is a fixed marker string with no object, and IsInvalid detects it by
 * comparing names.
 */
using UnityEngine;
using System;

[System.Serializable]
public struct ObjectSpawnData
{
    public GameObject objectToPlace;

    public string instanceName;

    [Range(0, 1)] public float relativeFrequency;

    public bool invertSlopeAngle;
    [Range(0.01f, 90)] public float slopeAngleThreshold;
    public bool randomLocalYAxisRotation;
    public bool randomScale;
    public float minScaleFactor;
    public float maxScaleFactor;

    [HideInInspector] public bool editor_foldout;

    /// <summary>
    /// Any entry given this exact name also reads as invalid.
    /// </summary>
    private const string InvalidCode = "Nxap22jjf8dj9u'f9Uvujjd'9h,[ahja''f's[}d][Gl.,<|h9358gf3472b349sH,AOf.f<?'d}f3[4]slsa':sd./7n9[}>1G[[3(-124-91dasd2;asf[21";

    public static ObjectSpawnData Invalid => new ObjectSpawnData { instanceName = InvalidCode, objectToPlace=null };
    public bool IsInvalid => instanceName == InvalidCode;
}
