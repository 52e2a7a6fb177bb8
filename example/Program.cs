// The start: does the host's part that Unity does, through the stand-in of stubs/UnityEngine.
using System;
using UnityEngine;
using UnityEngine.EventSystems;

// AddComponent runs each behaviour's Awake at once, so the Rigidbody and Animator are already
// attached when PlayerController's Awake runs, and speed and applyAnimation are set only after
// that Awake.
var player = new GameObject();
player.AddComponent<Rigidbody>();
var animator = player.AddComponent<Animator>();
var controller = player.AddComponent<PlayerController>();
controller.speed = 5;
controller.applyAnimation = true;

// RunFrame never clears Input.axes, so both axes stay held at 1 through all ten frames.
Input.axes["Horizontal"] = 1;
Input.axes["Vertical"] = 1;
// RunFrame clears mouseButtonsDown after each frame, so button 0 counts as pressed only in frame 1
// and button 1 only in frame 6.
Input.mouseButtonsDown.Add(0);
RunFrames(5);
Input.mouseButtonsDown.Add(1);
RunFrames(5);
var position = player.transform.position;
Console.WriteLine($"Player position after 10 frames: ({position.x:0.###}, {position.y:0.###}, {position.z:0.###})");
Console.WriteLine($"Cursor.lockState: {Cursor.lockState}");
Console.WriteLine($"Animator triggers: {string.Join(", ", animator.triggers)}");

var button = new GameObject();
var buttonAnimator = button.AddComponent<ButtonAnimator>();
buttonAnimator.animationSpeed = 1;
buttonAnimator.OnPointerEnter(new PointerEventData());
RunFrames(20);
Console.WriteLine($"Button scale after pointer enter: {button.transform.localScale.x:0.###}");
buttonAnimator.OnPointerExit(new PointerEventData());
RunFrames(20);
Console.WriteLine($"Button scale after pointer exit: {button.transform.localScale.x:0.###}");

// In its first frame the Engine runs Start before each new behaviour's first Update.
static void RunFrames(int count)
{
    for (int frame = 0; frame < count; frame++)
        Engine.RunFrame(0.02f);
}
