/*
 * Tests ButtonAnimator by calling its pointer handlers directly, then running 20 Engine frames of
 * 0.02 s so the animation can run before localScale is read.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class ButtonAnimatorTests
{
    static void RunFrames(int count)
    {
        for (int frame = 0; frame < count; frame++)
            Engine.RunFrame(0.02f);
    }

    [Fact]
    public void EnterGrowsTheScaleAndExitBringsItBack()
    {
        var button = new GameObject();
        // The scale starts at 2, so the expected sizes depend on the scale held before the pointer
        // entered: 2 × 1.135 = 2.27 after entering, and within 1% of 2 after exiting.
        button.transform.localScale = new Vector3(2, 2, 2);
        var animator = button.AddComponent<ButtonAnimator>();
        animator.animationSpeed = 1;
        animator.OnPointerEnter(new PointerEventData());
        RunFrames(20);
        Assert.Equal(2 * 1.135f, button.transform.localScale.x, 3);
        animator.OnPointerExit(new PointerEventData());
        RunFrames(20);
        Assert.InRange(button.transform.localScale.x, 2 * 0.99f, 2 * 1.01f);
    }

    [Fact]
    public void ExitWithNoEnterLeavesTheScale()
    {
        var button = new GameObject();
        var animator = button.AddComponent<ButtonAnimator>();
        animator.animationSpeed = 1;
        // An exit with no enter before it must leave the default scale of 1.
        animator.OnPointerExit(new PointerEventData());
        RunFrames(20);
        Assert.Equal(1, button.transform.localScale.x);
    }
}
