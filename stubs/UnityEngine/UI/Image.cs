// Stand-in for the Unity engine's UI, not the engine: an Image holds its sprite and draws nothing.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }
    }
}
