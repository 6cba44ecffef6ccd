// Stand-in for the Unity engine: Input, with the left mouse button only. Stand-in only: Press.
namespace UnityEngine
{
    public static class Input
    {
        enum Phase { None, Pressed, Down, Up }

        static Phase phase;

        /// <summary>Screen pixels, origin at the bottom left.</summary>
        public static Vector3 mousePosition { get; private set; }

        /// <summary>Stand-in only: the left button goes down at that screen point in the next frame
        /// and up in the frame after.</summary>
        public static void Press(Vector2 screenPoint)
        {
            mousePosition = screenPoint;
            phase = Phase.Pressed;
        }

        public static bool GetMouseButtonDown(int button) { return button == 0 && phase == Phase.Down; }

        internal static void BeginFrame()
        {
            phase = phase == Phase.Pressed ? Phase.Down : phase == Phase.Down ? Phase.Up : Phase.None;
        }

        internal static void Reset()
        {
            phase = Phase.None;
            mousePosition = Vector3.zero;
        }
    }
}
