using UnityEngine;

/// <summary>
/// Pans the camera it sits on: while the primary pointer is held, the camera moves against the
/// pointer's movement, so the scene follows the finger.
/// </summary>
public class testPan : MonoBehaviour
{
    private Vector3 lastPointer;
    private bool dragging;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButton(0))
        {
            if (dragging)
            {
                transform.position -= Input.mousePosition - lastPointer;
            }
            lastPointer = Input.mousePosition;
            dragging = true;
        }
        else
        {
            dragging = false;
        }
    }
}
