/*
 * Declares a two-value display mode enum and a serializable struct holding a position, index, UV
 * and color.
 */
namespace MeshDebugger
{
    public enum DisplayMode
    {
        ShowAll,
        ShowClosest,
    }

    [System.Serializable]
    public struct VertexInfo
    {
        public UnityEngine.Vector3 Vertex;
        public int Index;
        public UnityEngine.Vector2 UV;
        public UnityEngine.Color Color;
    }
}
