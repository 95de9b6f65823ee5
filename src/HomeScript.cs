using UnityEngine;

/// <summary>
/// The home screen's script. CustomAds holds a reference to it; no member of it is called.
/// </summary>
public class HomeScript : MonoBehaviour
{
}
