using UnityEngine;

/// <summary>
/// Pauses camera panning while the palette is pressed.
/// </summary>
public class FreezingPallet : MonoBehaviour
{

    public GameObject CamScript;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Disables the testPan component on CamScript so that a drag on the palette does not also pan
    /// the camera.
    /// </summary>
    public void OnDown()
    {
        CamScript.GetComponent<testPan>().enabled=false;
    }
    /// <summary>
    /// Turns panning back on when the pointer is released.
    /// </summary>
    public void UpPointer()
    {
        CamScript.GetComponent<testPan>().enabled = true;
    }
}
