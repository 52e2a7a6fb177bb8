/// <summary>
/// Game-wide state that the scripts read.
/// </summary>
public class GameManager
{
    /// <summary>
    /// While false, PlayerController ignores movement input.
    /// </summary>
    public static bool AllowMovement = true;
}
