/// <summary>
/// A range along one axis, such as MassObjectPlacerTarget's xBound and yBound.
/// </summary>
[System.Serializable]
public struct Bound
{
}
