/// <summary>
/// Data that a scene holds to save, listed in SceneData.savableDataList.
/// </summary>
public interface ISavableData
{
}
