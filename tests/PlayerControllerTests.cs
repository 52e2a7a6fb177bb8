/*
 * Runs PlayerController through Engine frames with Input set by hand. The tests check diagonal
 * movement, the AllowMovement switch, the cursor lock and the attack triggers. Players are never
 * removed from the Engine, and Input, Cursor and GameManager are static, so each test sets the
 * state it relies on.
 */
using UnityEngine;
using Xunit;

public class PlayerControllerTests
{
    /// <summary>
    /// Adds the Rigidbody and Animator before the controller, as Program does, and sets speed after
    /// Awake has run.
    /// </summary>
    static (GameObject, Animator) Player(bool applyAnimation)
    {
        var player = new GameObject();
        player.AddComponent<Rigidbody>();
        var animator = player.AddComponent<Animator>();
        var controller = player.AddComponent<PlayerController>();
        controller.speed = 4;
        controller.applyAnimation = applyAnimation;
        return (player, animator);
    }

    [Fact]
    public void BothAxesMoveAsFarAsOneAlongTheDiagonalAndStartLocksTheCursor()
    {
        GameManager.AllowMovement = true;
        Cursor.lockState = CursorLockMode.None;
        Input.axes["Horizontal"] = 1;
        Input.axes["Vertical"] = 1;
        var (player, _) = Player(false);
        for (int frame = 0; frame < 10; frame++)
            Engine.RunFrame(0.05f);
        // The diagonal is expected to be normalized: 4 × 10 × 0.05 = 2 units along it, so x and z
        // are each 2/√2 ≈ 1.4142.
        float expected = 4 * 10 * 0.05f / System.MathF.Sqrt(2);
        Assert.Equal(expected, player.transform.position.x, 4);
        Assert.Equal(expected, player.transform.position.z, 4);
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
    }

    [Fact]
    public void NothingMovesWhileMovementIsDisallowed()
    {
        GameManager.AllowMovement = false;
        Input.axes["Horizontal"] = 1;
        var (player, _) = Player(false);
        Engine.RunFrame(0.05f);
        // Movement is allowed again before the assert, so later tests start with it on even if
        // this assert fails.
        GameManager.AllowMovement = true;
        Assert.Equal(0, player.transform.position.x);
    }

    [Fact]
    public void LeftAndRightClicksSetTheAttackTriggersOnlyWithAnimation()
    {
        var (_, animator) = Player(true);
        var (_, unanimated) = Player(false);
        // Each click lasts one frame, so the triggers are expected in click order, and none are
        // expected on the player without animation.
        Input.mouseButtonsDown.Add(0);
        Engine.RunFrame(0.05f);
        Input.mouseButtonsDown.Add(1);
        Engine.RunFrame(0.05f);
        Assert.Equal(new[] { "Attack 0", "Attack 1" }, animator.triggers);
        Assert.Empty(unanimated.triggers);
    }
}
