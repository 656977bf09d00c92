/// <summary>
/// Holds one static fired flag shared by all code, not per gun.
/// </summary>
public class Gun : UnityEngine.MonoBehaviour {
  public static bool isFired;
}
