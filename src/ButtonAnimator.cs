/*
 * Grows a UI element by 13.5% while the pointer is over it and shrinks it back on exit, with
 * coroutines stepping the scale once per frame. Awake stores the starting scale and the enlarged
 * target, and both coroutines end on one of these. isPlaying is set when a grow starts and cleared
 * only when a shrink finishes. Enter is therefore ignored until the last shrink has ended, and
 * exit is ignored unless a grow has started.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

using System.Collections;

public class ButtonAnimator : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    /// <summary>
    /// Fraction added to the original scale at full size, and also the end value of t in both
    /// loops.
    /// </summary>
    private const float scalePercentage = 0.135f;
    public float animationSpeed;
    private bool isPlaying = false;

    private Vector3 originalScale;
    private Vector3 maxScale;

    private void Awake()
    {
        originalScale = transform.localScale;
        maxScale = originalScale * (1 + scalePercentage);
    }
    public void OnPointerEnter(PointerEventData eventData)
    {
        if (!isPlaying)
        {
            StartCoroutine(EnterAnim());
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (isPlaying)
        {
            StartCoroutine(ExitAnim());
        }
    }

    IEnumerator EnterAnim()
    {
        isPlaying = true;
        float dt = 0.01f;
        // Each frame adds 0.01 × animationSpeed to t. With animationSpeed 1, fourteen frames pass
        // before t reaches 0.14 and stops. animationSpeed must be positive for the loop to end.
        float t = 0;
        while (t < scalePercentage)
        {
            transform.localScale = (t + 1) * originalScale;
            t += dt * animationSpeed;
            yield return null;
        }
        // The last loop step leaves t just under 0.135, so the scale is set to the stored maximum
        // here.
        transform.localScale = maxScale;
    }

    IEnumerator ExitAnim()
    {
        float dt = 0.01f;
        float t = 0;
        while (t < scalePercentage)
        {
            // Divides maxScale by 1 + t; the loop stops short, so the end sets the original.
            transform.localScale = 1 / (t + 1) * maxScale;
            t += dt * animationSpeed;
            yield return null;
        }
        transform.localScale = originalScale;
        // Cleared only after the shrink ends, so the next enter starts a fresh grow.
        isPlaying = false;
    }
}
