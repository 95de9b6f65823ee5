using UnityEngine;

/// <summary>
/// Static hub for the correct-color signal.
/// </summary>
public class EventManager : MonoBehaviour
{
    public delegate void EventAction();
    public static event EventAction CorrectColor;

    /// <summary>
    /// Raises CorrectColor; with no handler subscribed it does nothing.
    /// </summary>
    public static void CheckImage()
    {
        CorrectColor?.Invoke();
    }

}
