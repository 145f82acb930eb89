// A stand-in for Unity's UI and scene management.
namespace UnityEngine.UI { public class Button : MonoBehaviour { public bool interactable; } }

namespace UnityEngine.SceneManagement { public class SceneManager { } }
