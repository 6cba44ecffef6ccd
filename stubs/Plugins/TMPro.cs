// Stand-in for TextMesh Pro (namespace TMPro): the game only has a using of it; one minimal type.
namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour
    {
    }
}
