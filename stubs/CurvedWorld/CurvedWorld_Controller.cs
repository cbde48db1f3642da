// Stand-in for Curved World's controller (VacuumShaders.CurvedWorld): it holds the bend that its
// shaders would read; no renderer is here.
using UnityEngine;

namespace VacuumShaders.CurvedWorld
{
    public class CurvedWorld_Controller : MonoBehaviour
    {
        public float _V_CW_Bend_X;
        public float _V_CW_Bend_Y;
    }
}
