/// <summary>
/// Declares no members beyond those it inherits from MonoBehaviour.
/// </summary>
public class lineHandler : UnityEngine.MonoBehaviour {
}
