/*
 * Checks ObjectSpawnData.Invalid against a named entry. The assembly attribute runs all tests one
 * at a time, because they share the Engine's static state.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ObjectSpawnDataTests
{
    [Fact]
    public void InvalidIsRecognizedAndAnOrdinaryEntryIsNot()
    {
        Assert.True(ObjectSpawnData.Invalid.IsInvalid);
        Assert.False(new ObjectSpawnData { instanceName = "Tree" }.IsInvalid);
    }
}
