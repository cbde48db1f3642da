// Stand-in for TextMeshPro's UI label (TMPro.TextMeshProUGUI): it keeps its text and colour for
// the host to read; nothing is drawn.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text { get; set; }

        public Color color { get; set; } = Color.white;
    }
}
