// Stand-in for Unity's UI (Text, Button), event-system types and the scene-management namespace:
// no canvas is drawn, so a label keeps its text and colour for the host to read.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; }

        public Color color { get; set; } = Color.white;
    }

    public class Button : MonoBehaviour
    {
        /// <summary>
        /// Selection only changes how the button is drawn, and nothing is drawn here.
        /// </summary>
        public void Select() { }

        public void OnSelect(EventSystems.BaseEventData eventData) { }
    }
}

namespace UnityEngine.EventSystems
{
    public interface ISelectHandler
    {
        void OnSelect(BaseEventData eventData);
    }

    public class BaseEventData { }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Only here so that the scripts' using directive resolves; the host loads the one scene.
    /// </summary>
    public static class SceneManager { }
}
