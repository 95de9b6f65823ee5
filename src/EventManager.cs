using UnityEngine;

/// <summary>
/// Static hub for the correct-color signal.
/// </summary>
public class EventManager : MonoBehaviour
{
    public delegate void EventAction();
    public static event EventAction CorrectColor;

    /// <summary>
    /// Raises CorrectColor. The event is invoked directly, so it throws if no handler is
    /// subscribed.
    /// </summary>
    public static void CheckImage()
    {
        CorrectColor();
    }

}
