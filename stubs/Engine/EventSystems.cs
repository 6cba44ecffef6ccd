// Stand-in for the Unity engine: the UnityEngine.EventSystems pointer handlers. The program that
// drives the stand-in sends the events (there is no event system or raycaster).
namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }

    public interface IPointerDownHandler : IEventSystemHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public class PointerEventData
    {
        /// <summary>Screen pixels of the pointer.</summary>
        public Vector2 position;
    }
}
