/*
 * Circles the object around its starting local position at the set radius, advancing the angle by
 * speed each frame and wrapping it after a full turn.
 */
using UnityEngine;

public class sky : MonoBehaviour
{
    [SerializeField] private float radius;
    [SerializeField] private float speed;

    private Vector3 center;
    private float angle;
    private const float MAX_ANGLE_VALUE = Mathf.PI * 2f;

    void Start()
    {
        center = transform.localPosition;
    }

    void Update()
    {
        angle += speed * Time.deltaTime;

        // Sine drives x and cosine drives y, so angle zero sits radius units above center.
        var offset = new Vector2(Mathf.Sin(angle), Mathf.Cos(angle)) * radius;
        transform.localPosition = center + (Vector3)offset;

        if (Mathf.Abs(angle) >= MAX_ANGLE_VALUE)
        {
            angle %= MAX_ANGLE_VALUE;
        }
    }
}
