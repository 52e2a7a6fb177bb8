/*
 * Moves the object on its local horizontal plane from the input axes at speed units per second.
 * When applyAnimation is set, mouse clicks fire Animator attack triggers. Start locks the cursor
 * and fetches the Animator only in that case.
 */
using UnityEngine;

public class PlayerController: MonoBehaviour
{
    public float speed;
    Rigidbody rb;

    public bool applyAnimation;
    Animator anim;

    void Awake()
    {
        rb = GetComponent<Rigidbody>();
    }

    void Start()
    {
        Cursor.lockState = CursorLockMode.Locked;
        if (applyAnimation)
            anim = GetComponent<Animator>();
    }

    void Update()
    {
        Movement();
        if (applyAnimation) AttackAnim();
    }

    void AttackAnim()
    {
        if (Input.GetMouseButtonDown(0))
            anim.SetTrigger("Attack 0");
        if (Input.GetMouseButtonDown(1))
            anim.SetTrigger("Attack 1");
    }

    void Movement()
    {
        // Only movement checks this flag; attack triggers still fire.
        if (GameManager.AllowMovement == false)
            return;

        float x = Input.GetAxis("Horizontal");
        float z = Input.GetAxis("Vertical");

        // Normalizing stops diagonals being faster: (1,0,1) becomes about (0.71,0,0.71).
        Vector3 dir = new Vector3(x, 0, z).normalized;
        transform.Translate(dir * speed * Time.deltaTime, Space.Self);
    }
}
